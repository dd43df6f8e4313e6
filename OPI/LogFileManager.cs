using System;
using System.IO;

namespace OPI
{
    /// <summary>
    /// Appends one line per message to the product's log file in the user's application data
    /// folder. Logging never throws: a line that cannot be written is lost.
    /// </summary>
    public static class LogFileManager
    {
        private static readonly object _lock = new object();

        private static string LogFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    "SyviRio", "Logs", "OfficeManager.log");
            }
        }

        public static void Debug(string message, Type type)
        {
            Write("DEBUG", message, type, null);
        }

        public static void Info(string message, Type type)
        {
            Write("INFO", message, type, null);
        }

        public static void Info(string message, Type type, Exception exception)
        {
            Write("INFO", message, type, exception);
        }

        public static void Error(string message, Type type, Exception exception)
        {
            Write("ERROR", message, type, exception);
        }

        public static void Fatal(string message, Type type, Exception exception)
        {
            Write("FATAL", message, type, exception);
        }

        private static void Write(string level, string message, Type type, Exception exception)
        {
            try
            {
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss,fff} {1} {2} - {3}{4}", DateTime.Now, level,
                                            type == null ? "" : type.FullName, message,
                                            exception == null ? "" : " " + exception);
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // The log is the last resort for errors; nothing is left to report to.
            }
        }
    }
}
