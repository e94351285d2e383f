using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using ZN_Desktop_Link.lang.en;

namespace ZN_Desktop_Link.Tests
{
    public class HotkeyTests
    {
        /// <summary>A key as the keyboard hook reports it, on the hook's own thread.</summary>
        private static void Key(ZNDesktopLink form, Keys key, bool down)
        {
            IntPtr data = Marshal.AllocHGlobal(32);
            for (int i = 0; i < 32; i += 4) Marshal.WriteInt32(data, i, 0);
            Marshal.WriteInt32(data, 0, (int)key);
            Ui.Call(form, "KeyboardHookCallback", 0, (IntPtr)(down ? 0x0100 : 0x0101), data);
            Marshal.FreeHGlobal(data);
        }

        private static void Press(ZNDesktopLink form, params Keys[] chord)
        {
            foreach (Keys k in chord) Key(form, k, true);
            for (int i = chord.Length - 1; i >= 0; i--) Key(form, chord[i], false);
        }

        private static void XButton(ZNDesktopLink form, int button, bool down)
        {
            IntPtr data = Marshal.AllocHGlobal(32);
            for (int i = 0; i < 32; i += 4) Marshal.WriteInt32(data, i, 0);
            Marshal.WriteInt32(data, 8, button << 16);
            Ui.Call(form, "MouseHookCallback", 0, (IntPtr)(down ? 0x020B : 0x020C), data);
            Marshal.FreeHGlobal(data);
        }

        private static Dictionary<string, string> Keys(ZNDesktopLink form) { return Ui.Get<Dictionary<string, string>>(form, "key_codes"); }

        [Fact]
        public void Bound_keys_and_mouse_buttons_send_their_actions_or_toggle_an_overlay()
        {
            using (var server = new TestServer())
            {
                var form = LinkTests.OpenLinked();
                try
                {
                    Press(form, System.Windows.Forms.Keys.D1);
                    Assert.NotNull(server.Next("COOLDOWNTIMER"));
                    Press(form, System.Windows.Forms.Keys.LShiftKey, System.Windows.Forms.Keys.D1);
                    Assert.Equal("Audio", (string)server.Next("EVIDENCE")["evidence"]);
                    // A chord with no binding falls back to the bare key.
                    Press(form, System.Windows.Forms.Keys.LControlKey, System.Windows.Forms.Keys.D2);
                    Assert.NotNull(server.Next("HUNTTIMER"));
                    Press(form, System.Windows.Forms.Keys.RMenu, System.Windows.Forms.Keys.R);
                    Assert.NotNull(server.Next("FORCERESET"));

                    Keys(form)["menuFlipHotkey"] = "mXButton2";
                    XButton(form, 2, true);
                    XButton(form, 2, false);
                    Assert.NotNull(server.Next("MENUFLIP"));
                    // A bare mouse binding still fires while a modifier is held.
                    Key(form, System.Windows.Forms.Keys.LControlKey, true);
                    XButton(form, 2, true);
                    XButton(form, 2, false);
                    Key(form, System.Windows.Forms.Keys.LControlKey, false);
                    Assert.NotNull(server.Next("MENUFLIP"));

                    var overlay = Ui.Run(() => Ui.Get<overlayv2>(form, "overlay_form"));
                    Press(form, System.Windows.Forms.Keys.LControlKey, System.Windows.Forms.Keys.Oemtilde);
                    Assert.True(Ui.Until(() => !overlay.Visible && !Ui.Get<CheckBox>(form, "showOverlay").Checked));
                    Assert.Equal("false", new ZNKey().ReadKeyConfig()["showOverlay"]);
                    Press(form, System.Windows.Forms.Keys.LControlKey, System.Windows.Forms.Keys.LShiftKey, System.Windows.Forms.Keys.Oemtilde);
                    Assert.True(Ui.Until(() => Ui.Get<checklist_overlay>(form, "checklist_form").Visible));

                    Press(form, System.Windows.Forms.Keys.OemCloseBrackets);
                    Assert.Equal("Ataphoi", (string)server.Next("GHOSTINFO")["ghost"]);
                    Press(form, System.Windows.Forms.Keys.OemPeriod);
                    Assert.NotNull(server.Next("NEXTMAP"));
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void A_map_falls_back_when_its_url_fails_and_shows_while_the_map_key_is_held()
        {
            using (new UpdateTests.UpdateServer("1.0.0.0"))
            using (var server = new TestServer())
            {
                var form = LinkTests.OpenLinked();
                try
                {
                    var map = Ui.Run(() => Ui.Get<map_overlay>(form, "map_overlay_form"));
                    server.Send("{\"action\":\"MAP\",\"url\":\"http://127.0.0.1:8767/missing.png\",\"fallback\":\"http://127.0.0.1:8767/map.png\"}");
                    Assert.True(Ui.Until(() => map.mapBox.Image != null && map.mapBox.Image.Height == 3));
                    Key(form, System.Windows.Forms.Keys.M, true);
                    Assert.True(Ui.Until(() => map.Visible));
                    Key(form, System.Windows.Forms.Keys.M, false);
                    Assert.True(Ui.Until(() => !map.Visible));
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void The_chat_key_opens_the_chat_box_and_no_hotkey_fires_while_it_is_open_or_the_game_is_not_in_front()
        {
            using (var server = new TestServer())
            {
                var form = LinkTests.OpenLinked();
                try
                {
                    var chat = Ui.Run(() => Ui.Get<chat_overlay>(form, "chat_box"));
                    Press(form, System.Windows.Forms.Keys.OemQuotes);
                    Assert.True(Ui.Until(() => chat.Visible));
                    Press(form, System.Windows.Forms.Keys.D4);
                    Press(form, System.Windows.Forms.Keys.OemQuotes);
                    Assert.True(Ui.Until(() => !chat.Visible));

                    Ui.Run(() => Ui.Get<CheckBox>(form, "waitForTOSFocus").Checked = true);
                    Press(form, System.Windows.Forms.Keys.D4);
                    Ui.Run(() => Ui.Get<CheckBox>(form, "waitForTOSFocus").Checked = false);
                    Press(form, System.Windows.Forms.Keys.D2);
                    Assert.NotNull(server.Next("HUNTTIMER"));
                    Assert.Equal(0, server.Received.Count);
                }
                finally { Ui.Close(form); }
            }
        }

        [Fact]
        public void Change_then_a_key_stores_the_binding_escape_cancels_and_reset_restores_the_defaults()
        {
            Ui.FirstRun();
            var form = Ui.Open();
            try
            {
                var label = Ui.Run(() => Ui.Get<Label>(form, "menuFlipHotkeyLabel"));
                Ui.Run(() => Ui.Click(form, "menuFlipButton"));
                Assert.Equal("Listening...", Ui.Run(() => Ui.Get<Button>(form, "menuFlipButton").Text));
                Assert.False(Ui.Run(() => Ui.Get<Button>(form, "huntButton").Enabled));
                Press(form, System.Windows.Forms.Keys.LControlKey, System.Windows.Forms.Keys.K);
                Assert.True(Ui.Until(() => label.Text == "[ctrl+k]" && Ui.Get<Button>(form, "huntButton").Enabled));
                Assert.Equal("K, Control", new ZNKey().ReadKeyConfig()["menuFlipHotkey"]);

                Ui.Run(() => Ui.Click(form, "menuFlipButton"));
                Press(form, System.Windows.Forms.Keys.Escape);
                Assert.True(Ui.Until(() => Ui.Get<Button>(form, "menuFlipButton").Text == "Change"));
                Assert.Equal("[ctrl+k]", Ui.Run(() => label.Text));
                Assert.Equal("K, Control", Keys(form)["menuFlipHotkey"]);
            }
            finally { Ui.Close(form); }

            form = Ui.Open();
            try
            {
                Assert.Equal("[ctrl+k]", Ui.Run(() => Ui.Get<Label>(form, "menuFlipHotkeyLabel").Text));
                Ui.Run(() => { Ui.Click(form, "hotkeyResetButton"); Ui.Click(form, "verifyResetButton"); });
                Assert.Equal("[`]", Ui.Run(() => Ui.Get<Label>(form, "menuFlipHotkeyLabel").Text));
                Assert.Equal(System.Windows.Forms.Keys.Oemtilde.ToString(), new ZNKey().ReadKeyConfig()["menuFlipHotkey"]);
            }
            finally { Ui.Close(form); }
        }
    }
}
