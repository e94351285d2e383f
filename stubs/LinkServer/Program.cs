// Stands in for the cheat-sheet server's link endpoint (wss://127.0.0.1:8765/), as far as the
// desktop program needs it: it answers LINK, prints every message the program sends, one line
// each, on standard output, and sends every line typed on standard input to the linked program.
// It holds no game logic.
//
// Usage: mono LinkServer.exe LINKID [LINKID...]
// TLS uses server.pfx beside the exe: a self-signed certificate for 127.0.0.1 / localhost,
// password "linkserver". It was made with the legacy PKCS#12 encryption, which Mono can read:
//   openssl req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 3650 \
//     -subj "/CN=127.0.0.1" -addext "subjectAltName=IP:127.0.0.1,DNS:localhost"
//   openssl pkcs12 -export -in cert.pem -inkey key.pem -out server.pfx -passout pass:linkserver \
//     -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace LinkServer
{
    public class Program
    {
        private const int Port = 8765;
        private const string CertPassword = "linkserver";
        private const string IdChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        private static readonly object _lock = new object();
        private static readonly HashSet<string> _ids = new HashSet<string>();
        private static readonly List<LinkSession> _linked = new List<LinkSession>();
        private static readonly Random _random = new Random();

        public static void Main(string[] args)
        {
            foreach (var id in args)
                _ids.Add(id);

            var server = new WebSocketServer(IPAddress.Loopback, Port, true);
            server.SslConfiguration.ServerCertificate = new X509Certificate2(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx"), CertPassword);
            server.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
            // The library's own log goes to standard error, so standard output holds only the
            // program's messages.
            server.Log.Output = (data, file) => Console.Error.WriteLine(data.Message);
            server.AddWebSocketService<LinkSession>("/");
            server.Start();
            Console.Error.WriteLine($"listening on wss://127.0.0.1:{Port}/, link ids: {string.Join(" ", args)}");

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                LinkSession[] targets;
                lock (_lock)
                    targets = _linked.ToArray();
                if (targets.Length == 0)
                    Console.Error.WriteLine("(no linked program, not sent)");
                foreach (var session in targets)
                    session.Push(line);
            }

            // The end of standard input does not stop the server; it runs until it is killed.
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers a LINK message: the answer to send back, and the session is linked on success.
        /// </summary>
        private static string Link(LinkSession session, JObject msg)
        {
            lock (_lock)
            {
                string id;
                if ((bool?)msg["create"] == true)
                {
                    do
                    {
                        var chars = new char[6];
                        for (int i = 0; i < chars.Length; i++)
                            chars[i] = IdChars[_random.Next(IdChars.Length)];
                        id = new string(chars);
                    } while (_ids.Contains(id));
                    _ids.Add(id);
                }
                else
                {
                    id = (string)msg["link_id"];
                    if (string.IsNullOrEmpty(id) || !_ids.Contains(id))
                    {
                        _linked.Remove(session);
                        return JsonConvert.SerializeObject(new
                        {
                            action = "ERROR",
                            error = "Invalid Link ID",
                            message = string.IsNullOrEmpty(id) ? "No link id was given." : $"No link with id {id}.",
                        });
                    }
                }

                if (!_linked.Contains(session))
                    _linked.Add(session);
                return JsonConvert.SerializeObject(new { action = "LINKED", link_id = id });
            }
        }

        public class LinkSession : WebSocketBehavior
        {
            public void Push(string data)
            {
                if (State == WebSocketState.Open)
                    SendAsync(data, null);
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                Console.WriteLine(e.Data);
                JObject msg;
                try
                {
                    msg = JObject.Parse(e.Data);
                }
                catch (JsonException)
                {
                    return;
                }
                if ((string)msg["action"] == "LINK")
                    Send(Link(this, msg));
            }

            protected override void OnClose(CloseEventArgs e)
            {
                lock (_lock)
                    _linked.Remove(this);
            }
        }
    }
}
