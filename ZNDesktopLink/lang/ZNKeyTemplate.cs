/*
 * Stores hotkey settings as string name/value pairs under one per-user registry key and turns a
 * stored comma-separated key combination into display text. SetupKeyConfig creates the key on
 * first run and later only adds names that are absent, so changed values survive; ReadKeyConfig
 * reads every value back and WriteKeyConfig overwrites them. ParseKeyCode maps each part through
 * the protected _keys table, which a subclass has to fill first. The public hotkey fields are not
 * read or written by any method here.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZN_Desktop_Link.lang
{
    internal class ZNKeyTemplate
    {
        public string menuFlipHotkey;
        public string cooldownHotkey;
        public string huntHotkey;
        public string bpmTapHotkey;
        public string bpmResetHotkey;

        public string audioHotkey;
        public string freezingHotkey;
        public string radiationHotkey;
        public string orbsHotkey;
        public string writingHotkey;
        public string ultravioletHotkey;
        public string emf5Hotkey;

        public string candleHotkey;
        public string remHotkey;
        public string lightsHotkey;
        public string radioHotkey;

        public string resetHotkey;

        public string overlayHotkey;

        public string ghostOverlayHotkey;
        public string ghostInfoOverlayHotkey;
        public string checklistOverlayHotkey;

        public string chatHotkey;

        public string cycleGhostUpHotkey;
        public string cycleGhostDownHotkey;
        public string cycleSelectGhostHotkey;
        public string notGhostHotkey;

        public string cycleSanityUpHotkey;
        public string cycleSanityDownHotkey;

        public string mapShowHotkey;
        public string cycleMapUpHotkey;
        public string cycleMapDownHotkey;
        public string toggleEventMapsHotkey;

        /// <summary>
        /// Maps stored key tokens to display text; nothing here assigns it, so ParseKeyCode throws
        /// NullReferenceException until a subclass does.
        /// </summary>
        protected Dictionary<string, string> _keys;

        public void SetupKeyConfig(Dictionary<string, string> key_codes)
        {
            // Key configurations
            RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ElvoNex\\VELBELIO-Desktop-Link-TOS", true);
            string[] subValues;
            // OpenSubKey returns null when the key doesn't exist, so the first run creates it and
            // writes every default without any merging.
            if (settingsKey == null)
            {
                settingsKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\ElvoNex\\VELBELIO-Desktop-Link-TOS");
                foreach (KeyValuePair<string, string> key in key_codes)
                {
                    settingsKey.SetValue(key.Key, key.Value);
                }
                settingsKey.Close();
                return;
            }

            subValues = settingsKey.GetValueNames();
            // Adds only defaults whose names are absent; existing values, and names not in
            // key_codes, are left as they are.
            foreach (KeyValuePair<string, string> key in key_codes)
            {
                if (!subValues.Contains(key.Key))
                {
                    settingsKey.SetValue(key.Key, key.Value);
                }
            }
            settingsKey.Close();
        }

        public Dictionary<string, string> ReadKeyConfig()
        {
            Dictionary<string, string> keys = new Dictionary<string, string>();
            RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ElvoNex\\VELBELIO-Desktop-Link-TOS");

            // If SetupKeyConfig has never run, settingsKey is null and this throws; each value is
            // returned through ToString, so a DWORD comes back as decimal text.
            string[] subValues = settingsKey.GetValueNames();
            foreach (string valueName in subValues)
            {
                keys.Add(valueName, settingsKey.GetValue(valueName).ToString());
            }
            settingsKey.Close();

            return keys;
        }

        public void WriteKeyConfig(Dictionary<string, string> key_codes)
        {
            // Key configurations
            RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ElvoNex\\VELBELIO-Desktop-Link-TOS", true);
            if (settingsKey == null) return;
            // WriteKeyConfig does nothing if the key isn't there yet, and the checklist entry is
            // never written back.
            foreach (KeyValuePair<string, string> key in key_codes.ToArray())
            {
                if (key.Key != "checklist") { // Checklist Config is Invalid
                    settingsKey.SetValue(key.Key, key.Value);
                }
            }
            settingsKey.Close();
        }

        public virtual string ParseKeyCode(string key_data)
        {
            string key1 = null;
            string key2 = null;
            string key3 = null;

            string[] modOnly = { "ctrl", "rctrl", "shift", "rshift", "alt", "ralt" };

            // Input lists modifiers first: 'ctrl,shift,A' has three parts, giving key2 'ctrl',
            // key3 'shift' and key_data 'A'. Each branch leaves key_data as a single part, so at
            // most one branch matches; five or more parts match none and the whole string is
            // looked up as one token.
            if (key_data.Split(',').Length == 2)
            { // 1 modifier
                key3 = key_data.Split(',')[0].Trim();
                key_data = key_data.Split(',')[1].Trim();
            }

            if (key_data.Split(',').Length == 3)
            { // 2 modifiers
                key2 = key_data.Split(',')[0].Trim();
                key3 = key_data.Split(',')[1].Trim();
                key_data = key_data.Split(',')[2].Trim();
            }

            if (key_data.Split(',').Length == 4)
            { // 3 modifiers
                key1 = key_data.Split(',')[0].Trim();
                key2 = key_data.Split(',')[1].Trim();
                key3 = key_data.Split(',')[2].Trim();
                key_data = key_data.Split(',')[3].Trim();
            }

            // TryGetValue writes null on a miss, so an unknown token becomes null, and an unknown
            // modifier below concatenates as an empty segment.
            _keys.TryGetValue(key_data, out key_data);

            if (key1 != null)
            {
                _keys.TryGetValue(key1, out key1);
                _keys.TryGetValue(key2, out key2);
                _keys.TryGetValue(key3, out key3);

                key_data = key_data + "+" + key3 + "+" + key2 + "+" + key1;
            }
            else if (key2 != null)
            {
                _keys.TryGetValue(key2, out key2);
                _keys.TryGetValue(key3, out key3);

                // Output puts the main key first and reverses the modifiers: 'ctrl,shift,A' gives
                // map(A)+map(shift)+map(ctrl).
                key_data = key_data + "+" + key3 + "+" + key2;
            }
            else if (key3 != null)
            { // mods
                _keys.TryGetValue(key3, out key3);

                // Compared after mapping: if the single modifier's display text is itself a bare
                // modifier name, the main key is dropped and only that text is returned.
                if (modOnly.Contains(key3))
                {
                    key_data = key3;
                }
                else
                {
                    key_data = key_data + "+" + key3;
                }
            }

            return key_data;
        }
    }
}
