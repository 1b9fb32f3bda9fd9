namespace alvonor
{
    /// <summary>
    /// MySQL 数据访问基类（DataCollect 的 BLL 只继承它，不调用任何成员）
    /// </summary>
    public class MySql_BaseBLL<T> where T : class
    {
    }
}
