// Stand-in for Unity's PlayerPrefs (kept in memory, saved as JSON under Application.persistentDataPath).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private static string loadedFrom;

        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        private static void EnsureLoaded()
        {
            string path = FilePath;
            if (path == loadedFrom)
            {
                return;
            }
            loadedFrom = path;
            values.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            try
            {
                foreach (KeyValuePair<string, JToken> pair in JObject.Parse(File.ReadAllText(path)))
                {
                    switch (pair.Value.Type)
                    {
                        case JTokenType.Integer:
                            values[pair.Key] = (int)pair.Value;
                            break;
                        case JTokenType.Float:
                            values[pair.Key] = (float)pair.Value;
                            break;
                        default:
                            values[pair.Key] = (string)pair.Value;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("PlayerPrefs: cannot read " + path + ": " + e.Message);
            }
        }

        private static T Get<T>(string key, T defaultValue)
        {
            lock (sync)
            {
                EnsureLoaded();
                object value;
                return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
            }
        }

        private static void Set(string key, object value)
        {
            lock (sync)
            {
                EnsureLoaded();
                values[key] = value;
            }
        }

        public static int GetInt(string key)
        {
            return Get(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key)
        {
            return Get(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key)
        {
            return Get(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        public static void SetString(string key, string value)
        {
            Set(key, value ?? "");
        }

        public static bool HasKey(string key)
        {
            lock (sync)
            {
                EnsureLoaded();
                return values.ContainsKey(key);
            }
        }

        public static void DeleteAll()
        {
            lock (sync)
            {
                EnsureLoaded();
                values.Clear();
            }
        }

        /// <summary>
        /// Values reach the JSON file only through this method, and nothing in this stub calls it
        /// when the program exits, unlike Unity, which also writes PlayerPrefs to disk during
        /// application quit.
        /// </summary>
        public static void Save()
        {
            lock (sync)
            {
                EnsureLoaded();
                JObject json = new JObject();
                foreach (KeyValuePair<string, object> pair in values)
                {
                    json[pair.Key] = JToken.FromObject(pair.Value);
                }
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
                    File.WriteAllText(loadedFrom, json.ToString());
                }
                catch (Exception e)
                {
                    Debug.LogWarning("PlayerPrefs: cannot write " + loadedFrom + ": " + e.Message);
                }
            }
        }
    }
}
