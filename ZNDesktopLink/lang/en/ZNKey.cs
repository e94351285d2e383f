using System.Collections.Generic;
using System.Windows.Forms;

namespace ZN_Desktop_Link.lang.en
{
    /// <summary>
    /// English hotkeys: the defaults the designer's labels show, stored in the form HandleDown
    /// builds ("D1, Shift"), and the label form of every key a user can bind.
    /// </summary>
    internal class ZNKey : ZNKeyTemplate
    {
        public ZNKey() : base()
        {
            menuFlipHotkey = Keys.Oemtilde.ToString();
            cooldownHotkey = "D1";
            huntHotkey = "D2";
            bpmTapHotkey = "Space";
            bpmResetHotkey = "D4";

            audioHotkey = "D1, Shift";
            emf5Hotkey = "D2, Shift";
            freezingHotkey = "D3, Shift";
            orbsHotkey = "D4, Shift";
            radiationHotkey = "D5, Shift";
            ultravioletHotkey = "D6, Shift";
            writingHotkey = "D7, Shift";

            candleHotkey = "D1, Alt";
            remHotkey = "D2, Alt";
            lightsHotkey = "D3, Alt";
            radioHotkey = "D4, Alt";

            resetHotkey = "R, Alt";

            overlayHotkey = Keys.Oemtilde + ", Control";
            ghostOverlayHotkey = Keys.Oemtilde + ", Alt";
            ghostInfoOverlayHotkey = "D1, Alt";
            checklistOverlayHotkey = Keys.Oemtilde + ", Control, Shift";

            chatHotkey = Keys.OemQuotes.ToString();

            // '[' and ']' cycle through the ghosts; selecting and ruling out have no key until the
            // user sets one.
            cycleGhostUpHotkey = Keys.OemCloseBrackets.ToString();
            cycleGhostDownHotkey = Keys.OemOpenBrackets.ToString();
            cycleSelectGhostHotkey = "None";
            notGhostHotkey = "None";

            cycleSanityUpHotkey = "None";
            cycleSanityDownHotkey = "None";

            mapShowHotkey = "M";
            cycleMapUpHotkey = Keys.OemPeriod.ToString();
            cycleMapDownHotkey = Keys.Oemcomma.ToString();
            toggleEventMapsHotkey = "K";

            _keys = new Dictionary<string, string>
            {
                { "None", "none" },
                { "mLeft", "mouse1" }, { "mRight", "mouse2" }, { "mMiddle", "mouse3" },
                { "mXButton1", "mouse4" }, { "mXButton2", "mouse5" },
                { "Shift", "shift" }, { "ShiftKey", "shift" }, { "LShiftKey", "shift" }, { "RShiftKey", "rshift" },
                { "Control", "ctrl" }, { "ControlKey", "ctrl" }, { "LControlKey", "ctrl" }, { "RControlKey", "rctrl" },
                { "Alt", "alt" }, { "Menu", "alt" }, { "LMenu", "alt" }, { "RMenu", "ralt" },
                { "Space", "space" }, { "Enter", "enter" }, { "Return", "enter" }, { "Escape", "esc" },
                { "Tab", "tab" }, { "Back", "backspace" }, { "Capital", "capslock" }, { "CapsLock", "capslock" },
                { "Insert", "insert" }, { "Delete", "delete" }, { "Home", "home" }, { "End", "end" },
                { "Prior", "pageup" }, { "PageUp", "pageup" }, { "Next", "pagedown" }, { "PageDown", "pagedown" },
                { "Up", "up" }, { "Down", "down" }, { "Left", "left" }, { "Right", "right" },
                { "Pause", "pause" }, { "Scroll", "scrolllock" }, { "PrintScreen", "printscreen" }, { "NumLock", "numlock" },
                { "LWin", "win" }, { "RWin", "rwin" }, { "Apps", "menu" },
                { "Oemtilde", "`" }, { "Oem3", "`" }, { "OemQuotes", "'" }, { "Oem7", "'" },
                { "OemOpenBrackets", "[" }, { "Oem4", "[" }, { "OemCloseBrackets", "]" }, { "Oem6", "]" },
                { "OemSemicolon", ";" }, { "Oem1", ";" }, { "OemQuestion", "/" }, { "Oem2", "/" },
                { "OemPipe", "\\" }, { "Oem5", "\\" }, { "OemBackslash", "\\" }, { "Oem102", "\\" },
                { "Oemcomma", "," }, { "OemPeriod", "." }, { "OemMinus", "-" }, { "Oemplus", "=" },
                { "Multiply", "num*" }, { "Add", "num+" }, { "Subtract", "num-" }, { "Decimal", "num." }, { "Divide", "num/" },
            };
            for (char c = 'A'; c <= 'Z'; c++) { _keys.Add(c.ToString(), c.ToString().ToLower()); }
            for (int i = 0; i <= 9; i++) { _keys.Add("D" + i, i.ToString()); _keys.Add("NumPad" + i, "num" + i); }
            for (int i = 1; i <= 24; i++) { _keys.Add("F" + i, "f" + i); }
        }
    }
}
