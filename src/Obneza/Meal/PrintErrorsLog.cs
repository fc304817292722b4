/*
 * 打印错误日志（Logs\PrintErrors日期.txt）。在 catch 块和工作线程中调用，从不抛出异常。
 */
using System;
using Obneza.Common;

namespace Obneza.Meal
{
    public static class PrintErrorsLog
    {
        public static void FunctionErrorslog(string title, string message)
        {
            // Goes to the same PrintErrors log as PrintErrorslog, with the title and message
            // joined by a space.
            TxtLogs.Append("PrintErrors", title + " " + message);
        }

        public static void PrintErrorslog(Exception ex, string text, PrintErrorType type)
        {
            // A null ex logs only the type and text. Otherwise ToString adds the stack trace and
            // any inner exceptions.
            TxtLogs.Append("PrintErrors", type + " " + text + " " + (ex == null ? "" : ex.ToString()));
        }
    }
}
