/*
 * Drives one kitchen printer through the Windows print spooler. The constructor finds the
 * printer's network address, first from the printer settings table by name and then from the
 * registry's TCP/IP port entry, and stores it on the shared printerInfo. PrintJob names its
 * document after printerInfo.TaskNo, and CheckJob looks for that name in the spooler queue, so
 * CheckJob only tracks a job that PrintJob sent. CheckJob sets isPrintOk when it finds the queue
 * empty, which lets the next PrinterIsReady return at once. The page handler draws the layout rows
 * of printerInfo.PrintInfoDT in table order, moving later rows down by the extra height of wrapped
 * text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
    public class NotRegisteredPrinter : BillPrinter
    {
        /// <summary>
        /// CheckJob sets it when the queue is empty, and the next PrinterIsReady clears it, so it
        /// skips one queue wait.
        /// </summary>
        private bool isPrintOk = false;
        private Int32 checkOnLineInterval;
        private System.Drawing.Printing.PrintDocument printFoodBill;
        public UInt32 currentJobId;
        private string path = "";
        private NewProductionClass mNewProductionClass = new NewProductionClass();
        private NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        /// <summary>
        /// Address found by the constructor; when it is empty, PrinterIsReady skips the ping test.
        /// </summary>
        private string ip = "";

        public NotRegisteredPrinter(PrinterInfoV2 printer)
            : base(printer)
        {
            // The first row whose PrinterName matches ends the search, even when its NETIP is
            // empty or the literal "...". In that case the registry lookup below runs.
            mPrinterDT = mNewProductionClass.GetPrinters();
            if (mPrinterDT != null && mPrinterDT.Rows.Count > 0)
            { 
                foreach (NewProductionDataSet.PrintersRow row in mPrinterDT)
                {
                    if (row.PrinterName == printer.PrinterName)
                    {
                        if (row.NETIP != string.Empty && row.NETIP != "...")
                        {
                            ip = row.NETIP;
                            printer.PrinterIP = ip;
                        }
                        break;
                    }
                }
            }
            // The printer key is opened by DriverName, and its Port value names a Standard TCP/IP
            // port. That port's IPAddress, or its HostName when IPAddress is empty, becomes the
            // address.
            if (ip == string.Empty)
            {
                try
                {
                    string ip = string.Empty;
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers");
                    if (regKey != null)
                    {
                        Microsoft.Win32.RegistryKey printerKey = regKey.OpenSubKey(printer.DriverName);
                        if (printerKey != null)
                        {
                            string P = printerKey.GetValue("Port").ToString();
                            Microsoft.Win32.RegistryKey PortKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Monitors\Standard TCP/IP Port\Ports");
                            if (PortKey != null)
                            {
                                Microsoft.Win32.RegistryKey IPKey = PortKey.OpenSubKey(P);
                                if (IPKey != null)
                                {
                                    ip = IPKey.GetValue("IPAddress").ToString();
                                    if (ip == "")
                                    {
                                        ip = IPKey.GetValue("HostName").ToString();
                                    }
                                    // Throws for any value that is not a literal IP address, such
                                    // as a host name, so only a parseable address is stored; the
                                    // throw is caught below and logged, and PrinterIP is cleared.
                                    System.Net.IPAddress.Parse(ip);
                                    this.ip = ip;
                                    printerInfo.PrinterIP = ip;
                                    IPKey.Close();
                                }
                                PortKey.Close();
                            }
                            printerKey.Close();
                        }
                        regKey.Close();
                    }
                }
                catch (Exception ex)
                {
                    PrintErrorsLog.FunctionErrorslog(DateTime.Now.ToString() + "检测打印机：" + printerInfo.PrinterName, "使用注册表获取打印机ip出错:" + ex.Message);
                    ip = string.Empty;
                    printerInfo.PrinterIP = string.Empty;
                }
                if (ip == string.Empty)
                {
                    printerInfo.PrinterIP = string.Empty;
                }
            }
        }

        #region 打印机状态

        enum PrinterStatus
        {
            其他状态 = 0x1,
            未知 = 0x2,
            空闲 = 0x3,
            正在打印 = 0x4,
            预热 = 0x5,
            停止打印 = 0x6,
            打印中 = 0x7,
            离线 = 0x8
        }
        private PrinterStatus GetPrinterStat()
        {
            PrinterStatus stat = PrinterStatus.空闲;
            return stat;
        }
        private string GetPrinterIp()
        {
            return ip;
        }
        #endregion
        #region 静态方法

        /// <summary>
        /// Sends one ping with a 1000 ms timeout; any status other than Success, or any exception,
        /// counts as not reachable.
        /// </summary>
        public static bool isOnLan(string clientIp)
        {
            bool onLan = true;
            try
            {
                using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                {
                    System.Net.NetworkInformation.PingReply pingReply = ping.Send(clientIp, 1000);
                    if (pingReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        onLan = false;
                    }
                }
            }
            catch
            {
                onLan = false;
            }
            return onLan;
        }
        #endregion

        #region 函数接口
        /// <summary>
        /// Returns NotConnected when an address is known but does not answer. Otherwise it polls
        /// the spooler queue once a second until the job list comes back null, and gives up with
        /// ABNORMAL. Because count starts at 1000, an iTimeOut of 5000 reads the queue at 1000,
        /// 2000, 3000 and 4000.
        /// </summary>
        public override EnumPrinterStatus PrinterIsReady(Int32 iTimeOut)
        {
            ip = GetPrinterIp();
            if (ip != "" && !isOnLan(printerInfo.PrinterIP))//评估打印机是否在线
            {
                return EnumPrinterStatus.STATUS_NotConnected;
            }
            if (isPrintOk)
            {
                isPrintOk = false;
                return EnumPrinterStatus.STATUS_OK;
            }
            bool flag = false;
            int count = 1000;
            // For timeouts of 1000 ms or less, count becomes iTimeOut - 1 so the queue is still
            // read exactly once.
            if (count >= iTimeOut)
            {
                count = iTimeOut - 1;
            }
            PrinterAPI.Ji1[] jobs = null;
            while (count < iTimeOut)
            {
                // A failed read and a non-empty queue are treated alike: wait a second and read
                // again.
                if (getPrinterJobs(ref jobs))
                {
                    if (jobs == null)
                    {
                        flag = true;
                        count = iTimeOut;
                    }
                    else
                    {
                        count += 1000;
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                else
                {
                    count += 1000;
                    System.Threading.Thread.Sleep(1000);
                }

            }
            if (flag == true)
            {
                return EnumPrinterStatus.STATUS_OK;
            }
            PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.DriverName + " PrinterIsReady 打印机任务未完成！时间为：" + Common.TalvoZoEnvironment.GetServerDatetime().ToString());
            return EnumPrinterStatus.STATUS_ABNORMAL;
        }

        /// <summary>
        /// Builds a new PrintDocument for every job and names it with TaskNo so CheckJob can find
        /// it in the queue. It returns OPERATION_ERROR after logging if anything throws.
        /// </summary>
        public override EnumPrinterOperationStatus PrintJob()
        {
            try
            {
                //获取最大打印纸类型,解决PrintController addPaper的错误。
                printFoodBill = new System.Drawing.Printing.PrintDocument();
                printFoodBill.DocumentName = printerInfo.TaskNo.ToString();
                printFoodBill.PrintController = new System.Drawing.Printing.StandardPrintController();
                printFoodBill.PrintPage += new PrintPageEventHandler(printFoodBill_PrintPage);
                printFoodBill.PrinterSettings.PrinterName = printerInfo.DriverName;
                System.Drawing.Printing.PaperSize paperSize = printFoodBill.PrinterSettings.DefaultPageSettings.PaperSize;
                // Picks the tallest paper size the driver lists, starting from the default size,
                // or from the first listed size when the default is null. Example: heights 300
                // (the default), 1100 and 800 end on 1100.
                foreach (System.Drawing.Printing.PaperSize itemPaperSize     in printFoodBill.PrinterSettings.PaperSizes)
                {
                    if (paperSize == null)
                    {
                        paperSize = itemPaperSize;
                    }

                    if (itemPaperSize.Height > paperSize.Height)
                    {
                        paperSize = itemPaperSize;
                    }
                }
                if (paperSize != null)
                {
                    printFoodBill.DefaultPageSettings.PaperSize = paperSize;
                }

                printFoodBill.Print();
            }
            catch (Exception ex)
            {
                PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.DriverName + " PrintJob 打印机任务未完成！" + ex.Message + "时间为：" + Common.TalvoZoEnvironment.GetServerDatetime().ToString());
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// mMaxX is the rightmost edge of any non-line row and sets where separator lines end.
        /// mAddHeight carries the extra height of wrapped text forward, so a row is only moved by
        /// rows that come before it in the table.
        /// </summary>
        void printFoodBill_PrintPage(object sender, PrintPageEventArgs e)
        {
            // On Linux, libgdiplus draws text on a printer page in points whatever PageUnit says, while lines and images
            // follow PageUnit (1/100 inch): in points scaled by 0.72 the layout's hundredths of an inch hold for both.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            StringFormat strFormatLeft = new StringFormat();
            strFormatLeft.Alignment = StringAlignment.Near;
            //高度保存，用于延伸打印高度
            float mAddHeight = 0;
            //计算X最大值
            decimal mMaxX = 0;
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in printerInfo.PrintInfoDT)
            {
                if (sRow.IsLine == false && mMaxX < sRow.ItemX + sRow.ItemWidth)
                {
                    mMaxX = sRow.ItemX + sRow.ItemWidth;
                }
            }

            //逐条记录打印
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in printerInfo.PrintInfoDT)
            {
                if (sRow.IsLine == true)
                {
                    DrawALine(sRow, e, ref mAddHeight, (float)mMaxX);
                }
                else
                {
                    if (sRow.ItemName == "tiaoma")
                    {
                        DrawABarCode(sRow, e, ref mAddHeight);
                    }
                    else
                    {
                        DrawAText(sRow, e, ref mAddHeight);
                    }
                }
            }
        }
        /// <summary>
        /// Draws one text row at its stored position, moved down by mAddHeight. A negative font
        /// size is used as its absolute value. Alignment "2" centres, "1" aligns far, and anything
        /// else aligns near.
        /// </summary>
        private void DrawAText(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight)
        {
            //实际要打印的文本
            string mText = sRow.ItemText;
            float mMultiple = 1; ;//打印机大小缩小倍数
            float mItemWidth = (float)sRow.ItemWidth / mMultiple;
            float mFontSize = sRow.ItemFontSize < 0 ? (float)(-sRow.ItemFontSize) : (float)sRow.ItemFontSize;
            FontFamily fontFamily = new FontFamily(sRow.ItemFont);
            System.Drawing.Font font = new System.Drawing.Font(fontFamily, mFontSize);
            SizeF sizeF = new SizeF();
            sizeF = e.Graphics.MeasureString(mText, font);

            //文本格式
            StringFormat strFormat = new StringFormat();
            if (sRow.ItemAlignment == "2")
            {
                strFormat.Alignment = StringAlignment.Center;
            }
            else if (sRow.ItemAlignment == "1")
            {
                strFormat.Alignment = StringAlignment.Far;
            }
            else
            {
                strFormat.Alignment = StringAlignment.Near;
            }

            //要打印的内容，长度超过宽度时截断，重复项专用
            if ((sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
                && sizeF.Width > mItemWidth)
            {
                // Rewraps character by character: when adding the next character would make the
                // text wider than ItemWidth, a line break goes in before it. Example: with width
                // 100 and characters 30 wide, "ABCD" becomes "ABC", a break, then "D", because
                // "ABCD" measures 120.
                string mRestText = mText;
                mText = "";
                while (mRestText.Length > 0)
                {
                    sizeF = e.Graphics.MeasureString(mText + mRestText.Substring(0, 1), font);
                    if (sizeF.Width > mItemWidth)
                    {
                        mText = mText + "\r\n" + mRestText.Substring(0, 1);
                    }
                    else
                    {
                        mText += mRestText.Substring(0, 1);
                    }
                    if (mRestText.Length > 1)
                    {
                        mRestText = mRestText.Substring(1);
                    }
                    else
                    {
                        mRestText = "";
                    }
                }
            }
            // The four growing item names get a box sized to the wrapped text. Other rows are
            // confined to their fixed ItemWidth by ItemHeight box.
            if (sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
            {
                sizeF = e.Graphics.MeasureString(mText, font);
            }
            else
            {
                sizeF = new SizeF((float)sRow.ItemWidth / mMultiple, (float)sRow.ItemHeight / mMultiple);
            }

            //位置
            PointF point = new PointF((float)sRow.ItemX / mMultiple, mAddHeight + (float)sRow.ItemY / mMultiple);

            //输出范围
            RectangleF layoutRec = new RectangleF(point, sizeF);
            //文本输出
            e.Graphics.DrawString(mText, font, Brushes.Black, layoutRec, strFormat);

            //重复项，要按内容计算延伸高度
            if (sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
            {
                // Adds the drawn height minus the designed ItemHeight to the running shift.
                // Example: ItemHeight 20 and two lines measuring 40 push later rows down by 20.
                // Text shorter than ItemHeight gives a negative difference and moves later rows
                // up.
                mAddHeight = mAddHeight + (sizeF.Height - (float)sRow.ItemHeight / mMultiple);
            }
            font.Dispose();
            fontFamily.Dispose();
            strFormat.Dispose();
        }
        /// <summary>
        /// Draws a horizontal line of width 2 at ItemY plus the shift, from ItemX to mMaxWidth
        /// minus ItemX. Example: ItemX 10 and mMaxWidth 280 span 10 to 270.
        /// </summary>
        private void DrawALine(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight, float mMaxWidth)
        {
            Pen mPen = new Pen(Color.Black, 2);
            e.Graphics.DrawLine(mPen, (float)sRow.ItemX, (float)sRow.ItemY + mAddHeight, mMaxWidth - (float)sRow.ItemX, (float)sRow.ItemY + mAddHeight);
            mPen.Dispose();
        }
        /// <summary>
        /// Removes asterisks and encodes the text as a CODE_128 image of 800 by 80 with margin 20.
        /// The image is then scaled into the row's ItemWidth by ItemHeight box. The barcode reads
        /// mAddHeight but never adds to it.
        /// </summary>
        private void DrawABarCode(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight)
        {
            string code = sRow.ItemText.Replace("*", "");
            ZXing.BarcodeWriter oBarcodeWriter = new ZXing.BarcodeWriter();
            oBarcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
            ZXing.Common.EncodingOptions enc = new ZXing.Common.EncodingOptions { Width = 800, Height = 80, Margin = 20 };
            oBarcodeWriter.Options = enc;
            System.Drawing.Bitmap BarCodeImage = oBarcodeWriter.Write(code);
            PointF point = new PointF((float)sRow.ItemX, mAddHeight + (float)sRow.ItemY);
            e.Graphics.DrawImage(BarCodeImage, (float)sRow.ItemX, mAddHeight + (float)sRow.ItemY, (float)sRow.ItemWidth, (float)sRow.ItemHeight);
            BarCodeImage.Dispose();
        }

        public override EnumPrinterOperationStatus OpenPort()
        {
            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// First sleeps an estimate, BaseTime plus PrintFoodQty times OneFoodAddTime. It then polls
        /// once a second until the queue is empty or no longer holds a document named TaskNo,
        /// returning PRINT_DONE, or until iTimeOut, returning PRINTING. Example: 2000 + 3 × 500 =
        /// 3500 ms of sleep, then with iTimeOut 10000 the queue is read at 3500, 4500 … 9500, seven
        /// times.
        /// </summary>
        public override EnumPrinterStatus CheckJob(Int32 iTimeOut)
        {
            //按菜品数量估算打印等待时间
            int waitTime = printerInfo.BaseTime + printerInfo.PrintFoodQty * printerInfo.OneFoodAddTime;
            System.Threading.Thread.Sleep(waitTime);
            PrinterAPI.Ji1[] jobs = null;
            bool flag = false;
            int count = waitTime;
            if (count >= iTimeOut)
            {
                count = iTimeOut - 1;
            }
            while (count < iTimeOut)
            {
                if (getPrinterJobs(ref jobs))
                {
                    if (jobs == null)
                    {
                        flag = true;
                        isPrintOk = true;
                        count = iTimeOut;
                    }
                    else
                    {
                        //查找本任务是否仍在打印队列中
                        bool isInQueue = false;
                        foreach (PrinterAPI.Ji1 job in jobs)
                        {
                            // Matches the document name that PrintJob set from TaskNo; other jobs
                            // in the queue don't delay the result.
                            if (job.Document.ToString() == printerInfo.TaskNo.ToString())
                            {
                                isInQueue = true;
                                break;
                            }
                        }
                        if (isInQueue)
                        {
                            count += 1000;
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            count = iTimeOut;
                            flag = true;
                        }
                    }
                }
                else
                {
                    count += 1000;
                    System.Threading.Thread.Sleep(1000);
                }
            }
            if (flag == true)
            {
                return EnumPrinterStatus.STATUS_PRINT_DONE;
            }
            PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.DriverName + " CheckJob 打印机任务未完成！时间为：" + Common.TalvoZoEnvironment.GetServerDatetime().ToString());
            return EnumPrinterStatus.STATUS_PRINTING;
        }

        public override EnumPrinterOperationStatus ClosePort()
        {
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        #endregion

        #region 过程接口

        /// <summary>
        /// Returns false only when GetJobs throws, after logging. The out status is discarded, so
        /// any read that does not throw counts as success.
        /// </summary>
        private bool getPrinterJobs(ref PrinterAPI.Ji1[] jobs)
        {
            try
            {
                bool resout = true;
                jobs = PrinterAPI.GetJobs(printerInfo.DriverName, out resout);
            }
            catch
            {
                PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.DriverName + "获取打印任务列表失败！时间为：" + Common.TalvoZoEnvironment.GetServerDatetime().ToString());
                return false;
            }
            return true;
        }
        #endregion
    }
}
