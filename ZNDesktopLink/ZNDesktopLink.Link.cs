using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// The link to the cheat-sheet server: LINK and its answers, what the server sends, and the
    /// reconnect attempts after a drop.
    /// </summary>
    public partial class ZNDesktopLink : Form
    {
        private const int RECONNECT_ATTEMPTS = 3;
        private const int RECONNECT_DELAY_MS = 2000;

        // The link id the server accepted last, kept for reconnects.
        private string _link_id;
        private volatile bool _linked = false;

        private static string LinkMessage(string link_id) { return "{\"action\":\"LINK\",\"link_id\":" + JsonConvert.ToString(link_id ?? "") + "}"; }

        private void connectButton_Click(object sender, EventArgs e) { Connect(LinkMessage(connectLinkID.Text.Trim())); }
        private void createConnectButton_Click(object sender, EventArgs e) { Connect("{\"action\":\"LINK\",\"create\":true}"); }

        private void runningButton_Click(object sender, EventArgs e)
        {
            _kill_gracefully = true;
            _ws.SafeSend("{\"action\":\"UNLINK\"}");
            _ws.SafeClose(1000, "Desktop Link requested disconnect");
            SetLinkStatus(false);
            SwitchToEndPanel();
        }

        /// <summary>The running and settings panels close and the end panel opens.</summary>
        private void SwitchToEndPanel()
        {
            CloseRunningPanel();
            CloseSettingsPanel();
            OpenEndPanel();
        }

        /// <summary>The overlays that send clicks and chat send them through the current socket.</summary>
        private void ShareSocket()
        {
            overlay_form.SetWs(_ws);
            ghost_overlay_form.SetWs(_ws);
            chat_box.SetWs(_ws);
        }

        private void endReconnect_Click(object sender, EventArgs e)
        {
            endPanel.Hide();
            connectPanel.Show();
            Connect(LinkMessage(_link_id ?? connectLinkID.Text.Trim()));
        }

        /// <summary>
        /// Opens a new socket and sends LINK; the answer comes through Ws_OnMessage. A server that
        /// can't be reached opens the end panel with the error.
        /// </summary>
        private void Connect(string linkMessage)
        {
            if (Link(linkMessage)) return;
            SetEndError(string.Format(_text.Translate("[[error]]"), "Could not connect", ConfigurationManager.AppSettings["linkServer"]));
            UI(() => { connectPanel.Hide(); });
            SwitchToEndPanel();
        }

        private bool Link(string linkMessage)
        {
            _kill_gracefully = false;
            _linked = false;
            _end_with_error = false;
            UI(() => { connectError.Text = ""; });
            var ws = new ZNSocket(ConfigurationManager.AppSettings["linkServer"]);
            ws.OnMessage += Ws_OnMessage;
            ws.OnClose += Ws_OnClose;
            _ws = ws;
            return ws.SafeConnect() && ws.SafeSend(linkMessage);
        }

        /// <summary>
        /// A message that can't be read, with an unknown action or a name in no map, is skipped
        /// and the link goes on.
        /// </summary>
        private void Ws_OnMessage(object sender, MessageEventArgs e)
        {
            if (sender != _ws || !e.IsText) return;
            try
            {
                HandleMessage(JObject.Parse(e.Data));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Skipped message " + e.Data + ": " + ex.Message);
            }
        }

        private void HandleMessage(JObject m)
        {
            switch ((string)m["action"])
            {
                case "LINKED":
                    _link_id = (string)m["link_id"];
                    _force_reset = (bool?)m["force_reset"] ?? false;
                    _linked = true;
                    _is_reconnecting = false;
                    UI(() =>
                    {
                        connectLinkID.Text = _link_id;
                        connectPanel.Hide();
                        endPanel.Hide();
                        runningPanel.Show();
                    });
                    SetLinkStatus(true);
                    chat_box.SetUser((string)m["username"]);
                    ShareSocket();
                    break;
                case "ERROR":
                    if (!_linked)
                    {
                        UI(() => { connectError.Text = _text.Translate("[[connect.error_message]]"); });
                        break;
                    }
                    _kill_gracefully = true;
                    _ws.SafeClose(1000);
                    SetEndError(string.Format(_text.Translate("[[error]]"), (string)m["error"], (string)m["message"]));
                    SwitchToEndPanel();
                    break;
                case "UNLINK":
                    _kill_gracefully = true;
                    _ws.SafeClose(1000);
                    SetLinkStatus(false);
                    SwitchToEndPanel();
                    break;
                case "EVIDENCE":
                    SetEvidence(_evidenceLabelMap[(string)m["evidence"]], _text.Translate((string)m["evidence"]), (int)m["status"], (bool?)m["cleanse"] ?? false);
                    break;
                case "NUMEVIDENCE":
                    SetNumEvidence((int)m["count"]);
                    break;
                case "GHOST":
                    string ghost = (string)m["ghost"];
                    SetGhost(ghost == null ? _text.Translate("[[overlay.notselected]]") : _text.Translate(ghost), (int)m["status"], (string)m["note"]);
                    break;
                case "GHOSTLIST":
                    SetGhostList(_ghostLabelMap[(string)m["ghost"]], _text.Translate((string)m["ghost"]), (int)m["status"], (int)m["highlight"]);
                    break;
                case "GHOSTINFO":
                    SetGhostData((string)m["ghost"], (string)m["text"]);
                    break;
                case "INTERACTION":
                    SetInteraction(_interactionLabelMap[(string)m["interaction"]], (string)m["text"]);
                    break;
                case "COOLDOWNTIMER":
                    SetCooldown((string)m["text"], (int?)m["alt"] ?? 0);
                    break;
                case "HUNTTIMER":
                    SetHunt((string)m["text"], (int?)m["alt"] ?? 0);
                    break;
                case "BPM":
                    SetBPM((string)m["text"]);
                    break;
                case "SPEED":
                    SetSpeed((string)m["text"]);
                    break;
                case "MODIFIER":
                    SetModifier((string)m["text"]);
                    break;
                case "MAP":
                    string url = (string)m["url"];
                    string fallback = (string)m["fallback"];
                    Task.Run(async () =>
                    {
                        if (!maps_cache.ContainsKey(url)) await DownloadMapWithFallbackAsync(url, fallback);
                        cur_map_url = url;
                        ChangeMap();
                    });
                    break;
                case "CHECKLIST":
                    string[] items = m["items"].Select(i => (string)i).ToArray();
                    UI(() => { checklist_form.SetItems(items); });
                    break;
                case "BROADCAST":
                    ShowBroadcast((string)m["message"]);
                    break;
                case "INGC":
                    AddChatMessage((string)m["message"], (string)m["username"]);
                    if (!chat_box.Visible) ShowNotif((string)m["message"], (string)m["username"]);
                    break;
            }
        }

        /// <summary>
        /// A close the program did not ask for starts the reconnect attempts with the kept link id.
        /// </summary>
        private void Ws_OnClose(object sender, CloseEventArgs e)
        {
            if (sender != _ws || !_linked || _kill_gracefully || IsDisposed) return;
            _linked = false;
            _is_reconnecting = true;
            _reconnectCts = new CancellationTokenSource();
            SetLinkStatus(false);
            Task.Run(() => Reconnect(e.Code + " " + e.Reason, _reconnectCts.Token));
        }

        /// <summary>
        /// Stops when cancelled or when the window is gone (its closing finds no live socket to
        /// cancel through).
        /// </summary>
        private async Task Reconnect(string reason, CancellationToken token)
        {
            try
            {
                for (int attempt = 0; attempt < RECONNECT_ATTEMPTS; attempt++)
                {
                    await Task.Delay(RECONNECT_DELAY_MS, token);
                    if (IsDisposed) return;
                    if (Link(LinkMessage(_link_id))) return;
                }
            }
            catch (OperationCanceledException) { return; }
            _is_reconnecting = false;
            SetEndError(string.Format(_text.Translate("[[error]]"), "Connection lost", reason));
            SwitchToEndPanel();
        }
    }
}
