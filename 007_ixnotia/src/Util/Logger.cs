/*
 * Appends timestamped lines to one file per instance and echoes each written line to the console.
 * The constructor opens the writer, Log and its level shortcuts route through WriteRecord, and
 * Destroy closes the writer. Each factory call opens a new writer on its path.
 */
using System;
using System.IO;
using System.Threading;
using ixnotia.Attributes;

namespace ixnotia.Util
{
    public class Logger
    {
        public enum LogLevel { DEBUG = 1, INFO, WARNING, ERROR, CRITICAL }
        LogLevel _level;
        string _path;
        StreamWriter _writer;
        public Logger(string path)
        {
            _level = LogLevel.DEBUG;
            _path = path;
            // GetFullPath makes sure a bare file name still yields a directory, since
            // GetDirectoryName("a.log") is empty; CreateDirectory does nothing when the directory
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            _writer = File.AppendText(path);
        }

        public void Destroy()
        {
            _writer.Close();
            _writer.Dispose();
        }

        public static Logger get_logger(string path)
        {
            return new Logger(path);
        }
        public static Logger get_smart_logger(string fileName)
        {
            return new Logger(BaseConstructer.GetFilePath(fileName));
        }

        public static Logger get_sys_logger()
        {
            // This path is relative, so it is resolved against the current directory.
            return new Logger(@"log/file/fcsmp.log");
        }

        public void SetLevel(LogLevel level)
        {
            _level = level;
            return;
        }

        public void Log(string message, LogLevel level = LogLevel.WARNING)
        {
            string line = WriteRecord(level, message);
            if (!string.IsNullOrEmpty(line))
            {
                Console.WriteLine(line);
            }
        }
        public void Debug(string message) { Log(message, LogLevel.DEBUG); }
        public void Info(string message) { Log(message, LogLevel.INFO); }
        public void Warning(string message) { Log(message, LogLevel.WARNING); }
        public void Error(string message) { Log(message, LogLevel.ERROR); }
        public void Critical(string message) { Log(message, LogLevel.CRITICAL); }
        private string WriteRecord(LogLevel level, string message)
        {
            // Levels compare by number, from DEBUG 1 to CRITICAL 5. After SetLevel(INFO), Debug is
            // skipped and returns null, so Log prints nothing.
            if (level < _level) return null;
            string dtsec = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":" +
                            Thread.CurrentThread.ManagedThreadId.ToString() + ":" + level + "] ";
            string ret = dtsec + message;
            _writer.WriteLine(ret);
            // Flushing each record pushes it to the file even if Destroy is never called.
            _writer.Flush();
            return ret;
        }
    }
}
