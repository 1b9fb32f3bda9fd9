namespace alvonor.States
{
    /// <summary>
    /// Called from static constructors; does nothing.
    /// </summary>
    public class ConnectionAnnotationStatus
    {
        public static void EnableAnnotation() { }
        public static void PublishAnnotation() { }
        public static void AwakeAnnotation() { }
    }
}

namespace alvonor.Definitions
{
    /// <summary>
    /// Called from static constructors; does nothing.
    /// </summary>
    public class HelperSetterDef
    {
        public static void InsertMap() { }
    }

    /// <summary>
    /// 保留关键词（SqlLikeHelper.GetSafedKeywrod 把它们换成空格）
    /// </summary>
    public class KeywordHelper
    {
        public const string ALLKey = "全部";
        public const string NONEKey = "无";
        public const string MISKey = "缺失";
    }
}

namespace alvonor
{
    /// <summary>
    /// MySQL 数据访问基类（DataCollect 的 BLL 只继承它，不调用任何成员）
    /// </summary>
    public class MySql_BaseBLL<T> where T : class
    {
    }
}
