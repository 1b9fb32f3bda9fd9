using System;

namespace LinkApp.Log
{
    /// <summary>
    /// 错误日志，写到程序目录下 log/err.log
    /// </summary>
    public class printLog
    {
        /// <summary>
        /// Lazy creates the single instance once, even with concurrent first calls.
        /// </summary>
        private static readonly Lazy<printLog> _instance = new Lazy<printLog>(() => new printLog());
        public static printLog Instance => _instance.Value;

        private readonly ixnotia.Util.Logger m_Logger = ixnotia.Util.Logger.get_smart_logger("log/err.log");

        public void recErrLog(Exception e, string tag)
        {
            // Locking keeps concurrent error lines from interleaving. A null e logs just the tag
            // and a space.
            lock (m_Logger)
            {
                m_Logger.Error(tag + " " + e?.Message);
            }
        }
    }
}
