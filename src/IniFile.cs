using System;
using System.Collections.Generic;
using System.IO;

namespace TimeTracker
{
    /// <summary>
    /// The add-in's configuration file (CONFIG_FILE_NAME beside the add-in), in ini format:
    /// [ProjectServer] URL=..., [NLB] Server1=..., Server2=..., Port=...
    /// Section and key names are matched without regard to case; values are trimmed.
    /// </summary>
    public class IniFile
    {
        public readonly string PS_SECTION = "ProjectServer";
        public readonly string PS_URL = "URL";
        public readonly string NLB_SECTION = "NLB";
        public readonly string NLB_NAME1 = "Server1";
        public readonly string NLB_NAME2 = "Server2";
        public readonly string NLB_PORT = "Port";

        private string path;

        public IniFile(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// True when the file exists and holds the Project Server section
        /// </summary>
        public bool CheckIniFile()
        {
            if (!File.Exists(path))
                return false;
            foreach (string line in File.ReadAllLines(path))
            {
                if (IsSection(line, PS_SECTION))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Value of the key, or an empty string when the file, section or key is missing
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(path))
                return string.Empty;
            bool inSection = false;
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                if (text.StartsWith("["))
                {
                    inSection = IsSection(text, section);
                    continue;
                }
                int eq = text.IndexOf('=');
                if (inSection && eq > 0 && text.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return text.Substring(eq + 1).Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the key, adding the section or the key where they are missing
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int sectionLine = -1;
            int insertAt = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("["))
                {
                    if (sectionLine != -1)
                        break;
                    if (IsSection(text, section))
                    {
                        sectionLine = i;
                        insertAt = i + 1;
                    }
                    continue;
                }
                if (sectionLine == -1)
                    continue;
                if (text.Length > 0)
                    insertAt = i + 1;
                int eq = text.IndexOf('=');
                if (eq > 0 && text.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines.ToArray());
                    return;
                }
            }
            if (sectionLine == -1)
                lines.Add("[" + section + "]");
            lines.Insert(sectionLine == -1 ? lines.Count : insertAt, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray());
        }

        private static bool IsSection(string line, string section)
        {
            return line.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }
    }
}
