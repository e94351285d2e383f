/*
 * Drives the desktop overlay windows: it fills and moves the evidence, ghost list, checklist,
 * chat, map, broadcast and notification forms, and restyles them from the settings in key_codes.
 * Most setters wrap their work in UI(...), so they can be called from the input thread that
 * ProcessInputQueue runs. Positions, scale, opacity and colours are read from key_codes as strings
 * and parsed when used, and SetOverlayPosition writes clamped positions back and saves them.
 * Broadcast and chat notifications run as cancellable timed sequences, and a newer call cuts short
 * an older one. Map images go into maps_cache, where ShowMap, HideMap and ChangeMap use them.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows;
using System.Threading;
using System.Net.Http;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using WebSocketSharp;
using Newtonsoft.Json;
using Point = System.Drawing.Point;
namespace ZN_Desktop_Link
{
    public partial class ZNDesktopLink : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds name-to-label lookups over controls that already exist on ghost_overlay_form and
        /// overlay_form, so both forms must be constructed before this runs, or reading their
        /// fields throws. The ordinal comparer makes the keys exact and case-sensitive. A key that
        /// is not listed finds no label.
        /// </summary>
        private void InitializeLookupDictionaries()
        {
                // Twenty-five ghost names, each bound to its own label on the ghost overlay. "Wewe
                // Gombel" keeps its space in the key.
                _ghostLabelMap = new Dictionary<string, Label>(StringComparer.Ordinal)
                {
                    ["Ataphoi"] = ghost_overlay_form.ataphoiLabel,
                    ["Banshee"] = ghost_overlay_form.bansheeLabel,
                    ["Bhoot"] = ghost_overlay_form.bhootLabel,
                    ["Demon"] = ghost_overlay_form.demonLabel,
                    ["Doppelganger"] = ghost_overlay_form.doppelgangerLabel,
                    ["Hupia"] = ghost_overlay_form.hupiaLabel,
                    ["Iblis"] = ghost_overlay_form.iblisLabel,
                    ["Marid"] = ghost_overlay_form.maridLabel,
                    ["Nasnas"] = ghost_overlay_form.nasnasLabel,
                    ["Phantom"] = ghost_overlay_form.phantomLabel,
                    ["Poltergeist"] = ghost_overlay_form.poltergeistLabel,
                    ["Puca"] = ghost_overlay_form.pucaLabel,
                    ["Revenant"] = ghost_overlay_form.revenantLabel,
                    ["Shura"] = ghost_overlay_form.shuraLabel,
                    ["Skia"] = ghost_overlay_form.skiaLabel,
                    ["Sluagh"] = ghost_overlay_form.sluaghLabel,
                    ["Strigoi"] = ghost_overlay_form.strigoiLabel,
                    ["Tantalus"] = ghost_overlay_form.tantalusLabel,
                    ["Tariaksuq"] = ghost_overlay_form.tariaksuqLabel,
                    ["Echo"] = ghost_overlay_form.echoLabel,
                    ["Forgotten"] = ghost_overlay_form.forgottenLabel,
                    ["Wiederganger"] = ghost_overlay_form.wiedergangerLabel,
                    ["Wewe Gombel"] = ghost_overlay_form.wewegombelLabel,
                    ["Wisp"] = ghost_overlay_form.wispLabel,
                    ["Wraith"] = ghost_overlay_form.wraithLabel
                };
            
                // Several spellings share one label: "EMF 20+" and "EMF", "Freezing" and
                // "Thermal", "Ghost Orbs" and "Orbs". Whichever name arrives, the same evidence
                // line is updated.
                _evidenceLabelMap = new Dictionary<string, Label>(StringComparer.Ordinal)
                {
                    ["EMF 20+"] = overlay_form.emf5,
                    ["EMF"] = overlay_form.emf5,
                    ["Radiation"] = overlay_form.radiation,
                    ["UV"] = overlay_form.ultraviolet,
                    ["Freezing"] = overlay_form.freezing,
                    ["Thermal"] = overlay_form.freezing,
                    ["Writing"] = overlay_form.writing,
                    ["Audio"] = overlay_form.audio,
                    ["Ghost Orbs"] = overlay_form.orbs,
                    ["Orbs"] = overlay_form.orbs
                };
                // Interaction names map to the state labels next to each caption, not to the
                // captions.
                _interactionLabelMap = new Dictionary<string, Label>(StringComparer.Ordinal)
                {
                    ["Candles"] = overlay_form.candlesState,
                    ["REM"] = overlay_form.remState,
                    ["Lights"] = overlay_form.lightsState,
                    ["Radio"] = overlay_form.radioState
                };
            }
        
        /// <summary>
        /// Consumer loop for key events. It blocks on _inputSignal, then drains the whole queue.
        /// Several events queued behind a single signal are therefore all handled, in dequeue
        /// order, before it waits again.
        /// </summary>
        private void ProcessInputQueue()
        {
            // _running is checked only after a wake-up and a full drain, so clearing it stops the
            // loop only once the signal fires again.
            while (_running)
            {
                _inputSignal.WaitOne();
                while (_inputQueue.TryDequeue(out var evt))
                {
                    // Each event goes to the down or up handler by its IsDown flag.
                    if (evt.IsDown) SafeHandleDown(evt.Key);
                    else SafeHandleUp(evt.Key);
                }
            }
        }

        /// <summary>
        /// Setting _end_with_error here changes what OpenEndPanel does later.
        /// </summary>
        private void SetEndError(string text){ UI(() => { _end_with_error = true; endError.Text = text; }); } 
        private void CloseRunningPanel(){ UI(() => { runningPanel.Hide(); }); } 
        private void CloseSettingsPanel(){ UI(() => { settingsPanel.Hide(); }); }
        /// <summary>
        /// When _pre_link_id is set and no error was recorded, the form is closed. In every case
        /// endPanel.Show() is still called afterwards.
        /// </summary>
        private void OpenEndPanel(){ UI(() => { if(_pre_link_id != null && !_end_with_error) { Close(); } endPanel.Show(); }); }
        /// <summary>
        /// Tries the primary URL, then the optional fallback. The first one that succeeds stores
        /// the image and returns. The image is always stored under the primary url key, even when
        /// the fallback supplied it, so lookups by the primary URL find it. If every attempt fails,
        /// maps_cache is left unchanged.
        /// </summary>
        private async Task DownloadMapWithFallbackAsync(string url, string fallbackUrl = null)
        {
            var urlsToTry = new List<string> { url };
            // A null or empty fallback adds no second attempt.
            if (!string.IsNullOrEmpty(fallbackUrl))
                urlsToTry.Add(fallbackUrl);

            foreach (var currentUrl in urlsToTry)
            {
                try
                {
                    using (var response = await _sharedHttpClient.GetAsync(currentUrl))
                    {
                        // A non-success status throws here and counts as a failed attempt, the
                        // same as a network error.
                        response.EnsureSuccessStatusCode();
                        using (var stream = await response.Content.ReadAsStreamAsync())
                        {
                            // GDI+ needs the source stream kept open for as long as an image
                            // loaded from it lives. Cloning gives a copy that does not depend on
                            // the stream, which is disposed when the using block ends.
                            var tempImage = Image.FromStream(stream);
                            maps_cache[url] = (Image)tempImage.Clone();
                            tempImage.Dispose();
                        }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Failures are only logged, and the loop goes on to the next URL.
                    Console.WriteLine($"Failed to download map {currentUrl}: {ex.Message}");
                }
            }

            Console.WriteLine($"All download attempts failed for map {url}");
        }



        /// <summary>
        /// Shows the full-screen map in one of two modes. In normal mode it uses Show and Hide. In
        /// stream-friendly mode the window stays shown, and visibility is driven by Opacity.
        /// </summary>
        private void ShowMap()
        {
            UI(() =>
            {
                // Re-lays the form out to cover the whole current screen when the screen has
                // changed, or when _first_load is set. HideMap sets _first_load in stream mode
                // after it shrinks the form, so this branch runs again.
                if (map_overlay_form._cur_screen != _cur_screen || map_overlay_form._first_load)
                {
                    map_overlay_form._first_load = false;
                    map_overlay_form.Show();
                    map_overlay_form.Hide();
                    map_overlay_form.SetScreen(_cur_screen);
                    // Bounds includes the screen's offset, so on a second monitor at X=1920 the
                    // map is placed at x=1920, not 0.
                    int x = _cur_screen.Bounds.X;
                    int y = _cur_screen.Bounds.Y;
                    int width = _cur_screen.Bounds.Width;
                    int height = _cur_screen.Bounds.Height;
                    map_overlay_form.Location = new Point(x, y);
                    map_overlay_form.Size = new Size(width, height);
                    // In stream mode the form must stay shown after the relayout. The Opacity line
                    // below makes it visible.
                    if (streamFriendly.Checked)
                    {
                        map_overlay_form.Show();
                    }
                }

                // The cursor stays hidden while the map is up. HideMap shows it again.
                Cursor.Hide();
                if (!streamFriendly.Checked)
                {
                    map_overlay_form.Show();
                    return;
                }
                // backOpacity is a percentage string, so "80" gives an opacity of 0.8.
                map_overlay_form.Opacity = (float.Parse(key_codes["backOpacity"]) / 100);
            });
        }

        /// <summary>
        /// Undoes ShowMap. In stream mode it does not hide the window: it makes it fully
        /// transparent, shrinks it to 1x1 at the origin and flags _first_load so the next ShowMap
        /// restores the full-screen bounds.
        /// </summary>
        private void HideMap()
        {
            UI(() =>
            {
                Cursor.Show();
                if (!streamFriendly.Checked)
                {
                    map_overlay_form.Hide();
                    return;
                }
                map_overlay_form._first_load = true;
                map_overlay_form.Opacity = 0;
                map_overlay_form.Size = new Size(1, 1);
                map_overlay_form.Location = new Point(0, 0);
            });
        }

        /// <summary>
        /// Puts the cached image for cur_map_url into the map box. An empty URL does nothing.
        /// </summary>
        private void ChangeMap()
        {
            UI(() =>
            {
                if (cur_map_url.Length > 0)
                {
                    try
                    {
                        // Any exception from the cache lookup, for example a map not yet
                        // downloaded, is swallowed and the previous image stays shown.
                        map_overlay_form.mapBox.Image = maps_cache[cur_map_url];
                    }
                    catch { }
                }
            });
        }
        /// <summary>
        /// Slides the broadcast banner down from above the screen, keeps it for 5 s, slides it back
        /// up and hides it. Each call cancels the previous call's token. The older sequence then
        /// ends with OperationCanceledException at its next delay, so its slide-out and hide cannot
        /// act on the banner the new call is showing.
        /// </summary>
        public Task ShowBroadcast(string messageText)
        {
            _broadcastDelayCts?.Cancel();
            _broadcastDelayCts = new CancellationTokenSource();

            var token = _broadcastDelayCts.Token;

            return Task.Run(async () =>
            {
                try
                {
                    // The form updates are posted with BeginInvoke from the pool task, and the
                    // delays then run without waiting for them to finish.
                    BeginInvoke((Action)(() =>
                    {
                        if (broadcast_form == null || broadcast_form.IsDisposed) return;

                        broadcast_form.SetScreen(_cur_screen);
                        broadcast_form.broadcastLabel.Text = messageText;

                        int screenWidth = _cur_screen.Bounds.Width;
                        // The banner is centred horizontally and starts fully above the top edge.
                        // For a 1920-wide screen and a 600-wide banner, that is x = 960 - 300 =
                        // 660 and y = -Height.
                        broadcast_form.Location = new Point(
                            screenWidth / 2 - broadcast_form.Width / 2,
                            broadcast_form.Height * -1
                        );

                        // A 250 ms ease-in-ease-out brings Top to 10, leaving a small gap below
                        // the top edge.
                        Transitions.Transition t = new Transitions.Transition(new Transitions.TransitionType_EaseInEaseOut(250));
                        t.add(broadcast_form, "Top", 10);

                        if (!broadcast_form.Visible)
                            broadcast_form.Show();

                        t.run();
                    }));
                    await Task.Delay(5000, token);

                    BeginInvoke((Action)(() =>
                    {
                        if (broadcast_form == null || broadcast_form.IsDisposed) return;

                        Transitions.Transition t = new Transitions.Transition(new Transitions.TransitionType_EaseInEaseOut(250));
                        t.add(broadcast_form, "Top", broadcast_form.Height * -1);
                        t.run();
                    }));
                    // The 300 ms wait is longer than the 250 ms slide-out, so the banner is hidden
                    // only after it has left the screen.
                    await Task.Delay(300, token);

                    BeginInvoke((Action)(() =>
                    {
                        if (broadcast_form?.Visible == true)
                            broadcast_form.Hide();
                    }));
                }
                catch (OperationCanceledException) { /* expected on cancel */ }
                catch (Exception) { }
            }, token);
        }
        /// <summary>
        /// Same timed sequence as ShowBroadcast, but for the chat popup, which slides up from below
        /// the bottom edge. It has its own cancellation source, so a broadcast and a notification
        /// can overlap. A new notification cuts short only the previous notification.
        /// </summary>
        public Task ShowNotif(string messageText, string messageAuthor)
        {
            _notifDelayCts?.Cancel();
            _notifDelayCts = new CancellationTokenSource();

            var token = _notifDelayCts.Token;

            return Task.Run(async () =>
            {
                try
                {
                    BeginInvoke((Action)(() =>
                    {
                        if (chat_popup == null || chat_popup.IsDisposed) return;

                        // Same Show-then-Hide pair before SetScreen as in ShowMap's relayout
                        // branch.
                        chat_popup.Show();
                        chat_popup.Hide();
                        chat_popup.SetScreen(_cur_screen);

                        chat_popup.message.Text = $"[{messageAuthor}]: {messageText}";

                        var height = _cur_screen.Bounds.Height;
                        // The popup starts one pixel below the screen. It then rises until its
                        // bottom meets the screen bottom: with a height of 1080 and a popup of
                        // 120, Top goes from 1081 to 960.
                        chat_popup.Location = new Point(0, height + 1);

                        var t = new Transitions.Transition(new Transitions.TransitionType_EaseInEaseOut(250));
                        t.add(chat_popup, "Top", height - chat_popup.Height);

                        if (!chat_popup.Visible)
                            chat_popup.Show();

                        t.run();
                    }));
                    await Task.Delay(5000, token);

                    BeginInvoke((Action)(() =>
                    {
                        if (chat_popup == null || chat_popup.IsDisposed) return;

                        var height = _cur_screen.Bounds.Height;
                        var t = new Transitions.Transition(new Transitions.TransitionType_EaseInEaseOut(250));
                        // The slide-out returns to the same off-screen start position.
                        t.add(chat_popup, "Top", height + 1);
                        t.run();
                    }));
                    await Task.Delay(300, token);

                    // hide
                    BeginInvoke((Action)(() =>
                    {
                        if (chat_popup?.Visible == true)
                            chat_popup.Hide();
                    }));
                }
                catch (OperationCanceledException) { /* expected on cancel */ }
                catch (Exception) { }
            }, token);
        }
        /// <summary>
        /// The Move helpers take absolute desktop coordinates. SetOverlayPosition adds the screen
        /// offset before calling them.
        /// </summary>
        private void MoveOverlay(int x, int y) { UI(() => { overlay_form.Location = new Point(x, y); }); }
        private void MoveGhostOverlay(int x, int y) { UI(() => { ghost_overlay_form.Location = new Point(x, y); }); }
        private void MoveChecklistOverlay(int x, int y) { UI(() => { checklist_form.Location = new Point(x, y); }); }
        private void MoveChatOverlay(int x, int y) { UI(() => { chat_box.Location = new Point(x, y); }); }
        /// <summary>
        /// With set left true, the settings checkbox is updated to match. Passing false changes the
        /// form's visibility without touching the checkbox.
        /// </summary>
        private void OverlayVisible(bool show, bool set = true) { UI(() => {
            if (set) showOverlay.Checked = show;
            if (show) { overlay_form.Show(); }
                else { overlay_form.Hide(); }
        }); }
        
        private void GhostOverlayVisible(bool show, bool set = true) { UI(() => {
            if (set) showGhostOverlay.Checked = show;
            if (show) { ghost_overlay_form.Show(); }
                else { ghost_overlay_form.Hide(); }
        }); }
        private void ChecklistOverlayVisible(bool show, bool set = true) { UI(() => {
            if (set) showChecklist.Checked = show;
            if (show) { checklist_form.Show(); }
                else { checklist_form.Hide(); }
        }); }
        
        /// <summary>
        /// Opening the chat box records the current foreground window and then moves focus to the
        /// chat input. Closing it returns focus to that window if one was recorded. The set
        /// argument plays no part here.
        /// </summary>
        private void ChatOverlayVisible(bool show, bool set = true) { UI(() => {
            if (show) {
                // The incoming-message popup is hidden first so it does not sit over the chat box.
                chat_popup.Hide();
                _previous_window = GetForegroundWindow();
                chat_box.Show();
                SetForegroundWindow(chat_box.Handle);
                chat_box.Activate();
                chat_box.chatBox.Focus();
                SetForegroundWindow(chat_box.Handle);
            } else {
                chat_box.Hide();
                if (chat_box.chatBox.Text.Length > 0) {
                    // On hide, one character is removed from the end of a non-empty input. An
                    // empty input is left as it is.
                    chat_box.chatBox.Text = chat_box.chatBox.Text.Substring(0, chat_box.chatBox.Text.Length - 1);
                }
                if (_previous_window != IntPtr.Zero) {
                    SetForegroundWindow(_previous_window);
                }
            };
        }); }

        /// <summary>
        /// Appends the message after a blank line, then moves the caret to the end and scrolls to
        /// it, so the newest message stays in view.
        /// </summary>
        private void AddChatMessage(string mes, string name) { UI(() =>
        {
            chat_box.messageBox.Text += $"\n\n[{name}]: {mes}";
            chat_box.messageBox.SelectionStart = chat_box.messageBox.Text.Length;
            chat_box.messageBox.ScrollToCaret();
        }); }

        private void SetLinkStatus(bool value) { UI(() => { if (value) { overlay_form.linked.Show(); } else { overlay_form.linked.Hide(); } }); }
        private void SetBPM(string text) { UI(() => { overlay_form.bpm.Text = text; }); }
        private void SetSpeed(string text) { UI(() => { overlay_form.speed.Text = text; }); }
        /// <summary>
        /// The label text is the translated "[[overlay.bpm]]" prefix followed by the modifier.
        /// </summary>
        private void SetModifier(string text) { UI(() => { overlay_form.bpm_label.Text = _text.Translate("[[overlay.bpm]]") + text; }); }
        /// <summary>
        /// status picks the ghost colour: 0 the user text colour, 1 yellow, -1 red, and any other
        /// value green. A null note hides the note label and clears it. Any other note shows it.
        /// </summary>
        private void SetGhost(string text, int status, string note = null) { UI(() => {
            overlay_form.ghost.Text = text;
            if (note != null) { overlay_form.ghost_note.Text = note; overlay_form.ghost_note.Visible = true; }
            else { overlay_form.ghost_note.Visible = false; overlay_form.ghost_note.Text = null; }
            overlay_form.ghost.ForeColor = ColorTranslator.FromHtml(status == 0 ? key_codes["textColor"] : status == 1 ? __yellow : status == -1 ? __red : __green);
        });}
        /// <summary>
        /// alt_color 1 gives yellow. Any other value gives the user text colour. SetHunt follows
        /// the same rule.
        /// </summary>
        private void SetCooldown(string text, int alt_color = 0){ UI(() => { overlay_form.cooldown_timer.ForeColor = ColorTranslator.FromHtml(alt_color == 1 ? __yellow : key_codes["textColor"]); overlay_form.cooldown_timer.Text = text; });}
        private void SetHunt(string text, int alt_color = 0){ UI(() => { overlay_form.hunt_timer.ForeColor = ColorTranslator.FromHtml(alt_color == 1 ? __yellow : key_codes["textColor"]); overlay_form.hunt_timer.Text = text; });}
        /// <summary>
        /// Only the label's font and colour change here, not its text. The font is rebuilt each
        /// time from the private font collection at def_evi_font_size, which LoadScale adjusts.
        /// Cleanse labels use four level colours for statuses 1 to 4. Other labels use 2 for
        /// yellow, -1 for __not, 1 for green and -2 for __hidden. Any unlisted status falls back to
        /// the user text colour.
        /// </summary>
        private void SetEvidence(Label evidence_label, string text, int status, bool is_cleanse = false) { UI(() => {
            evidence_label.Font = new Font(pfc.Families[0], def_evi_font_size, FontStyle.Regular);

            if (is_cleanse)
            {
                evidence_label.ForeColor = ColorTranslator.FromHtml(
                    status == 1 ? __level_1 :
                    status == 2 ? __level_2 :
                    status == 3 ? __level_3 :
                    status == 4 ? __level_4 : 
                    key_codes["textColor"]
                );
            }
            else
            {
                evidence_label.ForeColor = ColorTranslator.FromHtml(
                    status == 2 ? __yellow :
                    status == -1 ? __not :
                    status == 1 ? __green :
                    status == -2 ? __hidden : 
                    key_codes["textColor"]
                );
            }
        }); }
        private void SetInteraction(Label interaction_label, string text) { UI(() => { interaction_label.Text = text; }); }
        
        /// <summary>
        /// Clamps each stored overlay position into the current screen, moves the form, writes the
        /// clamped value back and saves. The stored values are relative to the screen. The screen's
        /// Bounds offset is added only for the real move. Example: on a 1920-wide screen at X=1920,
        /// a 300-wide overlay stored at x=1800 overflows, because 1800+300 &gt; 1920. It is clamped
        /// to 1620 and moved to 3540.
        /// </summary>
        public void SetOverlayPosition()
        {
            Rectangle currentResolution = _cur_screen.Bounds;

            int x = int.Parse(key_codes["overlayPositionX"]);
            int y = int.Parse(key_codes["overlayPositionY"]);
            // Negative values become 0. A value that would push the form past the right edge
            // becomes width minus form width. The clamp uses the form's current size, so it has to
            // run again after scaling.
            x = x < 0 ? 0 : ((x + overlay_form.Width) > currentResolution.Width) ? currentResolution.Width - overlay_form.Width : x;
            y = y < 0 ? 0 : ((y + overlay_form.Height) > currentResolution.Height) ? currentResolution.Height - overlay_form.Height : y;
            MoveOverlay(x + currentResolution.X, y + currentResolution.Y);
            // The settings text shows the clamped position relative to the screen, not the
            // absolute one.
            overlayPos.Text = "(" + x.ToString() + "," + y.ToString() + ")";
            key_codes["overlayPositionX"] = x.ToString();
            key_codes["overlayPositionY"] = y.ToString();

            // Ghost
            x = int.Parse(key_codes["ghostOverlayPositionX"]);
            y = int.Parse(key_codes["ghostOverlayPositionY"]);
            x = x < 0 ? 0 : ((x + ghost_overlay_form.Width) > currentResolution.Width) ? currentResolution.Width - ghost_overlay_form.Width : x;
            y = y < 0 ? 0 : ((y + ghost_overlay_form.Height) > currentResolution.Height) ? currentResolution.Height - ghost_overlay_form.Height : y;
            MoveGhostOverlay(x + currentResolution.X, y + currentResolution.Y);
            ghostOverlayPos.Text = "(" + x.ToString() + "," + y.ToString() + ")";
            key_codes["ghostOverlayPositionX"] = x.ToString();
            key_codes["ghostOverlayPositionY"] = y.ToString();

            // Checklist
            x = int.Parse(key_codes["checklistPositionX"]);
            y = int.Parse(key_codes["checklistPositionY"]);
            x = x < 0 ? 0 : ((x + checklist_form.Width) > currentResolution.Width) ? currentResolution.Width - checklist_form.Width : x;
            y = y < 0 ? 0 : ((y + checklist_form.Height) > currentResolution.Height) ? currentResolution.Height - checklist_form.Height : y;
            MoveChecklistOverlay(x + currentResolution.X, y + currentResolution.Y);
            checklistPos.Text = "(" + x.ToString() + "," + y.ToString() + ")";
            key_codes["checklistPositionX"] = x.ToString();
            key_codes["checklistPositionY"] = y.ToString();

            // Chat Box
            x = int.Parse(key_codes["chatPositionX"]);
            y = int.Parse(key_codes["chatPositionY"]);
            x = x < 0 ? 0 : ((x + chat_box.Width) > currentResolution.Width) ? currentResolution.Width - chat_box.Width : x;
            y = y < 0 ? 0 : ((y + chat_box.Height) > currentResolution.Height) ? currentResolution.Height - chat_box.Height : y;
            MoveChatOverlay(x + currentResolution.X, y + currentResolution.Y);
            key_codes["chatPositionX"] = x.ToString();
            key_codes["chatPositionY"] = y.ToString();

            // The corrected positions are persisted, so out-of-range values are fixed for good.
            SaveKeycodes();
        }

        /// <summary>
        /// Shows num filled dots followed by 3 - num hollow dots. For num = 1 the text is "• ∙ ∙".
        /// The final Trim drops the trailing space.
        /// </summary>
        private void SetNumEvidence(int num) { UI(() => {
            StringBuilder s = new StringBuilder();
            for (int x = 0; x < num; x++) { s.Append("• "); }
            for (int x = 0; x < 3 - num; x++) { s.Append("∙ "); }
            overlay_form.numEvidence.Text = s.ToString().Trim();
        }); }
        /// <summary>
        /// Applies the stored scale as repeated steps, once each. The factor is 1.1 per positive
        /// step and 1/1.1 per negative step, so scale 2 gives 1.21 and scale -2 gives about 0.826.
        /// Each step is multiplied onto the current form sizes and the default font sizes. Running
        /// this a second time would compound the scaling.
        /// </summary>
        private void LoadScale()
        {
            int scale = int.Parse(key_codes["scale"]);
            // Out-of-range values are clamped and written back into key_codes. At a limit, the
            // matching button is disabled. This method never enables the buttons again.
            if (scale < min_scale) { key_codes["scale"] = min_scale.ToString(); scale = min_scale; }
            if (scale > max_scale) { key_codes["scale"] = max_scale.ToString(); scale = max_scale; }
            if (scale == min_scale) { scaleDownButton.Enabled = false; }
            if (scale == max_scale) { scaleUpButton.Enabled = false; }
            float factor = scale < 0 ? 0.9090909f : 1.1f;
            for (int i = 0; i < Math.Abs(scale); i++)
            {
                // Form.Scale resizes controls but not their fonts, so each top-level control's
                // font is scaled separately. The checklist has its own scaling step as well.
                overlay_form.Scale(new SizeF(factor, factor));
                foreach (Control c in overlay_form.Controls)
                {
                    ScaleControlFont(c, factor);
                }
                ghost_overlay_form.Scale(new SizeF(factor, factor));
                foreach (Control c in ghost_overlay_form.Controls)
                {
                    ScaleControlFont(c, factor);
                }
                checklist_form.Scale(new SizeF(factor, factor));
                foreach (Control c in checklist_form.Controls)
                {
                    ScaleControlFont(c, factor);
                }
                ScaleChecklist(factor);
                // Scaling the default sizes makes the fonts that SetGhostList and SetEvidence
                // create later match the scaled layout.
                def_ghost_font_size *= factor;
                def_evi_font_size *= factor;
            }
            // Positions are clamped again because the forms' sizes have just changed.
            SetOverlayPosition();
        }

        private void ScaleChecklist(float scale) { UI(() => { checklist_form.ScaleChecklist(scale); }); }
        
        /// <summary>
        /// status sets the style: 2 bold green, 3 bold yellow, -2 bold red, 0 strikeout __not, -1
        /// strikeout __hidden, and anything else regular in the user text colour. highlight then
        /// rebuilds the marker around the name. Old dots and arrows are removed first, so repeated
        /// calls never stack markers.
        /// </summary>
        private void SetGhostList(Label ghost_label, string text, int status, int highlight) { UI(() => {
            if (status == 2) {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Bold);
                ghost_label.ForeColor = ColorTranslator.FromHtml(__green);
            } else if (status == 3) {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Bold);
                ghost_label.ForeColor = ColorTranslator.FromHtml(__yellow);
            } else if (status == -2) {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Bold);
                ghost_label.ForeColor = ColorTranslator.FromHtml(__red);
            } else if (status == 0) {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Strikeout);
                ghost_label.ForeColor = ColorTranslator.FromHtml(__not);
            } else if (status == -1) {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Strikeout);
                ghost_label.ForeColor = ColorTranslator.FromHtml(__hidden);
            } else {
                ghost_label.Font = new Font("Microsoft Sans Serif", def_ghost_font_size, FontStyle.Regular);
                ghost_label.ForeColor = ColorTranslator.FromHtml(key_codes["textColor"]);
            }

            string symbol1 = "";
            string symbol2 = "";
            // The ▶ ◀ selection arrows are kept if the label already has them. For example,
            // "▶·Banshee·◀" with highlight 1 becomes "▶•Banshee•◀".
            if (ghost_label.Text.Contains("▶"))
            {
                symbol1 = "▶";
                symbol2 = "◀";
            }
            if (highlight == 1) {
                ghost_label.Text = $"{symbol1}•{ghost_label.Text.Replace("·", "").Replace("•", "").Replace("▶","").Replace("◀","")}•{symbol2}";
            } else if (highlight == 2) {
                ghost_label.Text = $"{symbol1}·{ghost_label.Text.Replace("·", "").Replace("•", "").Replace("▶","").Replace("◀","")}·{symbol2}";
            } else {
                // Any highlight other than 1 or 2 leaves the bare name, plus the arrows if they
                // were there.
                ghost_label.Text = $"{symbol1}{ghost_label.Text.Replace("•", "").Replace("·", "").Replace("▶","").Replace("◀","")}{symbol2}";
            }

            // The final label styling is passed to the ghost overlay's SetStyle after the font,
            // colour and text are set.
            ghost_overlay_form.SetStyle(ghost_label);
        }); }
        
        /// <summary>
        /// Fills the ghost info box from newline-separated text. A line containing "&lt;b&gt;" is
        /// written bold and one containing "&lt;i&gt;" italic, with that tag removed. A line with
        /// both is treated as bold. Every other non-blank line gets a "•" prefix. The box is then
        /// resized to fit its text.
        /// </summary>
        private void SetGhostData(string ghost, string text) { UI(() =>
        {
            ghost_overlay_form.setLabel(ghost);
            RichTextBox info = ghost_overlay_form.ghostInfo;
            var prevMode = ghost_overlay_form.AutoSizeMode;
            // GrowOnly is used while the text and height change. The previous mode is restored in
            // finally, even if filling throws.
            ghost_overlay_form.AutoSizeMode = AutoSizeMode.GrowOnly;
            ghost_overlay_form.SuspendLayout();
            info.SuspendLayout();
            try {
                info.Text = "";

                var baseFont   = new Font(info.Font, FontStyle.Regular);
                var boldFont   = new Font(info.Font, FontStyle.Bold);
                var italicFont = new Font(info.Font, FontStyle.Italic);

                foreach (string newLine in text.Split('\n')) {
                    if (newLine.Contains("<b>"))
                    {
                        // SelectionFont is set before AppendText, so the appended run takes that
                        // font.
                        info.SelectionFont = boldFont;
                        info.AppendText(newLine.Replace("<b>","") + "\n");
                    }
                    else if (newLine.Contains("<i>"))
                    {
                        info.SelectionFont = italicFont;
                        info.AppendText(newLine.Replace("<i>","") + "\n");
                    }
                    else
                    {
                        info.SelectionFont = baseFont;
                        info.AppendText((newLine.Trim() == "" ? "" : "•") + newLine + "\n");
                    }
                }

                // If only blank lines were given, the help text replaces the content.
                if (info.Text.Trim() == "") {
                    info.Text = "Click a ghost to see its tells and behaviors\n(Use ' [ ' and ' ] ' to cycle through ghosts)";
                }
                // The preferred height at the box's current width is used as its new height, so
                // long text makes the box taller instead of scrolling.
                var preferred = info.GetPreferredSize(new Size(info.Width, int.MaxValue));
                info.Height = preferred.Height;
                // The fonts are not disposed: the text box keeps drawing its runs with them.
            } finally {
                info.ResumeLayout(false);
                ghost_overlay_form.ResumeLayout(true);
                ghost_overlay_form.AutoSizeMode = prevMode;
            }
        }); }
        
        /// <summary>
        /// In stream-friendly mode, the overlay gets a taskbar entry and icon, and the user
        /// background colour becomes the transparency key. Otherwise it leaves the taskbar. Its
        /// opacity follows backOpacity, and the transparency key is cleared when backTransparent is
        /// "false".
        /// </summary>
        private void MakeOverlayStreamFriendly(bool show) { UI(() => {
            if (show) {
                overlay_form.ShowIcon = true;
                overlay_form.ShowInTaskbar = true;
                overlay_form.Opacity = Math.Max(1f, (float.Parse(key_codes["backOpacity"]) / 100) + 0.3f);
                overlay_form.TransparencyKey = ColorTranslator.FromHtml(key_codes["backColor"]);
            } else {
                overlay_form.ShowIcon = false;
                overlay_form.ShowInTaskbar = false;
                overlay_form.Opacity = (float.Parse(key_codes["backOpacity"]) / 100);
                overlay_form.TransparencyKey = (key_codes["backTransparent"] == "false") ? Color.Empty : ColorTranslator.FromHtml(key_codes["backColor"]);
            }
        });   }
        private void MakeGhostOverlayStreamFriendly(bool show) { UI(() => {
            if (show) {
                ghost_overlay_form.ShowIcon = true;
                ghost_overlay_form.ShowInTaskbar = true;
                ghost_overlay_form.Opacity = Math.Max(1f, (float.Parse(key_codes["backOpacity"]) / 100) + 0.3f);
                ghost_overlay_form.TransparencyKey = ColorTranslator.FromHtml(key_codes["backColor"]);
            } else {
                ghost_overlay_form.ShowIcon = false;
                ghost_overlay_form.ShowInTaskbar = false;
                // Unlike the main overlay, the ghost overlay returns to a fixed 0.5 opacity here
                // rather than to backOpacity. The checklist below does the same.
                ghost_overlay_form.Opacity = 0.5;
                ghost_overlay_form.TransparencyKey = (key_codes["backTransparent"] == "false") ? Color.Empty : ColorTranslator.FromHtml(key_codes["backColor"]);
            }
        });}
        private void MakeChecklistStreamFriendly(bool show) { UI(() => {
            if (show) {
                checklist_form.ShowIcon = true;
                checklist_form.ShowInTaskbar = true;
                checklist_form.Opacity = Math.Max(1f, (float.Parse(key_codes["backOpacity"]) / 100) + 0.3f);
                checklist_form.TransparencyKey = ColorTranslator.FromHtml(key_codes["backColor"]);
            } else {
                checklist_form.ShowIcon = false;
                checklist_form.ShowInTaskbar = false;
                checklist_form.Opacity = 0.5;
                checklist_form.TransparencyKey = (key_codes["backTransparent"] == "false") ? Color.Empty : ColorTranslator.FromHtml(key_codes["backColor"]);
            }
        }); }
        /// <summary>
        /// In stream-friendly mode the map window stays shown but fully transparent, with a taskbar
        /// entry. ShowMap then raises its opacity. Otherwise it is hidden and its opacity goes back
        /// to backOpacity.
        /// </summary>
        private void MakeMapOverlayStreamFriendly(bool show) { UI(() => {
            if (show) {
                // HideMap reads streamFriendly.Checked itself, so what it does here depends on the
                // checkbox's state at the time of this call.
                HideMap();
                map_overlay_form.Opacity = 0;
                map_overlay_form.Show();
                map_overlay_form.ShowIcon = true;
                map_overlay_form.ShowInTaskbar = true;
            } else {
                map_overlay_form.ShowIcon = false;
                map_overlay_form.ShowInTaskbar = false;
                map_overlay_form.Hide();
                map_overlay_form.Opacity = (float.Parse(key_codes["backOpacity"]) / 100);
            }
        });   }
        
        /// <summary>
        /// Recolours the overlay's fixed labels in three shades: the chosen colour, and the two
        /// variants DarkenHTML gives with 100 and 150. The BPM value and tap indicator use the last
        /// shade, and label_1 to label_7 use the middle one.
        /// </summary>
        private void SetOverlayTextColor(string color) { UI(() => {
            Color newColor = ColorTranslator.FromHtml(color);
            Color newColorDark = ColorTranslator.FromHtml(DarkenHTML(color, 100));
            Color newColorDarker = ColorTranslator.FromHtml(DarkenHTML(color, 150));

            // Layout is suspended while the labels are recoloured and resumed without a forced
            // relayout.
            overlay_form.SuspendLayout();
            // Overlay
            overlay_form.numEvidence.ForeColor = newColor;
            overlay_form.cooldown_timer_label.ForeColor = newColor;
            overlay_form.cooldown_timer.ForeColor = newColor;
            overlay_form.hunt_timer_label.ForeColor = newColor;
            overlay_form.hunt_timer.ForeColor = newColor;
            overlay_form.bpm_label.ForeColor = newColor;
            overlay_form.bpm.ForeColor = newColorDarker;
            overlay_form.speed_label.ForeColor = newColor;
            overlay_form.speed.ForeColor = newColor;
            overlay_form.tap_indicator.ForeColor = newColorDarker;
            overlay_form.label_1.ForeColor = newColorDark;
            overlay_form.label_2.ForeColor = newColorDark;
            overlay_form.label_3.ForeColor = newColorDark;
            overlay_form.label_4.ForeColor = newColorDark;
            overlay_form.label_5.ForeColor = newColorDark;
            overlay_form.label_6.ForeColor = newColorDark;
            overlay_form.label_7.ForeColor = newColorDark;
            overlay_form.candles.ForeColor = newColor;
            overlay_form.candlesState.ForeColor = newColor;
            overlay_form.rem.ForeColor = newColor;
            overlay_form.remState.ForeColor = newColor;
            overlay_form.lights.ForeColor = newColor;
            overlay_form.lightsState.ForeColor = newColor;
            overlay_form.radio.ForeColor = newColor;
            overlay_form.radioState.ForeColor = newColor;
            overlay_form.ghost_note.ForeColor = newColor;
            overlay_form.ResumeLayout(false);

            // Evidence labels are not set directly. They go through SetConditionalColor with the
            // raw colour string.
            SetConditionalColor(overlay_form.emf5, color);
            SetConditionalColor(overlay_form.ultraviolet, color);
            SetConditionalColor(overlay_form.writing, color);
            SetConditionalColor(overlay_form.orbs, color);
            SetConditionalColor(overlay_form.freezing, color);
            SetConditionalColor(overlay_form.radiation, color);
            SetConditionalColor(overlay_form.audio, color);
        }); }
    }
}
