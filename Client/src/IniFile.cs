using System;
using System.Collections.Generic;
using System.IO;

namespace Client
{
    /// <summary>
    /// Reads and writes an ini file in managed code: "[Section]" lines and "Key=Value" lines,
    /// names compared without case.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int end;
            int at = Find(lines, Section, Key, out end);
            if (at >= 0)
            {
                lines[at] = Key + "=" + Value;
            }
            else if (end < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                lines.Insert(end, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Returns an empty string when the file, the section or the key is absent.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = ReadLines();
            int end;
            int at = Find(lines, Section, Key, out end);
            return at < 0 ? "" : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// Returns the line of the key within the section, or -1; end is the line after the
        /// section's last entry, or -1 when the section is absent.
        /// </summary>
        private static int Find(List<string> lines, string section, string key, out int end)
        {
            end = -1;
            bool inside = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inside = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inside)
                    {
                        end = i + 1;
                    }
                }
                else if (inside && line.Length > 0)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                    end = i + 1;
                }
            }
            return -1;
        }
    }
}
