/*
 * Appends timestamped lines to one log file per day under the application's base directory. A
 * single lock serializes writes within the process. Any failure is swallowed, so calling Write
 * never throws.
 */
using System;
using System.IO;

namespace Soldevex.Common
{
    /// <summary>
    /// 日志：追加写入程序目录下的 Log\yyyyMMdd.log。写日志失败时不再抛出。
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _Lock = new object();

        public static void Write(string message)
        {
            try
            {
                lock (_Lock)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    // The directory is created on every call. CreateDirectory does nothing when
                    // the directory already exists.
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        public static void Write(Exception ex)
        {
            Write(ex == null ? "" : ex.ToString());
        }

        public static void Write(UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may not be an Exception. In that case it is wrapped, so its text
            // still reaches the log.
            Write(e.ExceptionObject as Exception ?? new Exception(Convert.ToString(e.ExceptionObject)));
        }
    }
}
