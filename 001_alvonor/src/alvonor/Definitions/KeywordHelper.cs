namespace alvonor.Definitions
{
    /// <summary>
    /// 保留关键词（SqlLikeHelper.GetSafedKeyword 把它们换成空格）
    /// </summary>
    public class KeywordHelper
    {
        /// <summary>
        /// These are consts, so other assemblies compile the text in and must be rebuilt when a
        /// value changes.
        /// </summary>
        public const string ALLKey = "全部";
        public const string NONEKey = "无";
        public const string MISKey = "缺失";
    }
}
