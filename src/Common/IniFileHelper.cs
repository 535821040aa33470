/*
 * Reads and writes INI files ("[section]" headers and "key=value" lines) as plain text, UTF-8.
 * A value is read from the first matching key of the first matching section; a write replaces
 * that line, or adds the key (and the section) when missing, creating the file if needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LanteNix.Common
{
    public class IniFileHelper
    {
        private static readonly object locker = new object();

        public static string INIGetStringValue(string iniFile, string section, string key, string defaultValue)
        {
            lock (locker)
            {
                if (!File.Exists(iniFile))
                {
                    return defaultValue;
                }
                string current = null;
                foreach (string raw in File.ReadAllLines(iniFile, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    if (current == section && eq > 0 && line.Substring(0, eq).Trim() == key)
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
                return defaultValue;
            }
        }

        public static bool INIWriteValue(string iniFile, string section, string key, string value)
        {
            lock (locker)
            {
                try
                {
                    List<string> lines = File.Exists(iniFile) ? new List<string>(File.ReadAllLines(iniFile, Encoding.UTF8)) : new List<string>();
                    string current = null;
                    int sectionEnd = -1;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        string line = lines[i].Trim();
                        if (line.StartsWith("[") && line.EndsWith("]"))
                        {
                            if (current == section)
                            {
                                break;
                            }
                            current = line.Substring(1, line.Length - 2).Trim();
                            if (current == section)
                            {
                                sectionEnd = i + 1;
                            }
                            continue;
                        }
                        int eq = line.IndexOf('=');
                        if (current == section)
                        {
                            if (eq > 0 && line.Substring(0, eq).Trim() == key)
                            {
                                lines[i] = key + "=" + value;
                                File.WriteAllLines(iniFile, lines.ToArray(), Encoding.UTF8);
                                return true;
                            }
                            if (line.Length > 0)
                            {
                                sectionEnd = i + 1;
                            }
                        }
                    }
                    if (sectionEnd < 0)
                    {
                        lines.Add("[" + section + "]");
                        sectionEnd = lines.Count;
                    }
                    lines.Insert(sectionEnd, key + "=" + value);
                    File.WriteAllLines(iniFile, lines.ToArray(), Encoding.UTF8);
                    return true;
                }
                catch (Exception ex)
                {
                    LogUtil.WriteException(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Creates an account's empty settings file.
        /// </summary>
        public static void CreateNewApFeile(string iniFile)
        {
            File.WriteAllText(iniFile, string.Empty, Encoding.UTF8);
        }

        /// <summary>
        /// Creates the program's empty settings file.
        /// </summary>
        public static void CreatIniFile()
        {
            File.WriteAllText(CommonSysPara.iniFilePath, string.Empty, Encoding.UTF8);
        }
    }
}
