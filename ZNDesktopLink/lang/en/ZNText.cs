/*
 * Supplies the English display text for the interface, filled once by the constructor into the
 * inherited _texts dictionary. Keys in [[section.name]] form cover the intro, connect, running,
 * setting, overlay and end screens, while plain keys map evidence and ghost names to themselves so
 * bare names can go through the same lookup. Translate replaces the base lookup so that a phrase
 * with no entry returns the literal string "error" instead of throwing.
 */
using System.Collections.Generic;
using System.IO;

namespace ZN_Desktop_Link.lang.en
{
    /// <summary>
    /// The base class leaves _texts unset, so lookups only work on a subclass instance whose
    /// constructor fills it, as this one does.
    /// </summary>
    internal class ZNText : ZNTextTemplate
    {
        public ZNText():base()
        {
            // The collection initializer calls Add for each pair, so a repeated key anywhere in
            // the list throws ArgumentException when a ZNText is constructed. Ghost names appear
            // both under an [[overlay.*]] key and as plain keys, so a new ghost needs both entries
            // to translate either way. Values are kept verbatim, including trailing spaces and \n
            // newlines. The [[error]] value holds {0} and {1} placeholders for string.Format with
            // two arguments, so any literal brace added to it must be doubled.
            _texts = new Dictionary<string, string>
                {
                    // ***==== BEGIN INTRO PAGE ====***
                    { "[[intro.sub_title]]", "Unofficial TOS Cheat Sheet" },
                    { "[[intro.title]]", "Desktop Link (for TOS!)" },
                    { "[[intro.start_button]]", "Start" },
                    { "[[intro.update_button]]", "Update" },
                    { "[[intro.update_message]]", " is available!" },
                    { "[[intro.update_error_message]]", "Failed to check for updates" },
                    // ***==== BEGIN CONNECT PAGE ====***
                    { "[[connect.title]]", "Connect to Cheat Sheet" },
                    { "[[connect.link]]", "Link ID:" },
                    { "[[connect.connect_button]]", "Connect" },
                    { "[[connect.error_message]]", "Invalid Link ID" },
                    { "[[connect.update_error_message]]", "Error: Could not update!" },
                    // ***==== BEGIN CONFIG PAGE ====***
                    { "[[running.title]]", "Connected!" },
                    { "[[running.menu_flip]]", "Menu Flip Hotkey" },
                    { "[[running.timer]]", "Smudge Timer Hotkey" },
                    { "[[running.cooldown_timer]]", "Cooldown Timer Hotkey" },
                    { "[[running.hunt_timer]]", "Hunt Timer Hotkey" },
                    { "[[running.bpm_tap]]", "BPM 'Tap' Hotkey" },
                    { "[[running.bpm_reset]]", "BPM 'Reset' Hotkey" },
                    { "[[running.emf5]]", "EMF 5 Hotkey" },
                    { "[[running.ultraviolet]]", "Ultraviolet Hotkey" },
                    { "[[running.writing]]", "Writing Hotkey" },
                    { "[[running.freezing]]", "Freezing Hotkey" },
                    { "[[running.dots]]", "DOTs Hotkey" },
                    { "[[running.ghostorbs]]", "Ghost Orbs Hotkey" },
                    { "[[running.spiritbox]]", "Spirit Box Hotkey" },
                    { "[[running.reset]]", "Reset/Save Hotkey" },
                    { "[[running.change]]", "Change" },
                    { "[[running.listening]]", "Listening..." },
                    { "[[running.disconnect_button]]", "Disconnect" },
                    { "[[running.show_overlay]]", "Show Overlay [ctrl+`]" },
                    { "[[running.show_ghost_overlay]]", "Show Ghost Overlay [alt+`]" },
                    { "[[running.show_ghost_info]]", "Show Ghost Info [alt+1]" },
                    { "[[setting.title]]", "Settings" },
                    { "[[setting.opacity]]", "Opacity:" },
                    { "[[setting.text_color]]", "Txt:" },
                    { "[[setting.background_color]]", "Bg:" },
                    { "[[setting.transparent_background]]", "Transparent Background" },
                    { "[[setting.stream_friendly]]", "Stream Friendly" },
                    { "[[setting.show_evidence]]", "Show Evidence" },
                    { "[[setting.use_legacy_layout]]", "Use Legacy Layout" },
                    { "[[setting.reset_timer_on_key]]", "Reset Timer On Key" },
                    { "[[setting.back]]", "Back" },
                    { "[[setting.position]]", "Pos:" },
                    { "[[setting.position.tip]]", "Click + Drag\nto move overlay" },
                    { "[[overlay.smudge]]", "Smudge" },
                    { "[[overlay.cooldown]]", "Cooldown" },
                    { "[[overlay.hunt]]", "Hunt" },
                    { "[[overlay.bpm]]", "Speed " },
                    { "[[overlay.speed]]", "Speed" },
                    { "[[overlay.audio]]", "Audio" },
                    { "[[overlay.freezing]]", "Freezing" },
                    { "[[overlay.radiation]]", "Radiation" },
                    { "[[overlay.writing]]", "Writing" },
                    { "[[overlay.uv]]", "UV" },
                    { "[[overlay.emf20+]]", "EMF 20+" },
                    { "[[overlay.notselected]]", "None Selected!" },
                    { "[[overlay.ataphoi]]", "Ataphoi" },
                    { "[[overlay.banshee]]", "Banshee" },
                    { "[[overlay.bhoot]]", "Bhoot" },
                    { "[[overlay.demon]]", "Demon" },
                    { "[[overlay.doppelganger]]", "Doppelganger" },
                    { "[[overlay.hupia]]", "Hupia" },
                    { "[[overlay.iblis]]", "Iblis" },
                    { "[[overlay.marid]]", "Marid" },
                    { "[[overlay.nasnas]]", "Nasnas" },
                    { "[[overlay.phantom]]", "Phantom" },
                    { "[[overlay.poltergeist]]", "Poltergeist" },
                    { "[[overlay.puca]]", "Puca" },
                    { "[[overlay.revenant]]", "Revenant" },
                    { "[[overlay.shura]]", "Shura" },
                    { "[[overlay.skia]]", "Skia" },
                    { "[[overlay.sluagh]]", "Sluagh" },
                    { "[[overlay.strigoi]]", "Strigoi" },
                    { "[[overlay.tantalus]]", "Tantalus" },
                    { "[[overlay.tariaksuq]]", "Tariaksuq" },
                    { "[[overlay.echo]]", "Echo" },
                    { "[[overlay.forgotten]]", "Forgotten" },
                    { "[[overlay.wiederganger]]", "Wiederganger" },
                    { "[[overlay.wewegombel]]", "Wewe Gombel" },
                    { "[[overlay.wisp]]", "Wisp" },
                    { "[[overlay.wraith]]", "Wraith" },
                    { "[[overlay.noneselected!]]", "Select Ghost!" },
                    { "[[overlay.ghostinfo]]", "Click a ghost to see its tells and behaviors\n(Use ' [ ' and ' ] ' to cycle through ghosts)" },
                    // ***==== BEGIN END PAGE ====***
                    { "[[end.title]]", "You have been disconnected!" },
                    { "[[end.reconnect_button]]", "Reconnect" },
                    { "[[end.exit_button]]", "Exit" },
                    // ***==== EVIDENCE AND GHOST NAMES ON THEIR OWN (FOR MAPPING) ====***
                    { "Audio", "Audio" },
                    { "Freezing", "Freezing" },
                    { "Radiation", "Radiation" },
                    { "Writing", "Writing" },
                    { "UV", "UV" },
                    { "EMF 20+", "EMF 20+" },
                    { "Ghost Orbs", "Ghost Orbs" },

                    { "Ataphoi", "Ataphoi" },
                    { "Banshee", "Banshee" },
                    { "Bhoot", "Bhoot" },
                    { "Demon", "Demon" },
                    { "Doppelganger", "Doppelganger" },
                    { "Hupia", "Hupia" },
                    { "Iblis", "Iblis" },
                    { "Marid", "Marid" },
                    { "Nasnas", "Nasnas" },
                    { "Phantom", "Phantom" },
                    { "Poltergeist", "Poltergeist" },
                    { "Puca", "Puca" },
                    { "Revenant", "Revenant" },
                    { "Shura", "Shura" },
                    { "Skia", "Skia" },
                    { "Sluagh", "Sluagh" },
                    { "Strigoi", "Strigoi" },
                    { "Tantalus", "Tantalus" },
                    { "Tariaksuq", "Tariaksuq" },
                    { "Echo", "Echo" },
                    { "Forgotten", "Forgotten" },
                    { "Wiederganger", "Wiederganger" },
                    { "Wewe Gombel", "Wewe Gombel" },
                    { "Wisp", "Wisp" },
                    { "Wraith", "Wraith" },
                    { "[[error]]", "Error:\n{0}\n\nServer Message:\n{1}\n\nIf this error occurs while trying to connect, clear your browser's cache and try again!\n\nNeed Help?\nFind us at https://discord.gg/EXAMPLE" },
                };
        }

        /// <summary>
        /// For example, Translate("[[intro.title]]") returns "Desktop Link (for TOS!)", while
        /// Translate("[[nope]]") returns "error" where the base class would throw
        /// KeyNotFoundException.
        /// </summary>
        public override string Translate(string phrase)
        {
            try
            {
                // The lookup uses the dictionary's default comparer, which is ordinal and
                // case-sensitive: "Banshee" hits, "banshee" falls to the catch.
                return _texts[phrase];
            }
            catch
            {
                // The bare catch also covers a null phrase, for which the indexer throws
                // ArgumentNullException, so null also comes back as "error".
                return "error";
            }
        }
    }
}
