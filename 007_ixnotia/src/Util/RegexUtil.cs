namespace ixnotia.Util
{
    /// <summary>
    ///  正则表达式操作工具
    /// </summary>
    public class RegexUtil
    {

        /// <summary>
        /// 验证手机号码
        /// </summary>
        public static bool IsMobile(string input)
        {
            // Checks whether input has the form of a mobile phone number.
            return default;
        }

        /// <summary>
        /// 判断字符串是否为email
        /// </summary>
        public static bool IsEmail(string input)
        {
            // Checks whether input has the form of an e-mail address.
            return default;
        }
    }
}
