using ixnotia.Util;

namespace DataCollect.Helper
{
    /// <summary>
    /// 程序日志 log/app.log beside the program.
    /// </summary>
    public class LogHelper
    {
        static LogHelper m_Default;
        readonly Logger m_Logger = Logger.get_smart_logger("log/app.log");

        public static LogHelper Default
        {
            // Created on first use and then reused.
            get { return m_Default ?? (m_Default = new LogHelper()); }
        }

        public void WriteLine(Logger.LogLevel level, string text)
        {
            m_Logger.Log(text, level);
        }
    }
}
