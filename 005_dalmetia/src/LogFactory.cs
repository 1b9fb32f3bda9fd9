/*
 * Holds an internal static LogFactory reference and two static parameterless methods whose bodies
 * are empty, so calling them has no effect.
 */
using System.Collections.Concurrent;
namespace dalmetia
{
    /// <summary>
    /// 日志轮询器
    /// </summary>
    public class LogFactory
    {
        #region 单例模式
        /// <summary>
        /// 备份日志
        /// </summary>
        internal static LogFactory LogFactoryNowTemp;
        #endregion

        #region 静态方法
     
        public static void AddLog数据请求中2()
        {

        }

        public static void AddLog数据加载完成()
        {

        }

        #endregion
    }
}
