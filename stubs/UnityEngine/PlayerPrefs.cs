// Plain stand-in of UnityEngine.PlayerPrefs: values kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Get<T>(string key, T d) { object v; return values.TryGetValue(key, out v) && v is T ? (T)v : d; }

        public static string GetString(string key) { return Get(key, ""); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { values[key] = value; }
        internal static void DeleteAll() { values.Clear(); }
    }
}
