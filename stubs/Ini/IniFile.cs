// Stand-in for the outside Ini.IniFile class, a thin wrapper around the Windows profile functions
// GetPrivateProfileString and WritePrivateProfileString, which do not exist outside Windows. This
// is a small managed reader and writer that behaves like those functions where BRO relies on
// them: a missing file, section or key reads as "", names compare without regard to case, values
// are trimmed, and a write creates the file and the section when they are not there yet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ini
{
    public class IniFile
    {
        // Windows writes profile files in the ANSI code page; 1252 is the one of Dutch Windows,
        // so files stay interchangeable with files made there.
        private static readonly Encoding IniEncoding = Encoding.GetEncoding(1252);

        private string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Writes Key=Value in Section. An existing key is replaced in place, a new key goes after
        /// the last entry of its section, and a new section goes at the end of the file.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path, IniEncoding));
            }

            string newLine = Key + "=" + Value;
            int sectionLine = FindSection(lines, Section);
            if (sectionLine == -1)
            {
                lines.Add("[" + Section + "]");
                lines.Add(newLine);
            }
            else
            {
                int insertAt = sectionLine + 1;
                bool replaced = false;
                for (int i = sectionLine + 1; i < lines.Count && !IsSectionHeader(lines[i]); i++)
                {
                    if (KeyOf(lines[i]) != null && string.Equals(KeyOf(lines[i]), Key.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = newLine;
                        replaced = true;
                        break;
                    }
                    if (lines[i].Trim().Length > 0)
                    {
                        insertAt = i + 1;
                    }
                }
                if (!replaced)
                {
                    lines.Insert(insertAt, newLine);
                }
            }
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", IniEncoding);
        }

        /// <summary>
        /// Reads the value of Key in Section, trimmed and without enclosing quotes. A missing
        /// file, section or key gives "".
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string[] lines = File.ReadAllLines(path, IniEncoding);
            int sectionLine = FindSection(lines, Section);
            if (sectionLine == -1)
            {
                return "";
            }
            for (int i = sectionLine + 1; i < lines.Length && !IsSectionHeader(lines[i]); i++)
            {
                if (KeyOf(lines[i]) != null && string.Equals(KeyOf(lines[i]), Key.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    string value = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
                    if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                    {
                        value = value.Substring(1, value.Length - 2);
                    }
                    return value;
                }
            }
            return "";
        }

        private static int FindSection(IList<string> lines, string Section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSectionHeader(lines[i]) && string.Equals(lines[i].Trim().TrimStart('[').Split(']')[0].Trim(), Section.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static bool IsSectionHeader(string line)
        {
            return line.TrimStart().StartsWith("[");
        }

        // The key of a "key=value" line, or null for a comment, a blank line or a line without '='.
        private static string KeyOf(string line)
        {
            if (line.TrimStart().StartsWith(";") || line.IndexOf('=') == -1)
            {
                return null;
            }
            return line.Substring(0, line.IndexOf('=')).Trim();
        }
    }
}
