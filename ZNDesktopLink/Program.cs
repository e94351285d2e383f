using System;
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    static class Program
    {
        /// <summary>
        /// A link id as the first argument connects at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ZNDesktopLink(args.Length > 0 ? args[0] : null));
        }
    }
}
