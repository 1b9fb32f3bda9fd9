using System.Reflection;

namespace dalmetia
{
    /// <summary>
    /// 枚举 反射参数
    /// </summary>
    public class BindingFlagsHelp
    {
        /// <summary>
        /// 得到所有参数
        /// </summary>
        /// <returns></returns>
        public static BindingFlags GetAllBindingFlags()
        {
            return BindingFlags.Default;
        }
    }
}
