using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZN_Desktop_Link.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Serves the update document, the installer and a 2x3 map image on the loopback, noting
        /// each request once answered; a path under /missing answers 404.
        /// </summary>
        internal sealed class UpdateServer : IDisposable
        {
            public readonly BlockingCollection<string> Requests = new BlockingCollection<string>();
            private readonly HttpListener _listener = new HttpListener();

            public UpdateServer(string version)
            {
                _listener.Prefixes.Add("http://127.0.0.1:8767/");
                _listener.Start();
                _listener.BeginGetContext(Serve, version);
            }

            private void Serve(IAsyncResult result)
            {
                HttpListenerContext context;
                try { context = _listener.EndGetContext(result); } catch (Exception) { return; }
                _listener.BeginGetContext(Serve, result.AsyncState);
                string path = context.Request.Url.AbsolutePath;
                string body = path == "/update.json"
                    ? "{\"version\":\"" + result.AsyncState + "\",\"url\":\"http://127.0.0.1:8767/setup.msi\",\"changelog\":\"- New things\"}"
                    : "installer";
                byte[] data = Encoding.UTF8.GetBytes(body);
                if (path.StartsWith("/missing")) context.Response.StatusCode = 404;
                if (path == "/map.png")
                {
                    var image = new MemoryStream();
                    using (var map = new Bitmap(2, 3)) map.Save(image, ImageFormat.Png);
                    data = image.ToArray();
                }
                context.Response.KeepAlive = false;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
                // Each answer closes its connection and is noted once sent, so a test that stops the
                // server on a request leaves no download half done, which would delete the installer
                // another test reads (a kept-alive connection gets a stray answer at the stop).
                Requests.Add(path);
            }

            public void Dispose() { _listener.Close(); }
        }

        [Fact]
        public void A_newer_version_is_announced_and_start_runs_the_updater_an_older_one_or_none_is_not()
        {
            Ui.FirstRun();
            using (var server = new UpdateServer("0.9.0.0"))
            {
                var form = Ui.Open();
                try
                {
                    Assert.Equal("", Ui.Run(() => Ui.Get<Label>(form, "updateLabel").Text));
                    Ui.Run(() => Ui.Click(form, "introStartButton"));
                    Assert.True(Ui.Run(() => Ui.Get<Panel>(form, "eulaPanel").Visible));
                }
                finally { Ui.Close(form); }
            }

            var down = Ui.Open();
            try { Assert.Equal("Failed to check for updates", Ui.Run(() => Ui.Get<Label>(down, "updateLabel").Text)); }
            finally { Ui.Close(down); }

            using (var server = new UpdateServer("1.0.1.0"))
            {
                var form = Ui.Open();
                Ui.Run(() =>
                {
                    Assert.Equal("1.0.1.0 is available!", Ui.Get<Label>(form, "updateLabel").Text);
                    Assert.Equal("Update", Ui.Get<Button>(form, "introStartButton").Text);
                    Assert.Equal("- New things", Ui.Get<TextBox>(form, "changLogs").Text);
                    Ui.Click(form, "introStartButton");
                });
                Assert.True(Ui.Run(() => form.IsDisposed));
                string request;
                while (server.Requests.TryTake(out request, 20000) && request != "/setup.msi") { }
                Assert.Equal("/setup.msi", request);
            }
        }

        [Fact]
        public void The_updater_downloads_the_installer_to_the_temp_folder_and_reports_what_stops_it()
        {
            string installer = Path.Combine(Path.GetTempPath(), "VELBELIO-Desktop-Link-(TOS)-Installer.msi");
            File.Delete(installer);
            TextWriter console = Console.Out;
            var output = new StringWriter();
            using (new UpdateServer("1.0.1.0"))
            {
                Console.SetOut(output);
                try
                {
                    Type program = typeof(ZN_Desktop_Link_Updater.Program);
                    program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "http://127.0.0.1:8767/setup.msi", Path.GetTempPath(), "AB12CD" } });
                }
                finally { Console.SetOut(console); }
            }
            Assert.Equal("installer", File.ReadAllText(installer));
            Assert.NotEqual("", output.ToString().Trim());
        }
    }
}
