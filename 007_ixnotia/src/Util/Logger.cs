using System;
using System.IO;
using System.Threading;
using ixnotia.Attributes;

namespace ixnotia.Util
{
    /// <summary>
    /// Appends leveled, timestamped lines to one file and flushes after each line.
    /// </summary>
    public class Logger
    {
        public enum LogLevel { DEBUG = 1, INFO, WARNING, ERROR, CRITICAL }
        LogLevel _level;
        string _path;
        StreamWriter _writer;
        public Logger(string info)
        {
            _level = LogLevel.DEBUG;
            _path = info;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(info)));
            // The file stays open until Destroy is called.
            _writer = File.AppendText(info);
        }

        public void Destroy()
        {
            _writer.Close();
            _writer.Dispose();
        }

        public static Logger get_logger(string spec)
        {
            return new Logger(spec);
        }
        public static Logger get_smart_logger(string res)
        {
            return new Logger(BaseConstructer.GetFilePath(res));
        }

        public static Logger get_sys_logger()
        {
            return new Logger(@"log/file/fcsmp.log");
        }

        public void SetLevel(LogLevel param)
        {
            _level = param;
            return;
        }

        /// <summary>
        /// Defaults to WARNING; lines below the set level are neither written nor echoed to the
        /// console.
        /// </summary>
        public void Log(string key, LogLevel reg = LogLevel.WARNING)
        {
            string ignore_key = WriteRecord(reg, key);
            if (!string.IsNullOrEmpty(ignore_key))
            {
                Console.WriteLine(ignore_key);
            }
        }
        public void Debug(string config) { Log(config, LogLevel.DEBUG); }
        public void Info(string first) { Log(first, LogLevel.INFO); }
        public void Warning(string ident) { Log(ident, LogLevel.WARNING); }
        public void Error(string reference) { Log(reference, LogLevel.ERROR); }
        public void Critical(string v) { Log(v, LogLevel.CRITICAL); }
        private string WriteRecord(LogLevel last, string message)
        {
            // Levels compare by their numbers, so DEBUG (1) passes everything and CRITICAL passes
            // only CRITICAL.
            if (last < _level) return null;
            // Line prefix reads like "[2024-01-31 13:05:09:7:ERROR] "; the middle number is the
            // managed thread id.
            string dtsec = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":" +
                            Thread.CurrentThread.ManagedThreadId.ToString() + ":" + last + "] ";
            string ret = dtsec + message;
            _writer.WriteLine(ret);
            _writer.Flush();
            return ret;
        }
    }
}
