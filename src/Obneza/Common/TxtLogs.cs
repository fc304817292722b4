/*
 * 文本日志：写在程序目录的 Logs 文件夹中，每天一个文件。
 * 各处在工作线程和 catch 块中调用，所以写日志本身从不抛出异常。
 */
using System;
using System.IO;

namespace Obneza.Common
{
    public static class TxtLogs
    {
        /// <summary>
        /// Shared by every Append call, so that creating the Logs folder and appending one line are
        /// done by one caller at a time. The lock only orders callers inside this process, not
        /// other processes writing the same file.
        /// </summary>
        private static readonly object mLock = new object();

        public static void Write(string title, string message)
        {
            // Title and message are joined with a single space, so Write("Print", "done") adds the
            // text "Print done" to the file whose name is just the date.
            Append("", title + " " + message);
        }

        public static void WriteToTxtLogs(string category, string subject, string message)
        {
            // The three parts are joined with single spaces, so "A", "B", "C" is logged as "A B C"
            // in the same unprefixed daily file that Write uses.
            Append("", category + " " + subject + " " + message);
        }

        /// <summary>
        /// 追加一行到 Logs\前缀+日期.txt
        /// </summary>
        internal static void Append(string prefix, string text)
        {
            // A missing write permission, a locked file or a bad path is swallowed here, and that
            // line is simply lost.
            try
            {
                lock (mLock)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                    Directory.CreateDirectory(dir);
                    // The file name is the prefix, then the day as yyyy-MM-dd, then .txt. An empty
                    // prefix gives just the dated name, and "RunLog" puts the day right after
                    // RunLog. Each line starts with the time to the millisecond.
                    File.AppendAllText(Path.Combine(dir, prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }

    public static class CheckRuntimesLog
    {
        public static void RunLog(string module, string eventName, string detail)
        {
            // These lines go to their own daily file starting with RunLog, kept apart from the
            // lines written by TxtLogs.Write and WriteToTxtLogs.
            TxtLogs.Append("RunLog", module + " " + eventName + " " + detail);
        }
    }
}
