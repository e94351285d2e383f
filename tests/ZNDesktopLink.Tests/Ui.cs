using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ZN_Desktop_Link.Tests
{
    /// <summary>
    /// Runs test code on one long-lived UI thread, as the program runs its forms, and reaches the
    /// forms' private members by name.
    /// </summary>
    public static class Ui
    {
        private static readonly Control _marshal;

        static Ui()
        {
            // The program's sockets and the test servers share the pool; a larger start keeps a
            // TLS handshake from waiting for the pool to grow.
            ThreadPool.SetMinThreads(32, 32);
            var ready = new ManualResetEventSlim();
            Control marshal = null;
            var thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            _marshal = marshal;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            _marshal.Invoke((Action)(() => { try { action(); } catch (Exception e) { error = e; } }));
            if (error != null) throw new Exception("UI thread: " + error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Waits up to the timeout for the condition, checked on the UI thread.</summary>
        public static bool Until(Func<bool> condition, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return Run(condition);
        }

        public static T Get<T>(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>A click as the control raises it, through the handlers the designer joined.</summary>
        public static void Click(object form, string control)
        {
            Call(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Clears the program's saved settings, as on a first run.</summary>
        public static void FirstRun()
        {
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\ElvoNex\\VELBELIO-Desktop-Link-TOS", false);
        }

        /// <summary>Opens the main window as Program.Main does.</summary>
        public static ZNDesktopLink Open(string linkId = null)
        {
            return Run(() =>
            {
                var form = new ZNDesktopLink(linkId);
                form.Show();
                return form;
            });
        }

        public static void Close(Form form)
        {
            Run(() => { if (!form.IsDisposed) form.Close(); });
        }
    }
}
