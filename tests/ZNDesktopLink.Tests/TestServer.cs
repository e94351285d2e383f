using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace ZN_Desktop_Link.Tests
{
    /// <summary>
    /// A cheat-sheet server on the loopback for one test: accepts LINK for "AB12CD", makes
    /// "NEW123" for create, refuses others, records what the program sends.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        public const int Port = 8766;
        public readonly BlockingCollection<JObject> Received = new BlockingCollection<JObject>();
        private readonly WebSocketServer _server;

        public TestServer()
        {
            _server = new WebSocketServer(IPAddress.Loopback, Port, true);
            _server.SslConfiguration.ServerCertificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx"), "linkserver");
            _server.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
            _server.Log.Output = (data, file) => { };
            _server.AddWebSocketService<Session>("/", s => s.Owner = this);
            _server.Start();
        }

        public void Send(string json) { _server.WebSocketServices["/"].Sessions.Broadcast(json); }

        /// <summary>The next message the program sent with this action.</summary>
        public JObject Next(string action, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (Received.TryTake(out JObject m, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                if ((string)m["action"] == action) return m;
            }
            throw new TimeoutException("no " + action);
        }

        public void Dispose() { _server.Stop(); }

        private class Session : WebSocketBehavior
        {
            public TestServer Owner;

            protected override void OnMessage(MessageEventArgs e)
            {
                JObject m = JObject.Parse(e.Data);
                Owner.Received.Add(m);
                if ((string)m["action"] != "LINK") return;
                if ((bool?)m["create"] == true) Send("{\"action\":\"LINKED\",\"link_id\":\"NEW123\"}");
                else if ((string)m["link_id"] == "AB12CD") Send("{\"action\":\"LINKED\",\"link_id\":\"AB12CD\",\"username\":\"alice\",\"force_reset\":true}");
                else Send("{\"action\":\"ERROR\",\"error\":\"Invalid Link ID\",\"message\":\"No link\"}");
            }
        }
    }
}
