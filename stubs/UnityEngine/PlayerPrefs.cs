// Stand-in for the Unity engine: PlayerPrefs, kept in a file beside the program, read at first
// use and written at Save and at process exit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
        static Dictionary<string, string> prefs;

        /// <summary>Each value is kept with its type: "i:", "f:" or "s:" before it.</summary>
        static Dictionary<string, string> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = File.Exists(file)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                        : new Dictionary<string, string>();
                    AppDomain.CurrentDomain.ProcessExit += (sender, args) => Save();
                }
                return prefs;
            }
        }

        static string Get(string key, string type)
        {
            return Prefs.TryGetValue(key, out string value) && value.StartsWith(type) ? value.Substring(2) : null;
        }

        public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
        public static int GetInt(string key) { string v = Get(key, "i:"); return v == null ? 0 : int.Parse(v, CultureInfo.InvariantCulture); }
        public static float GetFloat(string key) { string v = Get(key, "f:"); return v == null ? 0f : float.Parse(v, CultureInfo.InvariantCulture); }
        public static string GetString(string key) { return Get(key, "s:") ?? ""; }
        public static void SetInt(string key, int value) { Prefs[key] = "i:" + value.ToString(CultureInfo.InvariantCulture); }
        public static void SetFloat(string key, float value) { Prefs[key] = "f:" + value.ToString("R", CultureInfo.InvariantCulture); }
        public static void SetString(string key, string value) { Prefs[key] = "s:" + value; }
        public static void DeleteAll() { Prefs.Clear(); }

        public static void Save()
        {
            if (prefs != null) File.WriteAllText(file, JsonSerializer.Serialize(prefs));
        }
    }
}
