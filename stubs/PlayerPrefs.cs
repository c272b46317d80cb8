// Stand-in for the Unity engine's PlayerPrefs, which can't be had outside the engine: int, float
// and string keys, kept by Save in the file that the environment variable PLAYERPREFS names
// (playerprefs.txt in the working folder where it is unset), and read again at the next start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> keys = new Dictionary<string, object>();

        static string file { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt"; } }

        /// <summary>
        /// Each line of the file is a key's type, its name and its value, tab-separated.
        /// </summary>
        internal static void load()
        {
            keys.Clear();
            if (!File.Exists(file))
            {
                return;
            }
            foreach (var fields in File.ReadAllLines(file).Select(l => l.Split('\t')))
            {
                switch (fields[0])
                {
                    case "int":
                        keys[fields[1]] = int.Parse(fields[2], CultureInfo.InvariantCulture);
                        break;
                    case "float":
                        keys[fields[1]] = float.Parse(fields[2], CultureInfo.InvariantCulture);
                        break;
                    default:
                        keys[fields[1]] = fields[2];
                        break;
                }
            }
        }

        public static void Save()
        {
            File.WriteAllLines(file, keys.Select(k => (k.Value is int ? "int" : k.Value is float ? "float" : "string") + "\t" + k.Key + "\t" + Convert.ToString(k.Value, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// A missing key, or one of another type, gives the default.
        /// </summary>
        static T get<T>(string key, T defaultValue)
        {
            object value;
            if (keys.TryGetValue(key, out value) && value is T)
            {
                return (T)value;
            }
            return defaultValue;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return get(key, defaultValue);
        }

        public static float GetFloat(string key, float defaultValue = 0)
        {
            return get(key, defaultValue);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            keys[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            keys[key] = value;
        }

        public static void SetString(string key, string value)
        {
            keys[key] = value;
        }
    }
}
