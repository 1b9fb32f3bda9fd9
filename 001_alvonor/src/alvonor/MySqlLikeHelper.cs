using Newtonsoft.Json;

namespace alvonor
{
    /// <summary>
    /// MySQL Like语句帮助类
    /// </summary>
    public class MySqlLikeHelper
    {
/// <summary>
/// The class has no members apart from this constructor.
/// </summary>
public MySqlLikeHelper()
{
}

}
}
