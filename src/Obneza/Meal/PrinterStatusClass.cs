/*
 * 打印监控的状态与它的打印机，存于 PrinterStatus 表，供安装、升级等程序判断打印监控是否在运行。
 * 名称“打印监控”的一行是监控本身（运行、停止、未启动），其他行是监控中的打印机。
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Meal
{
    public static class PrinterStatusClass
    {
        /// <summary>
        /// 清空打印机列表（连同监控本身的一行，运行时随即重写）
        /// </summary>
        public static void DeletePrinters()
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM \"PrinterStatus\"");
        }

        public static void InsertPrinter(string printerName)
        {
            // A name already present is left as it is, keeping its Status. Status is not set here
            // for new rows.
            SqlHelper.ExecuteNonQuery("INSERT INTO \"PrinterStatus\" (\"PrinterName\") VALUES (@p0) ON CONFLICT DO NOTHING", printerName);
        }

        /// <summary>
        /// 写一项的状态，没有这一项时加上
        /// </summary>
        public static void UpdatePrinterStatus(string printerName, string status)
        {
            // This is an upsert on PrinterName. PostgreSQL accepts this ON CONFLICT target only if
            // PrinterName has a unique constraint or index. @p1 is used both for the insert and
            // for the update.
            SqlHelper.ExecuteNonQuery("INSERT INTO \"PrinterStatus\" (\"PrinterName\",\"Status\") VALUES (@p0,@p1)"
                + " ON CONFLICT (\"PrinterName\") DO UPDATE SET \"Status\"=@p1", printerName, status);
        }
    }
}
