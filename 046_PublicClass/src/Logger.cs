using System;
using System.IO;
using System.Text;

namespace PublicClass
{
    /// <summary>
    /// 日志文件 (a log file in Globals.LogPath, one line per entry).
    /// </summary>
    public class FileLogger
    {
        private static readonly object lockObj = new object();
        private readonly string prefix;

        public FileLogger(string prefix)
        {
            this.prefix = prefix;
        }

        public void Log(string category, string message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " +
                (string.IsNullOrEmpty(category) ? "" : "[" + category + "] ") + message + Environment.NewLine;
            lock (lockObj)
            {
                File.AppendAllText(Globals.LogPath + prefix + DateTime.Now.ToString("yyyyMMdd") + ".log", line, Encoding.UTF8);
            }
        }
    }

    public static class LogFactory
    {
        public static readonly FileLogger ErrorFileLogger = new FileLogger("error");
        public static readonly FileLogger DebugFileLogger = new FileLogger("debug");
    }

    public static class Logger
    {
        /// <summary>记录错误 (writes an error with its caption to the error log)</summary>
        public static void LogError(string caption, string detail)
        {
            try
            {
                LogFactory.ErrorFileLogger.Log(caption, detail);
            }
            catch (IOException)
            {
                // 日志不可写时不影响业务 (a log that cannot be written does not stop the caller)
            }
        }
    }
}
