/* Stand-in for the Windows user32.dll, kernel32.dll and gdi32.dll entries the program imports
 * (SetWindowsHookEx, UnhookWindowsHookEx, CallNextHookEx, GetForegroundWindow,
 * SetForegroundWindow, GetWindowThreadProcessId, GetWindowLong, SetWindowLong, GetModuleHandle,
 * AddFontMemResourceEx), used under Mono on Linux and working on the X display named by $DISPLAY.
 * The low-level keyboard and mouse hooks are fed by the X server's key and button events (XRecord)
 * and receive the Windows messages and hook structs; window handles are X window ids. */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/Xproto.h>
#include <X11/extensions/record.h>
#include <X11/extensions/XRes.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>

typedef intptr_t (*hook_proc)(int nCode, intptr_t wParam, intptr_t lParam);
typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct { int32_t x, y; uint32_t mouseData, flags, time; uintptr_t dwExtraInfo; } MSLLHOOKSTRUCT;

#define MAX_HOOKS 16
static struct { intptr_t id; int type; hook_proc proc; } hooks[MAX_HOOKS];
static intptr_t next_hook_id = 1;
static int record_started;
static XRecordContext record_ctx;   /* disabled when the last hook goes, which ends the record thread */
static pthread_mutex_t hook_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t api_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *api_dpy;     /* used by the API calls, under api_lock */
static Display *keys_dpy;    /* used only by the record thread (context and keysym lookups) */
static int alt_held;         /* bit 0: left Alt down, bit 1: right Alt down */
static unsigned int numlock_mask;

static Display *api_display(void) {
    static int tried;
    if (!tried) { tried = 1; XInitThreads(); api_dpy = XOpenDisplay(NULL); }
    return api_dpy;
}

/* A window id may be gone by the time it is used: its X errors are ignored while an API call runs. */
static int (*prev_handler)(Display *, XErrorEvent *);
static int ignore_error(Display *d, XErrorEvent *e) { (void)d; (void)e; return 0; }
static Display *api_begin(void) {
    pthread_mutex_lock(&api_lock);
    Display *d = api_display();
    if (d) prev_handler = XSetErrorHandler(ignore_error);
    return d;
}
static void api_end(Display *d) {
    if (d) { XSync(d, False); XSetErrorHandler(prev_handler); }
    pthread_mutex_unlock(&api_lock);
}

/* Windows virtual-key code for the keysym of a key at level 0 (unshifted). */
static uint32_t vk_of(KeySym k) {
    if (k >= XK_a && k <= XK_z) return 0x41 + (k - XK_a);
    if (k >= XK_A && k <= XK_Z) return 0x41 + (k - XK_A);
    if (k >= XK_0 && k <= XK_9) return 0x30 + (k - XK_0);
    if (k >= XK_F1 && k <= XK_F24) return 0x70 + (k - XK_F1);
    if (k >= XK_KP_0 && k <= XK_KP_9) return 0x60 + (k - XK_KP_0);
    switch (k) {
    case XK_space: return 0x20;         case XK_Return: return 0x0D;   case XK_Escape: return 0x1B;
    case XK_Tab: case XK_ISO_Left_Tab: return 0x09;                    case XK_BackSpace: return 0x08;
    case XK_Left: case XK_KP_Left: return 0x25;                        case XK_Up: case XK_KP_Up: return 0x26;
    case XK_Right: case XK_KP_Right: return 0x27;                      case XK_Down: case XK_KP_Down: return 0x28;
    case XK_Prior: case XK_KP_Prior: return 0x21;                      case XK_Next: case XK_KP_Next: return 0x22;
    case XK_End: case XK_KP_End: return 0x23;                          case XK_Home: case XK_KP_Home: return 0x24;
    case XK_Insert: case XK_KP_Insert: return 0x2D;                    case XK_Delete: case XK_KP_Delete: return 0x2E;
    case XK_KP_Begin: return 0x0C;      case XK_Pause: return 0x13;    case XK_Print: return 0x2C;
    case XK_Caps_Lock: return 0x14;     case XK_Num_Lock: return 0x90; case XK_Scroll_Lock: return 0x91;
    case XK_Menu: return 0x5D;          case XK_Super_L: return 0x5B;  case XK_Super_R: return 0x5C;
    case XK_grave: return 0xC0;         case XK_apostrophe: return 0xDE;
    case XK_bracketleft: return 0xDB;   case XK_bracketright: return 0xDD;
    case XK_semicolon: return 0xBA;     case XK_comma: return 0xBC;    case XK_period: return 0xBE;
    case XK_slash: return 0xBF;         case XK_backslash: return 0xDC;
    case XK_minus: return 0xBD;         case XK_equal: return 0xBB;    case XK_less: return 0xE2;
    case XK_KP_Multiply: return 0x6A;   case XK_KP_Add: return 0x6B;   case XK_KP_Separator: return 0x6C;
    case XK_KP_Subtract: return 0x6D;   case XK_KP_Decimal: return 0x6E; case XK_KP_Divide: return 0x6F;
    case XK_KP_Enter: return 0x0D;
    case XK_Shift_L: return 0xA0;       case XK_Shift_R: return 0xA1;
    case XK_Control_L: return 0xA2;     case XK_Control_R: return 0xA3;
    case XK_Alt_L: case XK_Meta_L: return 0xA4;
    case XK_Alt_R: case XK_Meta_R: case XK_ISO_Level3_Shift: return 0xA5;
    }
    return 0;
}

static void call_hooks(int type, intptr_t msg, void *data) {
    hook_proc procs[MAX_HOOKS];
    int n = 0;
    pthread_mutex_lock(&hook_lock);
    for (int i = 0; i < MAX_HOOKS; i++)
        if (hooks[i].id && hooks[i].type == type) procs[n++] = hooks[i].proc;
    pthread_mutex_unlock(&hook_lock);
    for (int i = 0; i < n; i++) procs[i](0, msg, (intptr_t)data);
}

static void on_record(XPointer unused, XRecordInterceptData *d) {
    (void)unused;
    if (d->category == XRecordFromServer && d->data_len) {
        xEvent *e = (xEvent *)d->data;
        int type = e->u.u.type & 0x7f, code = e->u.u.detail;
        uint32_t time = e->u.keyButtonPointer.time;
        if (type == KeyPress || type == KeyRelease) {
            KeySym k = XkbKeycodeToKeysym(keys_dpy, code, 0, 0);
            if (IsKeypadKey(k) && (e->u.keyButtonPointer.state & numlock_mask)) {   /* Num Lock on: VK_NUMPAD0.. */
                KeySym k1 = XkbKeycodeToKeysym(keys_dpy, code, 0, 1);
                if (IsKeypadKey(k1)) k = k1;
            }
            int down = type == KeyPress, alt = k == XK_Alt_L ? 1 : k == XK_Alt_R || k == XK_Meta_R ? 2 : 0;
            if (down) alt_held |= alt; else alt_held &= ~alt;
            int sys = down ? alt_held != 0 : (alt_held != 0 && !alt);   /* Alt's own release is WM_KEYUP */
            KBDLLHOOKSTRUCT s = { vk_of(k), (uint32_t)(code - 8), (down ? 0 : 0x80) | (alt_held ? 0x20 : 0), time, 0 };
            if (s.vkCode) call_hooks(13, (down ? 0x100 : 0x101) + (sys ? 4 : 0), &s);
        } else if (type == ButtonPress || type == ButtonRelease) {
            int down = type == ButtonPress;
            intptr_t msg;
            uint32_t data = 0;
            switch (code) {
            case 1: msg = down ? 0x201 : 0x202; break;
            case 2: msg = down ? 0x207 : 0x208; break;
            case 3: msg = down ? 0x204 : 0x205; break;
            case 8: case 9: msg = down ? 0x20B : 0x20C; data = (uint32_t)(code - 7) << 16; break;
            default: msg = 0;
            }
            MSLLHOOKSTRUCT s = { e->u.keyButtonPointer.rootX, e->u.keyButtonPointer.rootY, data, 0, time, 0 };
            if (msg) call_hooks(14, msg, &s);
        }
    }
    XRecordFreeData(d);
}

static void *record_thread(void *unused) {
    (void)unused;
    Display *data_dpy = XOpenDisplay(NULL);
    if (!keys_dpy) keys_dpy = XOpenDisplay(NULL);
    int major, minor;
    if (!data_dpy || !keys_dpy || !XRecordQueryVersion(keys_dpy, &major, &minor)) return NULL;
    numlock_mask = XkbKeysymToModifiers(keys_dpy, XK_Num_Lock);
    XRecordRange *range = XRecordAllocRange();
    range->device_events.first = KeyPress;
    range->device_events.last = ButtonRelease;
    XRecordClientSpec clients = XRecordAllClients;
    XRecordContext ctx = XRecordCreateContext(keys_dpy, 0, &clients, 1, &range, 1);
    XFree(range);
    XSync(keys_dpy, False);
    record_ctx = ctx;
    /* Runs until UnhookWindowsHookEx disables the context, so the process can end. */
    if (ctx) { XRecordEnableContext(data_dpy, ctx, on_record, NULL); XRecordFreeContext(keys_dpy, ctx); }
    XCloseDisplay(data_dpy);
    return NULL;
}

static intptr_t set_hook(int idHook, hook_proc lpfn) {
    intptr_t id = 0;
    pthread_mutex_lock(&hook_lock);
    for (int i = 0; i < MAX_HOOKS; i++)
        if (!hooks[i].id) { hooks[i].id = id = next_hook_id++; hooks[i].type = idHook; hooks[i].proc = lpfn; break; }
    if (id && !record_started) {
        pthread_t t;
        record_started = 1;
        pthread_mutex_lock(&api_lock);
        api_display();   /* XInitThreads before the record thread opens its connections */
        pthread_mutex_unlock(&api_lock);
        if (pthread_create(&t, NULL, record_thread, NULL) == 0) pthread_detach(t);
    }
    pthread_mutex_unlock(&hook_lock);
    return id;
}
intptr_t SetWindowsHookEx(int idHook, hook_proc lpfn, void *hMod, uint32_t tid) { (void)hMod; (void)tid; return set_hook(idHook, lpfn); }
intptr_t SetWindowsHookExA(int idHook, hook_proc lpfn, void *hMod, uint32_t tid) { (void)hMod; (void)tid; return set_hook(idHook, lpfn); }
intptr_t SetWindowsHookExW(int idHook, hook_proc lpfn, void *hMod, uint32_t tid) { (void)hMod; (void)tid; return set_hook(idHook, lpfn); }

int UnhookWindowsHookEx(intptr_t hhk) {
    int found = 0;
    pthread_mutex_lock(&hook_lock);
    for (int i = 0; i < MAX_HOOKS; i++)
        if (hhk && hooks[i].id == hhk) { hooks[i].id = 0; found = 1; }
    int left = 0;
    for (int i = 0; i < MAX_HOOKS; i++) left |= hooks[i].id != 0;
    if (!left && record_ctx) {
        XRecordDisableContext(keys_dpy, record_ctx);
        XFlush(keys_dpy);
        record_ctx = 0;
        record_started = 0;
    }
    pthread_mutex_unlock(&hook_lock);
    return found;
}

intptr_t CallNextHookEx(intptr_t hhk, int nCode, intptr_t wParam, intptr_t lParam) {
    (void)hhk; (void)nCode; (void)wParam; (void)lParam;
    return 0;
}

static int has_prop(Display *d, Window w, const char *name, unsigned long *value) {
    Atom type; int format; unsigned long n, after; unsigned char *p = NULL;
    int found = XGetWindowProperty(d, w, XInternAtom(d, name, False), 0, 1, False, AnyPropertyType,
                                   &type, &format, &n, &after, &p) == Success && type != None;
    if (p) { if (value && n && format == 32) *value = *(unsigned long *)p; XFree(p); }
    return found;
}

intptr_t GetForegroundWindow(void) {
    Window w = 0, root, parent, child, *kids;
    unsigned int n;
    int revert, x;
    Display *d = api_begin();
    if (d) {
        XGetInputFocus(d, &w, &revert);
        if (w == PointerRoot)   /* keys go to the window under the pointer */
            XQueryPointer(d, DefaultRootWindow(d), &root, &w, &x, &x, &x, &x, (unsigned int *)&x);
        /* Up to the top-level window: the one with WM_STATE or _NET_WM_PID, or the child of the root. */
        while (w && !has_prop(d, w, "WM_STATE", NULL) && !has_prop(d, w, "_NET_WM_PID", NULL)
               && XQueryTree(d, w, &root, &parent, &kids, &n)) {
            if (kids) XFree(kids);
            if (parent == root || !parent) break;
            w = parent;
        }
        /* A Mono form's Handle is the only child of its top-level window. */
        if (w && XQueryTree(d, w, &root, &parent, &kids, &n)) {
            child = n == 1 ? kids[0] : 0;
            if (kids) XFree(kids);
            if (child) w = child;
        }
    }
    api_end(d);
    return (intptr_t)w;
}

int SetForegroundWindow(intptr_t hWnd) {
    XWindowAttributes a;
    int ok = 0;
    Display *d = api_begin();
    if (d && hWnd && XGetWindowAttributes(d, (Window)hWnd, &a) && a.map_state == IsViewable) {
        XRaiseWindow(d, (Window)hWnd);
        XSetInputFocus(d, (Window)hWnd, RevertToParent, CurrentTime);
        ok = 1;
    }
    api_end(d);
    return ok;
}

/* The process id: _NET_WM_PID of the window or an ancestor, else the X server's record of the
 * client that made the window (X-Resource), as Mono's forms carry no _NET_WM_PID. */
uint32_t GetWindowThreadProcessId(intptr_t hWnd, uint32_t *processId) {
    unsigned long pid = 0;
    Window root, parent, *kids;
    unsigned int n;
    Display *d = api_begin();
    for (Window w = (Window)hWnd; d && w && !has_prop(d, w, "_NET_WM_PID", &pid); w = parent) {
        if (!XQueryTree(d, w, &root, &parent, &kids, &n)) break;
        if (kids) XFree(kids);
        if (parent == root) parent = 0;
    }
    XWindowAttributes a;
    if (d && hWnd && !pid && XGetWindowAttributes(d, (Window)hWnd, &a)) {
        XResClientIdSpec spec = { (XID)hWnd, XRES_CLIENT_ID_PID_MASK };
        XResClientIdValue *ids = NULL;
        long count = 0;
        if (XResQueryClientIds(d, 1, &spec, &count, &ids) == Success) {
            for (long i = 0; i < count && !pid; i++)
                if (XResGetClientPid(&ids[i]) > 0) pid = XResGetClientPid(&ids[i]);
            XResClientIdsDestroy(count, ids);
        }
    }
    api_end(d);
    if (processId) *processId = (uint32_t)pid;
    return (uint32_t)pid;
}

/* GetWindowLong/SetWindowLong values, kept per (window, index). */
#define MAX_LONGS 256
static struct { intptr_t hwnd; int index; int value; } longs[MAX_LONGS];
static int nlongs;

static int get_long(intptr_t hWnd, int nIndex) {
    int v = 0;
    pthread_mutex_lock(&api_lock);
    for (int i = 0; i < nlongs; i++)
        if (longs[i].hwnd == hWnd && longs[i].index == nIndex) v = longs[i].value;
    pthread_mutex_unlock(&api_lock);
    return v;
}
static int set_long(intptr_t hWnd, int nIndex, int value) {
    int i, prev = 0;
    pthread_mutex_lock(&api_lock);
    for (i = 0; i < nlongs && !(longs[i].hwnd == hWnd && longs[i].index == nIndex); i++) {}
    if (i < nlongs) prev = longs[i].value;
    else if (nlongs < MAX_LONGS) { longs[i].hwnd = hWnd; longs[i].index = nIndex; nlongs++; }
    if (i < MAX_LONGS) longs[i].value = value;
    pthread_mutex_unlock(&api_lock);
    return prev;
}
int GetWindowLong(intptr_t hWnd, int nIndex) { return get_long(hWnd, nIndex); }
int GetWindowLongA(intptr_t hWnd, int nIndex) { return get_long(hWnd, nIndex); }
int GetWindowLongW(intptr_t hWnd, int nIndex) { return get_long(hWnd, nIndex); }
int SetWindowLong(intptr_t hWnd, int nIndex, int v) { return set_long(hWnd, nIndex, v); }
int SetWindowLongA(intptr_t hWnd, int nIndex, int v) { return set_long(hWnd, nIndex, v); }
int SetWindowLongW(intptr_t hWnd, int nIndex, int v) { return set_long(hWnd, nIndex, v); }

/* kernel32: any non-zero module handle. */
intptr_t GetModuleHandle(const char *name) { (void)name; return 1; }
intptr_t GetModuleHandleA(const char *name) { (void)name; return 1; }
intptr_t GetModuleHandleW(const void *name) { (void)name; return 1; }

/* gdi32: the font data is not installed anywhere; the program's PrivateFontCollection holds it. */
intptr_t AddFontMemResourceEx(void *pbFont, uint32_t cbFont, void *pdv, uint32_t *pcFonts) {
    (void)pbFont; (void)cbFont; (void)pdv;
    if (pcFonts) *pcFonts = 1;
    return 1;
}
