/*
 * Checks password strings with regular expressions. Four helpers each report whether a string
 * holds at least one character of a class: the U+4E00 to U+9FA5 range, ASCII capitals, lowercase
 * letters or digits. Two validators combine them. IsStdPassword needs 8 characters and only
 * answers true or false. IsTrustPassword needs 6 and also writes a message for the first rule that
 * failed.
 */
using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    /// <summary>
    /// PasswordHelper
    /// </summary>
    public class PasswordHelper
    {
        /// <summary>
        /// 判断是否含有中文
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsHasChineseChars(string text)
        {
            // One character in this range anywhere is enough, since IsMatch looks for any match
            // and the + adds nothing. A null text throws ArgumentNullException.
            string pattern = @"[\u4e00-\u9fa5]+";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(text);
        }
        /// <summary>
        /// 判断是否有大写字母
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsHasCapChars(string text)
        {
            // Only ASCII A-Z counts; accented capitals such as É do not.
            string pattern = @"[A-Z]+";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(text);
        }
        /// <summary>
        /// 判断是否有小写字母
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsHasLowChars(string text)
        {
            // Only ASCII a-z counts, as with the capitals.
            string pattern = @"[a-z]+";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(text);
        }
        /// <summary>
        /// 判断是否有数字字符
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsHasNumChasrs(string text)
        {
            // Only ASCII 0-9 matches; full-width or other Unicode digits do not count.
            string pattern = @"[0-9]+";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(text);
        }

        /// <summary>
        /// 是否是标准密码:
        /// 密码验证规则为大于等于8个字符，必须包含大小写和数字
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsStdPassword(string password)
        {
            //添加验证密码是否是大小写和数字组成的
            if (password.Length < 8)
            {
                // The length check comes first, so a null password throws NullReferenceException
                // before any regex runs. Length counts UTF-16 code units, and symbols or spaces
                // are allowed.
                return false;
            }
            //含有中文
            bool hasChinese = PasswordHelper.IsHasChineseChars(password);
            //含有数字
            bool hasNum = PasswordHelper.IsHasNumChasrs(password);
            //包含大写字母
            bool hasCap = PasswordHelper.IsHasCapChars(password);
            //包含小写字母
            bool hasLow = PasswordHelper.IsHasLowChars(password);
            //且大于等于8个字符
            return !hasChinese && hasNum && hasCap && hasLow;
        }

        /// <summary>
        /// 密码信任验证
        /// </summary>
        /// <param name="password"></param>
        /// <param name="result">错误</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsTrustPassword(string password, ref string result)
        {
            //最短长度
            int minLength = 6;
            //添加验证密码是否是大小写和数字组成的
            if (password.Length < minLength)
            {
                // This rule uses 6 rather than 8, so "Abc123" passes here, while IsStdPassword
                // rejects it for having only 6 characters.
                result = string.Format(@"密码长度不能小于{0}个字符，请重新输入！", minLength);
                return false;
            }
            //含有中文
            bool hasChinese = PasswordHelper.IsHasChineseChars(password);
            // Rules are checked in order, and the first failure fills result and returns, so later
            // rules are not tested.
            if (hasChinese)
            {
                result = @"密码包含中文字符，请重新输入！";
                return false;
            }
            //含有数字
            bool hasNum = PasswordHelper.IsHasNumChasrs(password);
            if (!hasNum)
            {
                // Missing digits, capitals and lowercase letters share one message, so the caller
                // cannot tell which rule failed.
                result = @"密码必须包含数字和大小字母，请重新输入！";
                return false;
            }
            //包含大写字母
            bool hasCap = PasswordHelper.IsHasCapChars(password);
            //且包含小写字母
            if (!hasCap || !PasswordHelper.IsHasLowChars(password))
            {
                result = @"密码必须包含数字和大小字母，请重新输入！";
                return false;
            }
            // Both flags are true on reaching this line, so it returns true. result is written
            // only on failure and keeps the caller's value on success.
            return hasNum && hasCap;
        }
    }
}
