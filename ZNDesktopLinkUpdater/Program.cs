using System;
using System.Diagnostics;
using System.Net;

namespace ZN_Desktop_Link_Updater
{
    class Program
    {
        static void Main(string[] args)
        {
            string DownloadLocation = args[0];
            string InstallPath = args[1];
            string TempDir = System.IO.Path.GetTempPath();
            string PostInstallArgs = null;
            if (args.Length > 2)
            {
                PostInstallArgs = args[2];
            }
            // Download installer
            using (WebClient wc = new WebClient())
                wc.DownloadFile(DownloadLocation, TempDir + @"VELBELIO-Desktop-Link-(TOS)-Installer.msi");
            // Start installer
            try
            {
                Process installer = new Process()
                {
                    StartInfo = { FileName = TempDir + @"VELBELIO-Desktop-Link-(TOS)-Installer.msi"}
                };
                installer.Start();
                installer.WaitForExit();
                // Run post install action 
                Process postInstall = new Process();
                postInstall.StartInfo.FileName = InstallPath.Trim('\\') + @"\VELBELIO-Desktop-Link (for TOS)";
                if (PostInstallArgs != null) { postInstall.StartInfo.Arguments = PostInstallArgs; }
                postInstall.Start();
                postInstall.WaitForExit(0);
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }
    }
}
