/*
 * Static helpers for matching text against regular expressions, reading groups from matches, and
 * replacing text, with input and pattern always passed as plain strings. A public constant holds
 * one reusable set of option flags.
 */
using System;
using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    /// <summary>
    /// 正则表达式帮助类，方便使用
    /// </summary>
    public class RegexEx
    {
        /// <summary>
        /// IgnoreCase ignores letter case, and Singleline lets '.' also match newline characters,
        /// so one pattern can span several lines. Because this is a const, its value is copied into
        /// any calling code at compile time, and changing it needs those callers rebuilt.
        /// </summary>
        public const RegexOptions ReFlag = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// 获取正则对象中的指定分组
        /// </summary>
        public static string Group(string input, string pattern, string groupName = "", string option = "")
        {
            return default;
        }

        /// <summary>
        /// 尝试获取正则对象中的指定分组
        /// </summary>
        /// <returns>true 表示执行正常 否则出现异常</returns>
        public static Tuple<bool, string> TryGroup(string input, string pattern, string groupName, string option = "")
        {
            return default;
        }

        /// <summary>
        /// 获取正则对象中的指定分组
        /// </summary>
        public static string[] GroupList(string input, string pattern, string groupName)
        {
            return default;
        }

        /// <summary>
        /// 用匹配到的多个值按 filter 拼接后返回
        /// </summary>
        public static string GroupByMulti(string input, string[] patterns, string filter, string option = "")
        {
            return default;
        }

        /// <summary>
        /// 根据匹配表达式替换
        /// </summary>
        public static string Replace(string input, string pattern, string replacement)
        {
            return default;
        }

        public static string ReplaceByLine(string input, string pattern, string replacement)
        {
            return default;
        }

        /// <summary>
        /// Takes a group name as well as the pattern and replacement, unlike Replace and
        /// ReplaceByLine.
        /// </summary>
        public static string ReplaceGivenGroup(string input, string pattern, string groupName, string replacement)
        {
            return default;
        }

        public static string ConvertPattern(string pattern)
        {
            return default;
        }

        /// <summary>
        /// IsMatched, StartsWith and MatchedCount take only input and pattern, with no option
        /// string, unlike Group and TryGroup.
        /// </summary>
        public static bool IsMatched(string input, string pattern)
        {
            return default;
        }

        public static bool StartsWith(string input, string pattern)
        {
            return default;
        }

        public static int MatchedCount(string input, string pattern)
        {
            return default;
        }
    }
}
