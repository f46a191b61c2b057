// Stand-in of the mod loader's (BepInEx) config file: "[Section]" headers and "Key = Value" lines.
using System;
using System.Collections.Generic;
using System.IO;

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }

    public class ConfigFile
    {
        private readonly Dictionary<string, string> m_values = new();

        public ConfigFile(string path)
        {
            if (!File.Exists(path)) return;
            string section = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line[1..^1].Trim();
                else if (line.Contains('=') && !line.StartsWith("#"))
                {
                    int eq = line.IndexOf('=');
                    m_values[section + "." + line[..eq].Trim()] = line[(eq + 1)..].Trim();
                }
            }
        }

        /// <summary>
        /// Bind here never writes the file, so a missing file stays missing; BepInEx saves each
        /// bound setting with its default to the config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var entry = new ConfigEntry<T> { Value = defaultValue };
            if (m_values.TryGetValue(section + "." + key, out string text))
                entry.Value = (T)Convert.ChangeType(text, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            return entry;
        }
    }
}
