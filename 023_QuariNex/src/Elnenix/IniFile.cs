using System;
using System.Collections.Generic;
using System.IO;

namespace Elnenix
{
    // IniFile - a plain INI file ("[section]" lines, then "key=value" lines).
    // A missing file, section or key reads as an empty string; a write creates what is missing.
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public string ReadValue(string section, string key)
        {
            if(!File.Exists(path)) return "";

            string current = null;
            foreach(string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if(line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                    continue;
                }
                int eq = line.IndexOf('=');
                if(eq > 0 && Same(current, section) && Same(line.Substring(0, eq).Trim(), key))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string current = null;
            int sectionEnd = -1;

            for(int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if(line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                    if(Same(current, section)) sectionEnd = i + 1;
                    continue;
                }
                if(!Same(current, section)) continue;
                if(line != "") sectionEnd = i + 1;
                int eq = line.IndexOf('=');
                if(eq > 0 && Same(line.Substring(0, eq).Trim(), key))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines);
                    return;
                }
            }

            if(sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
                lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines);
        }

        private static bool Same(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
