using System;
using System.Net.Http;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using Transitions;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Linq;
using WebSocketSharp;

namespace ZN_Desktop_Link {
    public partial class ZNDesktopLink : Form {
        /// <summary>
        /// Takes a captured key, where key is the raw code written to key_codes and display_key is
        /// the text shown in the label, and applies it to whichever hotkey capture is pending. Each
        /// action has its own independent if block keyed on its _setting flag, so the result
        /// depends only on which flags are raised. If several flags were raised at once, the same
        /// key would go to each of them. Every block either cancels or stores, and in both cases it
        /// resets the label and button text, re-enables the buttons and lowers its flag.
        /// </summary>
        private void HandleKeySet(string key, string display_key) {
            bool keyStored = false;
            // Any key text containing "mLeft" is dropped before any flag is examined. The method
            // returns without clearing a flag or _isSetting, so the pending capture stays open and
            // waits for the next key.
            if (key.Contains("mLeft")) {
                return;
            }
            // Every block that follows has the same shape. On cancel, the label is rebuilt from
            // the binding already in key_codes through _keys.ParseKeyCode, and key_codes is left
            // untouched. On store, the new raw key replaces the binding and the label shows
            // display_key.
            if (_settingMenuFlipHotkey) {
                // The test is a substring match, so any key text containing "Escape" cancels the
                // capture. Escape itself can therefore never be bound to an action.
                if (key.Contains("Escape")) {
                    SetLabel(menuFlipHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["menuFlipHotkey"]) + "]");
                    SetButtonLabel(menuFlipButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingMenuFlipHotkey = false;
                } else {
                    // The new key overwrites the old binding with no check against the other
                    // actions, so two actions can end up sharing the same key.
                    key_codes["menuFlipHotkey"] = key;
                    SetLabel(menuFlipHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(menuFlipButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingMenuFlipHotkey = false;
                    // keyStored records that at least one binding changed, so SaveKeycodes runs
                    // once at the end and not on cancel.
                    keyStored = true;
                }
            }
            // The cooldown block and each later block repeat the pattern of the block above,
            // differing only in the flag, the key_codes entry, the label and the button they
            // touch.
            if (_settingCooldownHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(cooldownHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["cooldownHotkey"]) + "]");
                    SetButtonLabel(cooldownButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCooldownHotkey = false;
                } else {
                    key_codes["cooldownHotkey"] = key;
                    SetLabel(cooldownHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(cooldownButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCooldownHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingHuntHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(huntHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["huntHotkey"]) + "]");
                    SetButtonLabel(huntButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingHuntHotkey = false;
                } else {
                    key_codes["huntHotkey"] = key;
                    SetLabel(huntHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(huntButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingHuntHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingBpmTapHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(bpmTapHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["bpmTapHotkey"]) + "]");
                    SetButtonLabel(bpmTapButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingBpmTapHotkey = false;
                } else {
                    key_codes["bpmTapHotkey"] = key;
                    SetLabel(bpmTapHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(bpmTapButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingBpmTapHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingBpmResetHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(bpmResetHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["bpmResetHotkey"]) + "]");
                    SetButtonLabel(bpmResetButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingBpmResetHotkey = false;
                } else {
                    key_codes["bpmResetHotkey"] = key;
                    SetLabel(bpmResetHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(bpmResetButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingBpmResetHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingAudioHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(audioHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["audioHotkey"]) + "]");
                    SetButtonLabel(audioButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingAudioHotkey = false;
                } else {
                    key_codes["audioHotkey"] = key;
                    SetLabel(audioHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(audioButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingAudioHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingFreezingHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(freezingHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["freezingHotkey"]) + "]");
                    SetButtonLabel(freezingButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingFreezingHotkey = false;
                } else {
                    key_codes["freezingHotkey"] = key;
                    SetLabel(freezingHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(freezingButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingFreezingHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingRadiationHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(radiationHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["radiationHotkey"]) + "]");
                    SetButtonLabel(radiationButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingRadiationHotkey = false;
                } else {
                    key_codes["radiationHotkey"] = key;
                    SetLabel(radiationHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(radiationButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingRadiationHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingOrbsHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(orbsHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["orbsHotkey"]) + "]");
                    SetButtonLabel(orbsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingOrbsHotkey = false;
                } else {
                    key_codes["orbsHotkey"] = key;
                    SetLabel(orbsHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(orbsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingOrbsHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingWritingHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(writingHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["writingHotkey"]) + "]");
                    SetButtonLabel(writingButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingWritingHotkey = false;
                } else {
                    key_codes["writingHotkey"] = key;
                    SetLabel(writingHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(writingButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingWritingHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingUltravioletHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(ultravioletHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["ultravioletHotkey"]) + "]");
                    SetButtonLabel(ultravioletButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingUltravioletHotkey = false;
                } else {
                    key_codes["ultravioletHotkey"] = key;
                    SetLabel(ultravioletHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(ultravioletButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingUltravioletHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingEmf5Hotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(emf5HotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["emf5Hotkey"]) + "]");
                    SetButtonLabel(emf5Button, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingEmf5Hotkey = false;
                } else {
                    key_codes["emf5Hotkey"] = key;
                    SetLabel(emf5HotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(emf5Button, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingEmf5Hotkey = false;
                    keyStored = true;
                }
            }
            // The dictionary entry for this action is spelled "candleHotkey", singular, unlike the
            // Candles flag and control names. Any code that reads or writes this binding elsewhere
            // must use the same spelling.
            if (_settingCandlesHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(candlesHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["candleHotkey"]) + "]");
                    SetButtonLabel(candlesButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCandlesHotkey = false;
                } else {
                    key_codes["candleHotkey"] = key;
                    SetLabel(candlesHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(candlesButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCandlesHotkey = false;
                    keyStored = true;
                }
            }
            // The flag uses the uppercase "REM" while the key_codes entry and the controls use the
            // lowercase "rem", so searching for this binding needs both spellings.
            if (_settingREMHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(remHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["remHotkey"]) + "]");
                    SetButtonLabel(remButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingREMHotkey = false;
                } else {
                    key_codes["remHotkey"] = key;
                    SetLabel(remHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(remButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingREMHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingLightsHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(lightsHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["lightsHotkey"]) + "]");
                    SetButtonLabel(lightsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingLightsHotkey = false;
                } else {
                    key_codes["lightsHotkey"] = key;
                    SetLabel(lightsHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(lightsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingLightsHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingRadioHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(radioHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["radioHotkey"]) + "]");
                    SetButtonLabel(radioButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingRadioHotkey = false;
                } else {
                    key_codes["radioHotkey"] = key;
                    SetLabel(radioHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(radioButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingRadioHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingResetHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(resetHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["resetHotkey"]) + "]");
                    SetButtonLabel(resetButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingResetHotkey = false;
                } else {
                    key_codes["resetHotkey"] = key;
                    SetLabel(resetHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(resetButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingResetHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingMapShowHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(mapShowHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["mapShowHotkey"]) + "]");
                    SetButtonLabel(mapShowButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingMapShowHotkey = false;
                } else {
                    key_codes["mapShowHotkey"] = key;
                    SetLabel(mapShowHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(mapShowButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingMapShowHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingCycleMapUpHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(cycleMapUpHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["cycleMapUpHotkey"]) + "]");
                    SetButtonLabel(cycleMapUpButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCycleMapUpHotkey = false;
                } else {
                    key_codes["cycleMapUpHotkey"] = key;
                    SetLabel(cycleMapUpHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(cycleMapUpButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCycleMapUpHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingCycleMapDownHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(cycleMapDownHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["cycleMapDownHotkey"]) + "]");
                    SetButtonLabel(cycleMapDownButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCycleMapDownHotkey = false;
                } else {
                    key_codes["cycleMapDownHotkey"] = key;
                    SetLabel(cycleMapDownHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(cycleMapDownButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingCycleMapDownHotkey = false;
                    keyStored = true;
                }
            }
            if (_settingToggleEventMapsHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(toggleEventMapsHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["toggleEventMapsHotkey"]) + "]");
                    SetButtonLabel(toggleEventMapsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingToggleEventMapsHotkey = false;
                } else {
                    key_codes["toggleEventMapsHotkey"] = key;
                    SetLabel(toggleEventMapsHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(toggleEventMapsButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingToggleEventMapsHotkey = false;
                    keyStored = true;
                }
            }
            // The chat block is the last capture handled. Adding another hotkey means adding a
            // block like this one before the save below, so that its keyStored flag is seen.
            if (_settingChatHotkey) {
                if (key.Contains("Escape")) {
                    SetLabel(chatHotkeyLabel, "[" + _keys.ParseKeyCode(key_codes["chatHotkey"]) + "]");
                    SetButtonLabel(chatButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingChatHotkey = false;
                } else {
                    key_codes["chatHotkey"] = key;
                    SetLabel(chatHotkeyLabel, "[" + display_key + "]");
                    SetButtonLabel(chatButton, _text.Translate("[[running.change]]"));
                    enableAllButtons();
                    _settingChatHotkey = false;
                    keyStored = true;
                }
            }
            // All stores are saved together in one SaveKeycodes call, which runs only after every
            // block has been checked. A cancel leaves keyStored false, so nothing is written.
            if (keyStored) {
                SaveKeycodes();
            }
            // _isSetting is cleared on every path except the early "mLeft" return, even when no
            // _setting flag was raised when the key arrived.
            _isSetting = false;
        }

        /// <summary>
        /// Stores the overlay visibility flag, shows or hides the overlay through OverlayVisible,
        /// and saves at once, so the choice survives a restart.
        /// </summary>
        private void showOverlay_CheckedChanged(object sender, EventArgs e) {
            if (showOverlay.Checked) {
                key_codes["showOverlay"] = "true";
                OverlayVisible(true, true);
            } else {
                key_codes["showOverlay"] = "false";
                OverlayVisible(false, true);
            }
            SaveKeycodes();
        }
        /// <summary>
        /// Does the same as the overlay toggle above, but for the ghost overlay, using the
        /// showGhostOverlay entry.
        /// </summary>
        private void showGhostOverlay_CheckedChanged(object sender, EventArgs e) {
            if (showGhostOverlay.Checked) {
                key_codes["showGhostOverlay"] = "true";
                GhostOverlayVisible(true, true);
            } else {
                key_codes["showGhostOverlay"] = "false";
                GhostOverlayVisible(false, true);
            }
            SaveKeycodes();
        }
        /// <summary>
        /// Writes the checkbox state as "true"/"false" and applies it with SetGhostInfoVisibility
        /// before saving.
        /// </summary>
        private void showGhostInfo_CheckedChanged(object sender, EventArgs e) {
            key_codes["showGhostInfoOverlay"] = showGhostInfo.Checked ? "true" : "false";
            SetGhostInfoVisibility(showGhostInfo.Checked);
            SaveKeycodes();
        }
        /// <summary>
        /// Persists and applies the checklist overlay visibility in the same way as the other
        /// overlay toggles.
        /// </summary>
        private void showChecklist_CheckedChanged(object sender, EventArgs e) {
            if (showChecklist.Checked) {
                key_codes["showChecklistOverlay"] = "true";
                ChecklistOverlayVisible(true, true);
            } else {
                key_codes["showChecklistOverlay"] = "false";
                ChecklistOverlayVisible(false, true);
            }
            SaveKeycodes();
        }
        /// <summary>
        /// Skips the automatic start when an update is pending or when there is no _pre_link_id.
        /// Otherwise it leaves the intro panel, either for the EULA panel or for the connect panel.
        /// </summary>
        private void ZNDesktopLink_Load(object sender, EventArgs e) {
            if (!_pending_update && _pre_link_id != null) {
                // Only the exact text "false" blocks the automatic start and shows the EULA panel
                // with focus on the accept button. Any other stored value is treated as accepted,
                // and the method goes straight on to connecting.
                if (key_codes["acceptEULA"] == "false") {
                    introPanel.Hide();
                    eulaPanel.Show();
                    acceptEULAButton.Focus();
                    return;
                }
                introPanel.Hide();
                connectPanel.Show();
                // Calls the connect button's click handler directly with the load event's
                // arguments, so connecting starts without the user pressing the button.
                connectButton_Click(sender, e);
            }
        }
        /// <summary>
        /// Turns stream-friendly mode on or off for all four overlay kinds, and copies the same
        /// state into the transparentBackground checkbox. Turning stream-friendly on therefore also
        /// ticks the transparent background box, and turning it off unticks it.
        /// </summary>
        private void streamFriendly_CheckedChanged(object sender, EventArgs e) {
            bool friendly = streamFriendly.Checked;
            transparentBackground.Checked = friendly;
            key_codes["twitchSafe"] = friendly ? "true" : "false";
            MakeOverlayStreamFriendly(friendly);
            MakeGhostOverlayStreamFriendly(friendly);
            MakeChecklistStreamFriendly(friendly);
            MakeMapOverlayStreamFriendly(friendly);
            SaveKeycodes();
        }
        private void settingTextColorLabel_Click(object sender, EventArgs e) {

        }
        /// <summary>
        /// Runs only when the color dialog returns OK, so cancelling the dialog leaves the stored
        /// color and the overlays unchanged. The picked Color is turned into HTML text by ToHTML.
        /// That text is what gets stored, shown in the field and passed to the overlay, ghost
        /// overlay and checklist, but not to the map overlay.
        /// </summary>
        private void settingTextColor_Click(object sender, EventArgs e) {
            if (settingColorPicker.ShowDialog() == DialogResult.OK) {
                Color pickerColor = settingColorPicker.Color;
                key_codes["textColor"] = ToHTML(pickerColor);
                settingTextColor.Text = key_codes["textColor"];
                SetOverlayTextColor(key_codes["textColor"]);
                SetGhostOverlayTextColor(key_codes["textColor"]);
                SetChecklistOverlayTextColor(key_codes["textColor"]);
                // __not and __hidden are two darker shades derived from the text color by
                // DarkenHTML with amounts 100 and 200. They must be recomputed whenever textColor
                // changes, or they would keep shades of the old color. The default handler below
                // repeats these two lines for that reason.
                __not = DarkenHTML(key_codes["textColor"], 100);
                __hidden = DarkenHTML(key_codes["textColor"], 200);
                SaveKeycodes();
            }
        }
        /// <summary>
        /// Restores the default text color "#FFFFFF" and reapplies it through the same steps as a
        /// picked color, including recomputing the derived __not and __hidden shades.
        /// </summary>
        private void settingTextColorDefault_Click(object sender, EventArgs e) {
            key_codes["textColor"] = "#FFFFFF";
            settingTextColor.Text = key_codes["textColor"];
            SetOverlayTextColor(key_codes["textColor"]);
            SetGhostOverlayTextColor(key_codes["textColor"]);
            SetChecklistOverlayTextColor(key_codes["textColor"]);
            __not = DarkenHTML(key_codes["textColor"], 100);
            __hidden = DarkenHTML(key_codes["textColor"], 200);
            SaveKeycodes();
        }
        /// <summary>
        /// Unlike the text color, the background color is applied to all four overlay kinds, the
        /// map overlay included. Nothing changes unless the dialog returns OK.
        /// </summary>
        private void settingBackColor_Click(object sender, EventArgs e) {
            if (settingColorPicker.ShowDialog() == DialogResult.OK) {
                Color pickerColor = settingColorPicker.Color;
                key_codes["backColor"] = ToHTML(pickerColor);
                settingBackColor.Text = key_codes["backColor"];
                SetOverlayBackColor(key_codes["backColor"]);
                SetGhostOverlayBackColor(key_codes["backColor"]);
                SetMapOverlayBackColor(key_codes["backColor"]);
                SetChecklistOverlayBackColor(key_codes["backColor"]);
                SaveKeycodes();
            }
        }
        /// <summary>
        /// Resets the background color to "#000000" and applies it to the same four overlays as the
        /// picker path.
        /// </summary>
        private void settingBackColorDefault_Click(object sender, EventArgs e) {
            key_codes["backColor"] = "#000000";
            settingBackColor.Text = key_codes["backColor"];
            SetOverlayBackColor(key_codes["backColor"]);
            SetGhostOverlayBackColor(key_codes["backColor"]);
            SetMapOverlayBackColor(key_codes["backColor"]);
            SetChecklistOverlayBackColor(key_codes["backColor"]);
            SaveKeycodes();
        }
        /// <summary>
        /// Stores the control's value as text and passes it as a float to each of the four
        /// overlays. A save happens on every value change, so dragging through values writes once
        /// per step.
        /// </summary>
        private void settingOpacity_ValueChanged(object sender, EventArgs e) {
            key_codes["backOpacity"] = settingOpacity.Value.ToString();
            SetOverlayOpacity((float)settingOpacity.Value);
            SetGhostOverlayOpacity((float)settingOpacity.Value);
            SetMapOverlayOpacity((float)settingOpacity.Value);
            SetChecklistOverlayOpacity((float)settingOpacity.Value);
            SaveKeycodes();
        }
        /// <summary>
        /// Stores "50" and sets the control to 50, but then applies 80 to the overlays when
        /// twitchSafe is "true". For example, with twitchSafe "true", key_codes holds "50" while
        /// every overlay is set to 80. If assigning settingOpacity.Value raises
        /// settingOpacity_ValueChanged, that handler applies 50 first, and the four explicit calls
        /// here run after it and take effect.
        /// </summary>
        private void settingOpacityDefault_Click(object sender, EventArgs e) {
            key_codes["backOpacity"] = "50";
            settingOpacity.Value = 50;
            SetOverlayOpacity(key_codes["twitchSafe"] == "true" ? 80 : 50);
            SetGhostOverlayOpacity(key_codes["twitchSafe"] == "true" ? 80 : 50);
            SetMapOverlayOpacity(key_codes["twitchSafe"] == "true" ? 80 : 50);
            SetChecklistOverlayOpacity(key_codes["twitchSafe"] == "true" ? 80 : 50);
            SaveKeycodes();
        }
        /// <summary>
        /// Applies transparency to the main, ghost, map and checklist overlays, but not to the chat
        /// box.
        /// </summary>
        private void transparentBackground_CheckedChanged(object sender, EventArgs e) {
            key_codes["backTransparent"] = transparentBackground.Checked ? "true" : "false";
            SetOverlayTransparent(transparentBackground.Checked);
            SetGhostOverlayTransparent(transparentBackground.Checked);
            SetMapOverlayTransparent(transparentBackground.Checked);
            SetChecklistOverlayTransparent(transparentBackground.Checked);
            SaveKeycodes();
        }
        /// <summary>
        /// Writes "false" first, then unchecks the box, then reapplies the now-false state to the
        /// four overlays and saves.
        /// </summary>
        private void settingTransparentBackgroundDefault_Click(object sender, EventArgs e) {
            key_codes["backTransparent"] = "false";
            transparentBackground.Checked = false;
            SetOverlayTransparent(transparentBackground.Checked);
            SetGhostOverlayTransparent(transparentBackground.Checked);
            SetMapOverlayTransparent(transparentBackground.Checked);
            SetChecklistOverlayTransparent(transparentBackground.Checked);
            SaveKeycodes();
        }

        /// <summary>
        /// Shows or hides the evidence table and the ghost row, resizing the overlay form to match.
        /// Showing gives the table a height of 150 and the ghost row 30.
        /// </summary>
        private void showEvidence_CheckedChanged(object sender, EventArgs e) {
            key_codes["showEvidence"] = showEvidence.Checked ? "true" : "false";
            if (key_codes["showEvidence"] == "true") {
                // The form grows by 195 here and shrinks by the same 195 in the hide branch. The
                // two branches must stay paired, so that showing and then hiding returns the form
                // to its starting height.
                overlay_form.Height += 195;
                overlay_form.evidenceTable.Show();
                overlay_form.evidenceTable.Height = 150;
                overlay_form.ghost.Show();
                overlay_form.ghost.Height = 30;
            } else {
                overlay_form.evidenceTable.Hide();
                overlay_form.evidenceTable.Height = 0;
                overlay_form.ghost.Hide();
                overlay_form.ghost.Height = 0;
                overlay_form.Height -= 195;
            }
            // Re-anchors the overlay after its height change, before saving.
            SetOverlayPosition();
            SaveKeycodes();
        }
        /// <summary>
        /// Stores the choice and passes it to the overlay through SetReset, so the overlay's
        /// timer-reset behavior follows the checkbox right away.
        /// </summary>
        private void resetTimer_CheckedChanged(object sender, EventArgs e) {
            key_codes["resetTimerOnClick"] = resetTimer.Checked ? "true" : "false";
            overlay_form.SetReset(resetTimer.Checked);
            SaveKeycodes();
        }
        /// <summary>
        /// Only stores the flag. Nothing in this handler acts on it directly.
        /// </summary>
        private void waitForTOSFocus_CheckedChanged(object sender, EventArgs e) {
            key_codes["waitForTOSFocus"] = waitForTOSFocus.Checked ? "true" : "false";
            SaveKeycodes();
        }
        /// <summary>
        /// Only stores the flag, like the focus-wait setting above.
        /// </summary>
        private void hideOnTOSFocus_CheckedChanged(object sender, EventArgs e) {
            key_codes["hideOnTOSFocus"] = hideOnTOSFocus.Checked ? "true" : "false";
            SaveKeycodes();
        }
        /// <summary>
        /// When the lock is checked, each overlay and the chat box take their transparency from the
        /// transparentBackground checkbox. When it is unchecked, all of them are made
        /// non-transparent. Each of the four forms that have Position then gets the lock state; the
        /// map overlay receives the transparency change but has no Position call here.
        /// </summary>
        private void lock_position_CheckedChanged(object sender, EventArgs e) {
            if (lock_position.Checked) {
                SetOverlayTransparent(transparentBackground.Checked);
                SetGhostOverlayTransparent(transparentBackground.Checked);
                SetMapOverlayTransparent(transparentBackground.Checked);
                SetChecklistOverlayTransparent(transparentBackground.Checked);
                SetChatOverlayTransparent(transparentBackground.Checked);
            } else {
                SetOverlayTransparent(false);
                SetGhostOverlayTransparent(false);
                SetMapOverlayTransparent(false);
                SetChecklistOverlayTransparent(false);
                SetChatOverlayTransparent(false);
            }
            overlay_form.Position(lock_position.Checked);
            ghost_overlay_form.Position(lock_position.Checked);
            checklist_form.Position(lock_position.Checked);
            chat_box.Position(lock_position.Checked);
            // Saves only when the lock is turned on. That call persists the positions the move
            // handlers collected while the overlays were unlocked, and unlocking alone writes
            // nothing.
            if (lock_position.Checked) SaveKeycodes();

        }
        /// <summary>
        /// Records the overlay's position relative to the chosen screen rather than the whole
        /// desktop. For example, a screen whose bounds start at X=1920 with the form at X=2020
        /// gives a stored X of 100. The position is shown in overlayPos but not saved here.
        /// </summary>
        private void overlay_Move(object sender, EventArgs e) {
            // Moves made while _is_loading is true are ignored, so moves caused by placing forms
            // during a screen change or a load do not overwrite the stored positions.
            if (_is_loading) return;
            overlayPos.Text = "(" + (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString() + "," + (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString() + ")";
            key_codes["overlayPositionX"] = (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString();
            key_codes["overlayPositionY"] = (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString();
        }
        /// <summary>
        /// Does the same as overlay_Move for the ghost overlay, writing the ghostOverlayPosition
        /// entries and the ghostOverlayPos label.
        /// </summary>
        private void ghostOverlay_Move(object sender, EventArgs e) {
            if (_is_loading) return;
            ghostOverlayPos.Text = "(" + (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString() + "," + (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString() + ")";
            key_codes["ghostOverlayPositionX"] = (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString();
            key_codes["ghostOverlayPositionY"] = (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString();
        }
        /// <summary>
        /// Does the same as overlay_Move for the checklist, writing the checklistPosition entries.
        /// </summary>
        private void checklist_Move(object sender, EventArgs e) {
            if (_is_loading) return;
            checklistPos.Text = "(" + (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString() + "," + (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString() + ")";
            key_codes["checklistPositionX"] = (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString();
            key_codes["checklistPositionY"] = (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString();
        }
        /// <summary>
        /// Does the same as the other move handlers for the chat box, except that no position label
        /// is updated.
        /// </summary>
        private void chat_Move(object sender, EventArgs e) {
            if (_is_loading) return;
            key_codes["chatPositionX"] = (((Form)sender).Location.X - _cur_screen.Bounds.X).ToString();
            key_codes["chatPositionY"] = (((Form)sender).Location.Y - _cur_screen.Bounds.Y).ToString();
        }

        /// <summary>
        /// Finds the screen named in the combo box, moves every overlay form onto it and stores the
        /// choice.
        /// </summary>
        private void settingScreen_SelectedIndexChanged(object sender, EventArgs e) {
            if (_is_loading) return;

            // Takes the combo box text up to the first '(' and trims it. For example, "DISPLAY2
            // (1920x1080)" becomes "DISPLAY2".
            string screenName = settingScreen.Text.Split('(')[0].Trim();
            for (int i = 0; i < Screen.AllScreens.Length; i++) {
                // Screen.DeviceName has the form "\\.\DISPLAY2", so Substring(4) drops the
                // four-character prefix before comparing. If several screens match, the last one
                // wins. If none match, _cur_screen keeps its previous screen.
                if (Screen.AllScreens[i].DeviceName.Substring(4) == screenName) {
                    _cur_screen = Screen.AllScreens[i];
                }
            }
            // _is_loading is raised around the SetScreen calls so that the move handlers ignore
            // the resulting relocations instead of writing the new coordinates into key_codes.
            _is_loading = true;
            overlay_form.SetScreen(_cur_screen, true);
            ghost_overlay_form.SetScreen(_cur_screen, true);
            checklist_form.SetScreen(_cur_screen, true);
            chat_box.SetScreen(_cur_screen, true);
            _is_loading = false;
            key_codes["overlayScreen"] = _cur_screen.DeviceName.Substring(4);
            // The stored screen is persisted only while the position is locked, which matches when
            // lock_position saves.
            if (lock_position.Checked) {
                SaveKeycodes();
            }
        }

        /// <summary>
        /// Replaces the font of the control and of every descendant with one of the same family and
        /// style, with its size multiplied by scaleFactor. For example, 10pt at 1.1 becomes 11pt.
        /// Form.Scale resizes controls but leaves fonts alone, so this recursion is what keeps the
        /// text in step with the size.
        /// </summary>
        private void ScaleControlFont(Control control, float scaleFactor) {
            control.Font = new Font(control.Font.FontFamily, control.Font.Size * scaleFactor, control.Font.Style);
            foreach (Control child in control.Controls) {
                ScaleControlFont(child, scaleFactor);
            }
        }

        /// <summary>
        /// key_codes["scale"] holds an integer step count between min_scale and max_scale, and each
        /// step scales by a factor of 1.1. Stepping down divides the three overlay forms, their
        /// fonts, the checklist and the two default font sizes by 1.1. A step down cancels a step
        /// up apart from float rounding.
        /// </summary>
        private void scaleDownButton_Click(object sender, EventArgs e) {
            // Stops at min_scale, which is why the down button is disabled once the count reaches
            // it.
            if (int.Parse(key_codes["scale"]) == min_scale) return;
            overlay_form.Scale(new SizeF(1 / 1.1f, 1 / 1.1f));
            foreach (Control c in overlay_form.Controls) {
                ScaleControlFont(c, 1 / 1.1f);
            }
            ghost_overlay_form.Scale(new SizeF(1 / 1.1f, 1 / 1.1f));
            foreach (Control c in ghost_overlay_form.Controls) {
                ScaleControlFont(c, 1 / 1.1f);
            }
            checklist_form.Scale(new SizeF(1 / 1.1f, 1 / 1.1f));
            foreach (Control c in checklist_form.Controls) {
                ScaleControlFont(c, 1 / 1.1f);
            }
            ScaleChecklist(1 / 1.1f);
            // The default ghost and evidence font sizes are scaled along with the forms, so that
            // fonts rebuilt from them later match the current step.
            def_ghost_font_size *= 1 / 1.1f;
            def_evi_font_size *= 1 / 1.1f;
            SetOverlayPosition();

            // The count changes only after all the scaling has been applied, and then the button
            // states are updated from the new count. Reaching the bottom disables down, and any
            // step down re-enables up.
            key_codes["scale"] = (int.Parse(key_codes["scale"]) - 1).ToString();
            scaleUpButton.Enabled = true;
            if (int.Parse(key_codes["scale"]) == min_scale) {
                scaleDownButton.Enabled = false;
            }
            SaveKeycodes();
        }

        /// <summary>
        /// This is the mirror of scaleDownButton_Click, using a factor of 1.1. For example, three
        /// steps up from a 10pt font give about 10 × 1.1³ ≈ 13.3pt.
        /// </summary>
        private void scaleUpButton_Click(object sender, EventArgs e) {
            if (int.Parse(key_codes["scale"]) == max_scale) return;
            overlay_form.Scale(new SizeF(1.1f, 1.1f));
            foreach (Control c in overlay_form.Controls) {
                ScaleControlFont(c, 1.1f);
            }
            ghost_overlay_form.Scale(new SizeF(1.1f, 1.1f));
            foreach (Control c in ghost_overlay_form.Controls) {
                ScaleControlFont(c, 1.1f);
            }
            checklist_form.Scale(new SizeF(1.1f, 1.1f));
            foreach (Control c in checklist_form.Controls) {
                ScaleControlFont(c, 1.1f);
            }
            SetOverlayPosition();
            ScaleChecklist(1.1f);
            def_ghost_font_size *= 1.1f;
            def_evi_font_size *= 1.1f;
            // The count is incremented last. Reaching max_scale disables the up button, and the
            // down button is enabled again.
            key_codes["scale"] = (int.Parse(key_codes["scale"]) + 1).ToString();
            scaleDownButton.Enabled = true;
            if (int.Parse(key_codes["scale"]) == max_scale) {
                scaleUpButton.Enabled = false;
            }
            SaveKeycodes();
        }

        /// <summary>
        /// On close, if the socket is alive, sends an UNLINK action, cancels reconnection and
        /// closes the socket. Each step has its own try/catch, so a failure in one still lets the
        /// next run and lets the form finish closing.
        /// </summary>
        private void ZNDesktopLink_FormClosing(object sender, FormClosingEventArgs e) {
            if (_ws != null && _ws.IsAlive) {
                try {
                    _ws.SafeSend("{\"action\":\"UNLINK\"}");
                }
                catch { }
                // Cancelling _reconnectCts before the close, together with the _kill_gracefully
                // flag set next, comes ahead of SafeClose, so both are already set when the close
                // begins.
                try { _reconnectCts.Cancel(); }
                catch { }
                _kill_gracefully = true;
                // 1000 is the WebSocket normal-closure code, sent together with a reason text.
                try { _ws.SafeClose(1000, "Desktop Link requested disconnect"); }
                catch { }
            }
            // Stopping the input worker: _running is lowered, then _inputSignal is set so a worker
            // waiting on it wakes up and sees the flag. Join waits at most 500 ms, so closing does
            // not hang if the worker is slow to exit.
            _running = false;
            _inputSignal.Set();
            _inputWorker.Join(500);
        }

        /// <summary>
        /// On disposal, disposes the components container when disposing is true and it exists,
        /// then hands off to the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
