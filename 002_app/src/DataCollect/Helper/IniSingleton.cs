using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DataCollect.Helper
{
    /// <summary>
    /// 配置文件 app.ini beside the program: [Consts] LOGMAXQUENCE, [Mapper] company, and the values
    /// the program saves.
    /// </summary>
    public class IniSingleton
    {
        /// <summary>
        /// Created eagerly; every instance call shares m_Lock.
        /// </summary>
        static readonly IniSingleton m_Instance = new IniSingleton();
        static readonly object m_Lock = new object();

        public static string IniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app.ini");

        public static IniSingleton GetInstance() { return m_Instance; }

        /// <summary>The value of section/key converted to T; default(T) when the key is missing.</summary>
        public T GetIni<T>(string section, string key)
        {
            // The file is read again on each call, so outside edits are seen. The lock serialises
            // callers within this process only.
            lock (m_Lock) {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                if (index < 0) return default(T);
                // The value is everything after the first '=', trimmed: "a = b=c" gives "b=c".
                string value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
                // A missing key gives default(T), e.g. 0 for int and null for string. Text that
                // cannot be converted throws FormatException.
                return (T)Convert.ChangeType(value, typeof(T));
            }
        }

        public void Write(string section, string key, string value)
        {
            lock (m_Lock) {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                if (index >= 0) {
                    // The line is rewritten without its original spacing: "a = 1" becomes "a=1".
                    lines[index] = key + "=" + value;
                }
                else {
                    int head = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                    if (head < 0) {
                        lines.Add("[" + section + "]");
                        head = lines.Count - 1;
                    }
                    // A new key goes directly under its section header, so it becomes the first
                    // key of that section.
                    lines.Insert(head + 1, key + "=" + value);
                }
                // The whole file is rewritten as UTF-8. Unrelated lines are kept because they are
                // carried over.
                File.WriteAllLines(IniFile, lines, Encoding.UTF8);
            }
        }

        public void WriteIni(string section, string key, string value)
        {
            Write(section, key, value);
        }

        static List<string> ReadLines()
        {
            return File.Exists(IniFile) ? new List<string>(File.ReadAllLines(IniFile, Encoding.UTF8)) : new List<string>();
        }

        static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++) {
                string line = lines[i].Trim();
                // Any line starting with "[" switches section. Keys match case-sensitively after
                // trimming, and the first match wins.
                if (line.StartsWith("[")) {
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key) {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>界面设置 (same ini file)</summary>
    public class MyPointer
    {
        public static IniSingleton GetInstance() { return IniSingleton.GetInstance(); }
    }

    public static class StringExtensions
    {
        public static bool isIn(this string value, params string[] list)
        {
            // Exact, case-sensitive comparison.
            return Array.IndexOf(list, value) >= 0;
        }
    }

    public class os
    {
        /// <summary>剩余天数: days from now to the end time, to one decimal</summary>
        public string CalcStandMsec(DateTime now, DateTime end)
        {
            // 3.46 days gives "3.5". The value is negative after the end time and uses the current
            // culture's decimal separator.
            return Math.Round((end - now).TotalDays, 1).ToString();
        }
    }
}
