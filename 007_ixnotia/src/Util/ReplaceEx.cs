namespace ixnotia.Util
{
    /// <summary>
    /// 扩展string.replace
    /// </summary>
    public class ReplaceEx
    {
        /// <summary>
        /// 多次替换
        /// </summary>
        public static string ReReplace(string src, string pattern, string replacement)
        {
            return default;
        }
    }
}
