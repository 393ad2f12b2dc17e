// Stand-in for the Unity engine's PlayerPrefs: values held in memory; Save writes them to one file
// beside the running program, and the first read loads that file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly string path = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(path))
                        foreach (string line in File.ReadAllLines(path))
                        {
                            string[] part = line.Split('\t', 3);
                            values[part[1]] = part[0] == "f" ? float.Parse(part[2], CultureInfo.InvariantCulture) : part[2];
                        }
                }
                return values;
            }
        }

        public static float GetFloat(string key) => Values.TryGetValue(key, out object value) && value is float f ? f : 0;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static string GetString(string key) => Values.TryGetValue(key, out object value) && value is string s ? s : "";

        public static void SetString(string key, string value) => Values[key] = value;

        /// <summary>
        /// Only the in-memory set is emptied. The file keeps its lines until the next Save
        /// overwrites it, and this run never reads it again, whereas Unity's DeleteAll removes the
        /// stored keys themselves.
        /// </summary>
        public static void DeleteAll() => values = new Dictionary<string, object>();

        public static void Save()
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in Values)
                lines.Add(pair.Value is float f
                    ? "f\t" + pair.Key + "\t" + f.ToString("R", CultureInfo.InvariantCulture)
                    : "s\t" + pair.Key + "\t" + pair.Value);
            File.WriteAllLines(path, lines);
        }
    }
}
