using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZN_Desktop_Link.lang.en;

namespace ZN_Desktop_Link.Tests
{
    public class LinkTests
    {
        private static bool Shown(ZNDesktopLink form, string panel) { return Ui.Run(() => Ui.Get<Panel>(form, panel).Visible); }

        /// <summary>Opens the window past the EULA with the server answering, as a returning user.</summary>
        internal static ZNDesktopLink OpenLinked(string linkId = null)
        {
            Ui.FirstRun();
            new ZNKey().SetupKeyConfig(new System.Collections.Generic.Dictionary<string, string> { { "acceptEULA", "true" } });
            var form = Ui.Open(linkId);
            if (linkId == null)
            {
                Ui.Run(() => { Ui.Click(form, "introStartButton"); Ui.Get<TextBox>(form, "connectLinkID").Text = "AB12CD"; Ui.Click(form, "connectButton"); });
            }
            Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
            return form;
        }

        [Fact]
        public void Connect_links_with_a_good_id_and_refuses_a_wrong_or_empty_one()
        {
            using (var server = new TestServer())
            {
                Ui.FirstRun();
                var form = Ui.Open();
                try
                {
                    Ui.Run(() => { Ui.Click(form, "introStartButton"); Ui.Click(form, "acceptEULAButton"); });
                    var id = Ui.Run(() => Ui.Get<TextBox>(form, "connectLinkID"));
                    var error = Ui.Run(() => Ui.Get<Label>(form, "connectError"));
                    foreach (string wrong in new[] { "WRONG1", "" })
                    {
                        Ui.Run(() => { error.Text = ""; id.Text = wrong; Ui.Click(form, "connectButton"); });
                        Assert.True(Ui.Until(() => error.Text == "Invalid Link ID"));
                        Assert.True(Shown(form, "connectPanel"));
                    }

                    // Enter in the Link ID box connects as the button does.
                    Ui.Run(() => { id.Text = "AB12CD"; Ui.Call(id, "OnKeyDown", new KeyEventArgs(Keys.Enter)); });
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
                    Assert.False(Shown(form, "connectPanel"));
                    Assert.True(Ui.Run(() => Ui.Get<overlayv2>(form, "overlay_form").linked.Visible));
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void Create_and_connect_shows_the_new_id_and_a_command_line_id_connects_at_start()
        {
            using (var server = new TestServer())
            {
                Ui.FirstRun();
                new ZNKey().SetupKeyConfig(new System.Collections.Generic.Dictionary<string, string> { { "acceptEULA", "true" } });
                var form = Ui.Open();
                try
                {
                    Ui.Run(() => { Ui.Click(form, "introStartButton"); Ui.Click(form, "createConnectButton"); });
                    Assert.True((bool)server.Next("LINK")["create"]);
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
                    Assert.Equal("NEW123", Ui.Run(() => Ui.Get<TextBox>(form, "connectLinkID").Text));
                }
                finally { Ui.Close(form); }

                form = OpenLinked("AB12CD");
                Ui.Close(form);
                Assert.Equal("AB12CD", (string)server.Next("LINK")["link_id"]);
            }
        }

        [Fact]
        public void What_the_server_sends_shows_on_the_overlays_and_unknown_names_are_skipped()
        {
            using (var server = new TestServer())
            {
                var form = OpenLinked();
                try
                {
                    var overlay = Ui.Run(() => Ui.Get<overlayv2>(form, "overlay_form"));
                    var ghosts = Ui.Run(() => Ui.Get<ghost_overlay>(form, "ghost_overlay_form"));
                    var checklist = Ui.Run(() => Ui.Get<checklist_overlay>(form, "checklist_form"));
                    string green = Ui.Get<string>(form, "__green");
                    foreach (string m in new[] {
                        "{\"action\":\"NOPE\"}", "{\"action\":\"EVIDENCE\",\"evidence\":\"Nothing\",\"status\":1}",
                        "{\"action\":\"EVIDENCE\",\"evidence\":\"EMF\",\"status\":1}", "{\"action\":\"NUMEVIDENCE\",\"count\":1}",
                        "{\"action\":\"GHOST\",\"ghost\":\"Banshee\",\"status\":2,\"note\":\"likely\"}",
                        "{\"action\":\"GHOSTLIST\",\"ghost\":\"Demon\",\"status\":0,\"highlight\":1}",
                        "{\"action\":\"GHOSTINFO\",\"ghost\":\"Banshee\",\"text\":\"<b>Banshee\\nScreams\"}",
                        "{\"action\":\"INTERACTION\",\"interaction\":\"REM\",\"text\":\"3\"}",
                        "{\"action\":\"COOLDOWNTIMER\",\"text\":\"1:23\",\"alt\":1}", "{\"action\":\"HUNTTIMER\",\"text\":\"0:45\",\"alt\":0}",
                        "{\"action\":\"BPM\",\"text\":\"120\"}", "{\"action\":\"SPEED\",\"text\":\"1.5\"}",
                        "{\"action\":\"CHECKLIST\",\"items\":[\"Find room\",\"Take photo\"]}" })
                    {
                        server.Send(m);
                    }
                    Assert.True(Ui.Until(() => checklist.checklist.Items.Count == 2));
                    Ui.Run(() =>
                    {
                        Assert.Equal(ColorTranslator.FromHtml(green).ToArgb(), overlay.emf5.ForeColor.ToArgb());
                        Assert.Equal("• ∙ ∙", overlay.numEvidence.Text);
                        Assert.Equal("Banshee", overlay.ghost.Text);
                        Assert.Equal("likely", overlay.ghost_note.Text);
                        Assert.True(ghosts.demonLabel.Font.Strikeout);
                        Assert.Equal("•Demon•", ghosts.demonLabel.Text);
                        Assert.Equal("▶Banshee◀", ghosts.bansheeLabel.Text);
                        Assert.Contains("Screams", ghosts.ghostInfo.Text);
                        Assert.Equal("3", overlay.remState.Text);
                        Assert.Equal("1:23", overlay.cooldown_timer.Text);
                        Assert.Equal("0:45", overlay.hunt_timer.Text);
                        Assert.Equal("120", overlay.bpm.Text);
                        Assert.Equal("1.5", overlay.speed.Text);
                        Assert.Equal(new object[] { "Find room", "Take photo" }, checklist.checklist.Items.Cast<object>().ToArray());
                        Assert.True(Ui.Get<Panel>(form, "runningPanel").Visible);
                    });

                    // Each item is as tall as its text drawn beside the box at the list's scale,
                    // bold once checked, on every paint.
                    Ui.Run(() =>
                    {
                        CheckListBox list = checklist.checklist;
                        list.scaleFactor = 2f;
                        checklist.SetItems(new[] { "Find room", "Burn a candle near the ghost room" });
                        list.checkedIndices.Add(1);
                        checklist.Show();
                        list.Refresh();
                        Assert.Equal(2f, list.scaleFactor);
                        int box = Math.Max(list.boxHeight, 12);
                        for (int i = 0; i < 2; i++)
                        {
                            using (var drawn = new Font(list.Font.FontFamily, list.Font.Size * 2f, i == 1 ? FontStyle.Bold : FontStyle.Regular))
                            {
                                Size text = TextRenderer.MeasureText(list.Items[i].ToString(), drawn, new Size(list.Width - box - 8, 800), TextFormatFlags.WordBreak);
                                Assert.True(list.GetItemHeight(i) >= text.Height + 10, "item " + i);
                            }
                        }
                    });
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void Clicks_on_the_overlays_send_their_actions()
        {
            using (var server = new TestServer())
            {
                var form = OpenLinked();
                try
                {
                    Ui.Run(() =>
                    {
                        var overlay = Ui.Get<overlayv2>(form, "overlay_form");
                        Ui.Call(overlay.emf5, "OnClick", EventArgs.Empty);
                        Ui.Call(overlay.cooldown_timer, "OnClick", EventArgs.Empty);
                        Ui.Call(overlay.candles, "OnClick", EventArgs.Empty);
                        var ghosts = Ui.Get<ghost_overlay>(form, "ghost_overlay_form");
                        Ui.Call(ghosts.wraithLabel, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
                        Ui.Call(ghosts.wraithLabel, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0));
                    });
                    Assert.Equal("EMF 20+", (string)server.Next("EVIDENCE")["evidence"]);
                    Assert.NotNull(server.Next("COOLDOWNTIMER"));
                    Assert.Equal("candle-interaction", (string)server.Next("INTERACTION")["interaction"]);
                    var info = server.Next("GHOSTINFO");
                    Assert.Equal("Wraith", (string)info["ghost"]);
                    Assert.True((bool)info["tests"]);
                    Assert.Equal("Wraith", (string)server.Next("GHOSTCYCLE")["ghost"]);
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void Chat_goes_both_ways_and_a_broadcast_slides_in_and_leaves()
        {
            using (var server = new TestServer())
            {
                var form = OpenLinked();
                try
                {
                    var chat = Ui.Run(() => Ui.Get<chat_overlay>(form, "chat_box"));
                    var popup = Ui.Run(() => Ui.Get<chat_notif>(form, "chat_popup"));
                    var banner = Ui.Run(() => Ui.Get<broadcast>(form, "broadcast_form"));
                    server.Send("{\"action\":\"INGC\",\"message\":\"hi there\",\"username\":\"bob\"}");
                    server.Send("{\"action\":\"BROADCAST\",\"message\":\"Server says hello\"}");
                    Assert.True(Ui.Until(() => chat.messageBox.Text.Contains("[bob]: hi there") && popup.Visible && popup.message.Text == "[bob]: hi there"));
                    Assert.True(Ui.Until(() => banner.Visible && banner.broadcastLabel.Text == "Server says hello" && banner.Top == 10, 3000));
                    Assert.True(Ui.Until(() => !banner.Visible, 8000));

                    Ui.Run(() => { chat.chatBox.Text = "hello back"; Ui.Call(chat, "sendMessageButton_Click", null, EventArgs.Empty); });
                    var sent = server.Next("INGC");
                    Assert.Equal("hello back", (string)sent["message"]);
                    Assert.Equal("alice", (string)sent["username"]);
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void Disconnect_an_error_after_linking_and_closing_end_the_link()
        {
            using (var server = new TestServer())
            {
                var form = OpenLinked();
                try
                {
                    Ui.Run(() => Ui.Click(form, "runningButton"));
                    Assert.NotNull(server.Next("UNLINK"));
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "endPanel").Visible));

                    Ui.Run(() => Ui.Click(form, "endReconnectButton"));
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
                    server.Send("{\"action\":\"ERROR\",\"error\":\"Session\",\"message\":\"expired\"}");
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "endPanel").Visible && !Ui.Get<Panel>(form, "runningPanel").Visible));
                    Assert.Contains("expired", Ui.Run(() => Ui.Get<RichTextBox>(form, "endError").Text));

                    Ui.Run(() => Ui.Click(form, "endReconnectButton"));
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
                }
                finally { Ui.Close(form); }
                Assert.NotNull(server.Next("UNLINK"));
                Assert.True(Ui.Run(() => form.IsDisposed));
            }
        }

        [Fact]
        public void A_lost_link_is_tried_again_then_ends_with_the_error()
        {
            ZNDesktopLink form;
            using (var server = new TestServer())
            {
                form = OpenLinked();
            }
            try
            {
                Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "endPanel").Visible, 45000));
                Assert.Contains("Connection lost", Ui.Run(() => Ui.Get<RichTextBox>(form, "endError").Text));
                using (var server = new TestServer())
                {
                    Ui.Run(() => Ui.Click(form, "endReconnectButton"));
                    Assert.Equal("AB12CD", (string)server.Next("LINK")["link_id"]);
                    Assert.True(Ui.Until(() => Ui.Get<Panel>(form, "runningPanel").Visible));
                    Ui.Close(form);
                }
            }
            finally { Ui.Close(form); }
        }
    }
}
