/*
 * Builds ESC/POS-style byte commands for one receipt printer described by PrinterInfoV2 and sends
 * them through a PrinterIO transport that the constructor picks from PrinterIOType (COM, NET, or
 * the base class for anything else). PrintJob drives a print: printJobs turns the rows of
 * PrintInfoDT into text lines through PrintJobLines, with bold, size, alignment, horizontal
 * position and Code 39 barcode commands, then PrintJob sends a final line feed and CutPaper.
 * Status comes from sending byte_GetPrinterStatusCommond and reading replies made of 4-byte
 * groups. ReadDeviceStatus turns the last group into one EnumPrinterStatus, PrinterIsReady polls
 * it against a GetTickCount deadline and may send recovery commands, and CheckJob polls while a
 * job finishes. Only ReciveASBDataFromPrinter turns transport exceptions into status codes; the
 * other methods rely on returned codes and written lengths.
 */
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System;
using System.Threading;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 打印基类
    /// </summary>
    public class BillPrinter
    {
        /// <summary>
        /// ReadDeviceStatus and CheckJob both send this array, and both parse the reply as 4-byte
        /// groups. It is public and mutable, so changing it changes what both of them send.
        /// </summary>
        public byte[] byte_GetPrinterStatusCommond = new byte[] { 0x1d, 0x61, 0x0f }; //GS a n

        /// <summary>
        /// 获取操作系统已运行的毫秒数，调用kernel32.dll
        /// </summary>        
        [System.Runtime.InteropServices.DllImport("kernel32")]

        public static extern int GetTickCount();
        /// <summary>
        /// Printer settings, plus the PrintInfoDT rows that printJobs prints and the PrinterStatus
        /// and isPrinterErr fields that PrintJobLines sets.
        /// </summary>
        protected PrinterInfoV2 printerInfo;
        /// <summary>
        /// Set once in the constructor; every send and receive in this class goes through it, and
        /// Dispose releases it.
        /// </summary>
        protected PrinterIO printerIO;

        private bool isJobPrinted = false;

        /// <summary>
        /// 必须之前先生成一下InfoRow，因为打印机属性和菜式类产品有区分
        /// </summary>        
        public BillPrinter(PrinterInfoV2 printer)
        {
            printerInfo = printer;
            //处理直接网络和com口，不用驱动程序打印。因为驱动打印很慢，超时不好判断
            if (printer.PrinterIOType.ToUpper() == "COM")
            {
                // The type match ignores case through ToUpper; a null PrinterIOType throws here
                // before any transport exists.
                printerIO = new ComPrinter();
            }
            else if (printer.PrinterIOType.ToUpper() == "NET")
            {
                printerIO = new NetPrinter();
            }
            else
            {
                // Any other value, including DRV (which ReciveASBDataFromPrinter checks for its
                // log label), falls back to the base PrinterIO.
                printerIO = new PrinterIO();
            }
            // The transport is given the printer settings before any port call can be made on it.
            printerIO.printerInfo = printer;
        }
        /// <summary>
        /// 初始化打印机
        /// </summary>
        public virtual bool InitializePrinter()
        {
            // The base version does nothing and reports success; it is virtual so subclasses can
            // put setup commands here.
            return true;
        }
        /// <summary>
        /// 释放打印机资源
        /// </summary>
        public virtual void Dispose()
        {
            // Releases the transport created in the constructor.
            printerIO.Dispose();
        }
        /// <summary>
        /// 打开打印机端口
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus OpenPrintPort()
        {                      
            // Straight pass-through to the transport; OpenPort builds its status handshake on top
            // of this call.
            return printerIO.OpenPrintPort();
        }
        /// <summary>
        /// 关闭打印机端口
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus ClosePort()
        {            
            // OpenPort and CheckFunction call this to drop the connection after a failed step, so
            // overrides change their cleanup too.
            return printerIO.ClosePort();
        }
        /// <summary>
        /// 检查打印机状态
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterStatus CheckPrinterStaus()
        {           
            // The base version reports OK without asking the device; ReadDeviceStatus is the
            // method that actually queries it.
            return EnumPrinterStatus.STATUS_OK;
        }

        public virtual bool printJobs()
        {
            // Prints the rows held in printerInfo.PrintInfoDT. PrintJobLines reports no send
            // failures, so this base version always returns true.
            PrintJobLines(printerInfo.PrintInfoDT);
            return true;
        }
        public EnumPrinterOperationStatus SendCommandToPrinter(string str_send, ref int iWriteLen)
        {
            // String overload; how the text is encoded into bytes is left to the transport.
            return printerIO.SendCommandToPrinter(str_send, ref iWriteLen);
        }
        public EnumPrinterOperationStatus SendCommandToPrinter(Byte[] byte_send, int length, ref int iWriteLen)
        {
            return printerIO.SendCommandToPrinter(byte_send, length, ref iWriteLen);
        }
        public EnumPrinterOperationStatus ReciveDataFromPrinter(Byte[] recv, int bufLen, ref int iReadLen)
        {
            // Reads up to bufLen bytes from the transport; iReadLen receives the number of bytes
            // read.
            return printerIO.ReciveDataFromPrinter(recv, bufLen, ref iReadLen);
        }
        /// <summary>
        /// ASB操作：用这个函数接收打印机状态,把接收到的数据copy到变量recv
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus ReciveASBDataFromPrinter(Byte[] send, Byte[] recv, int bufLen, ref int iReadLen)
        {
            // The reply is first read into this fixed 128-byte buffer, and then only the first
            // iReadLen bytes are copied into recv. recv must therefore hold at least that many
            // bytes.
            Byte[] byte_revBuffer = new Byte[128];

            // This label is used only in the log messages: the printer name, or the driver name
            // for DRV printers.
            string port = printerInfo.PrinterName;
            if (printerInfo.PrinterIOType.ToUpper() == "DRV")
            {
                port = printerInfo.DriverName;
            }
            // The return code of the send itself is not examined, so only a thrown exception stops
            // the exchange here. iReadLen holds the written length until the read overwrites it.
            try
            {
                SendCommandToPrinter(send, send.Length, ref iReadLen);
            }
            catch (TimeoutException timeOutE)
            {
                PrintErrorsLog.FunctionErrorslog("发送打印指令：" + port, "连接意外:" + timeOutE.Message);
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception e)
            {
                PrintErrorsLog.FunctionErrorslog("发送打印指令：" + port, "错误信息:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // Gives the printer 200 ms to answer before reading; OpenPort and CheckFunction wait
            // the same time.
            Thread.Sleep(200);
            try
            {                
                ReciveDataFromPrinter(byte_revBuffer, byte_revBuffer.Length, ref iReadLen);
                // If iReadLen is negative or larger than the 128-byte buffer, Array.Copy throws,
                // and the general catch below turns that into OPERATION_ERROR.
                Array.Copy(byte_revBuffer, 0, recv, 0, iReadLen);
            }
            catch (TimeoutException timeOutE)
            {
                PrintErrorsLog.FunctionErrorslog("接收打印状态：" + port, "连接意外:" + timeOutE.Message);
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception e)
            {
                PrintErrorsLog.FunctionErrorslog("接收打印状态：" + port, "错误信息:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            return EnumPrinterOperationStatus.OPERATION_OK;

        }

        /// <summary>
        /// 打印位图
        /// </summary>
        /// <param name="bmp"></param>
        private void printBmp(Bitmap bmp)
        {
            // Renders a bitmap as 24-dot-high bands, each band sent as one bit-image command plus
            // three bytes per pixel column.
            int iWriteLen = -1;
            //定义每次打印的数据大小，三个字节对应24个针脚

            byte[] Buf = { 0x1b, 0x33, 0 };
            // The bit-image header is followed by the width as a low and a high byte. For example,
            // width 300 gives 300 % 256 = 44 and 300 / 256 = 1.
            byte[] BmpCtrlBuf = { 0x1b, 0x2a, 0x21, (byte)(bmp.Width % 256), (byte)(bmp.Width / 256) };
            // ESC 3 0 sets the line spacing to zero, so each band follows the previous one without
            // a gap.
            SendCommandToPrinter(Buf, Buf.Length, ref iWriteLen);
            // From here on, Buf is reused as the three-byte accumulator for one pixel column.
            Buf[0] = 0;
            Buf[1] = 0;
            Buf[2] = 0;


            // Runs one pass per 24-row band. With Height 50 the loop runs 50 / 24 + 1 = 3 times;
            // the third band covers rows 48 and 49 only, and its missing rows stay zero.
            for (int i = 0; i < (bmp.Height / 24 + 1); i++)
            {
                // Every band starts with its own header, so the printer expects exactly Width
                // columns of three bytes each after it.
                SendCommandToPrinter(BmpCtrlBuf, BmpCtrlBuf.Length, ref iWriteLen);
                for (int j = 0; j < bmp.Width; j++)
                {
                    for (int k = 0; k < 24; k++)
                    {
                        if ((i * 24 + k) < bmp.Height) //如果图像高度不能被24整除，那么最后一组数据的处理
                        {
                            // Column j is read from top to bottom. Row k of the band sets bit 7 -
                            // (k % 8) of byte k / 8, so k = 0 is the top bit of the first byte and
                            // k = 10 adds 0x20 to the second byte.
                            Color col = bmp.GetPixel(j, i * 24 + k);
                            // A pixel is inked unless its ARGB value is -1 (opaque white) or its
                            // Name is "0".
                            if ((col.Name != "0") && (col.ToArgb() != -1))
                                Buf[k / 8] += (byte)(128 >> (k % 8));
                        }
                    }
                    // Sends the three bytes for this column and then clears them. The += above
                    // depends on the bytes starting at zero for every column.
                    SendCommandToPrinter(Buf, 3, ref iWriteLen);
                    Buf[0] = 0;
                    Buf[1] = 0;
                    Buf[2] = 0;
                }
                // The newline ends the band after its Width columns have been sent.
                SendCommandToPrinter("\n", ref iWriteLen);
            }
        }

        /// <summary>
        /// 打印命令编写流程：
        /// 设置打印机行间距
        /// 循环打印数据行{设置光标的行和列的位置;设置光标的字体属性;打印文字;回车换行;}
        /// 回车，出纸，切纸
        /// </summary>  
        public void PrintJobLines(DataTable dtPrintJobLines)
        {
            // Marks the printer as printing and clears the error flag before any bytes are sent;
            // this method does not reset PrinterStatus when it finishes.
            printerInfo.PrinterStatus = EnumPrinterStatus.STATUS_PRINTING;
            printerInfo.isPrinterErr = false;
            string TableName = dtPrintJobLines.TableName;
            // Divisor that turns an ItemX design coordinate into printer position units; for
            // example, ItemX 10 becomes 20.
            float RowBase = 0.50F; //行距单位，水平单位。9mm的话，明细的行距不好设零点几

            // These four command buffers are reused for every row, and only their parameter bytes
            // change.
            byte[] byte_fontcontrol = new byte[3] { 0x1d, 0x21, 0x00 };    //选择字体GS ! n
            byte[] byte_printercontrol = new byte[3] { 0x1B, 0x21, 0x00 }; //打印模式ESC !n
            byte[] byte_Horx = new byte[4] { 0x1B, 0x24, 0x00, 0x00 };     //左边距ESC $nL nH
            byte[] byte_PrinterStatus = new byte[3] { 0x1B, 97, 00 };      //对齐方式 ESC a n
            // Holds the ItemOrde of the line currently being printed. Starting at 0 means rows
            // with ItemOrde 0 print on the first line without a leading newline.
            int cmpLine = 0;
            int iWriteLen = -1;


            // Rows come in line order and then left to right by ItemX, so items on the same
            // ItemOrde are sent in position order.
            foreach (DataRow row in dtPrintJobLines.Select("", "ItemOrde, ItemX asc"))
            {
                // An "enter" row only sends a newline and leaves cmpLine unchanged, so the next
                // row is still compared with the earlier line number.
                if (row["ItemName"].ToString() == "enter") //如果是回车符号，就打印一没
                {
                    SendCommandToPrinter("\n", ref iWriteLen);
                    continue;
                }

                bool isGJZHK = false;
                if (row["ItemName"].ToString() == "present" || row["ItemName"].ToString() == "compute_1") //是否菜式赠送项目
                {
                    isGJZHK = true;
                }

                if (isGJZHK)
                {
                    isGJZHK = false;
                }

                //换行
                if (Convert.ToInt32(row["ItemOrde"]) != cmpLine)
                {
                    // Any change in ItemOrde, up or down, sends exactly one newline whatever the
                    // gap; ItemOrde 1 followed by 3 gives one line break, not two.
                    SendCommandToPrinter("\n", ref iWriteLen);
                    cmpLine = Convert.ToInt32(row["ItemOrde"]);
                }

                //设置字体是否加粗
                int tmpBlod = 0;
                // Reset on every row so that bold does not carry over from the previous item.
                byte_printercontrol[2] = 0x00;
                if (int.TryParse(row["ItemBlod"].ToString(), out tmpBlod))
                {
                    // A weight above 400 sets the emphasized bit 0x08 of ESC !. A weight of
                    // exactly 400, or text that does not parse as a number, stays normal.
                    if (tmpBlod > 400) byte_printercontrol[2] = 0x08;
                }

                SendCommandToPrinter(byte_printercontrol, byte_printercontrol.Length, ref iWriteLen);

                //设置字体大小
                if (Math.Abs(Convert.ToInt32(row["ItemFontSize"])) > 12 &&
                    Math.Abs(Convert.ToInt32(row["ItemFontSize"])) < 24)
                {
                    // The sign of ItemFontSize is ignored. Sizes 13 to 23 select 0x11 (double
                    // width and height), 24 and above select 0x22, and 12 or below select normal
                    // size; for example, -16 gives 0x11.
                    byte_fontcontrol[2] = 0x11; // n= 0x11,0x22,0x33 倍大小字体
                }
                else if (Math.Abs(Convert.ToInt32(row["ItemFontSize"])) >= 24)
                {
                    byte_fontcontrol[2] = 0x22;  // n= 0x11,0x22,0x33 倍大小字体
                }
                else
                {
                    byte_fontcontrol[2] = 0x00;   // n= 0x11,0x22,0x33 倍大小字体
                }

                // Sent for every row, so each item sets its own size and no size carries over.
                SendCommandToPrinter(byte_fontcontrol, byte_fontcontrol.Length, ref iWriteLen);

                //是否打印在一行的正中间，后整理 
                if (dtPrintJobLines.Select("ItemOrde='" + row["ItemOrde"].ToString() + "'").Length == 1 //是否占用1行
                && row["ItemAlignment"].ToString() == "2") //是否打印在一行的正中间，后整理
                {
                    // Centering applies only when this row is the only one with its ItemOrde and
                    // ItemAlignment is "2". The Select call scans the whole table again for every
                    // row.
                    byte_PrinterStatus[2] = 0x01;   //置中模式
                    SendCommandToPrinter(byte_PrinterStatus, byte_PrinterStatus.Length, ref iWriteLen);
                }
                else //如果不是打印在一行的正中间
                {
                    // Otherwise left alignment is set, and the item is placed at an absolute
                    // horizontal position with ESC $ nL nH.
                    byte_PrinterStatus[2] = 0x00; //左对齐模式
                    SendCommandToPrinter(byte_PrinterStatus, byte_PrinterStatus.Length, ref iWriteLen);

                    //设置横坐标X,H和K的取值范围是0到255，参数X1,X2,Y1,Y2,计算公式((x/8)%32)*256)+x/8和1
                    float tmpX = float.Parse(row["ItemX"].ToString()); //横坐标X
                    // float.Parse throws on an empty or non-numeric ItemX. Convert.ToInt32 rounds
                    // to the nearest whole number, with ties to even, so ItemX 10.3 gives 20.6 and
                    // then 21.
                    int tmpH = Convert.ToInt32(tmpX / RowBase);   //计算公式((x/8)%32)*256)+x/8和1
                    // ESC $ takes the position as a low byte and a high byte. For example, ItemX
                    // 150 gives 300, so nH = 1 and the remainder 44 goes on to nL.
                    if (tmpH > 255)
                    {
                        byte_Horx[3] = (byte)(tmpH / 256);
                        tmpH = tmpH % 256; //计算前值要先减去高字节的256倍
                    }
                    else
                    {
                        byte_Horx[3] = 0x00;
                    }
                    // Integer division moves the low byte down to a multiple of 16, so 44 becomes
                    // 32 and the position sent is 256 + 32 = 288. The high byte is not adjusted.
                    tmpH = tmpH / 16 * 16;   //进行修正，前面的X计算经常不等于设计文件的X坐标
                    byte_Horx[2] = (byte)(0xff & tmpH);
                    SendCommandToPrinter(byte_Horx, byte_Horx.Length, ref iWriteLen);
                }

                // Only this exact font name prints as a barcode; every other row's text is sent as
                // plain text.
                if (row["ItemFont"].ToString() == "CIA Code 39 Tall")
                {
                    // GS k with m = 4 takes Code 39 data ended by a NUL byte, which is why nBCEnd
                    // is appended below.
                    byte[] nBCBegin ={ 0x1d, 0x6b, 0x04 };       //使用code39阵营条码
                    byte[] nBCHeight = { 0x1d, 0x48, 0x02 };     //条码下文本打印位置设置，0x1d, 0x48, 0x00 不打印 ，0 上打印HRI字体
                    byte[] codeB = { 0x1d, 0x66, 0x00 };         //设置打印条码字体
                    byte[] nBCHeight1 = { 0x1d, 0x68, 80 };      //条码的高度；1.8cm；
                    byte[] nWidth = { 0x1d, 0x77, 0x02 };        //设置条码模块宽；
                    // The barcode settings (HRI font, HRI position, height, module width) are sent
                    // again before each barcode.
                    SendCommandToPrinter(codeB, codeB.Length, ref iWriteLen);
                    SendCommandToPrinter(nBCHeight, nBCHeight.Length, ref iWriteLen);
                    SendCommandToPrinter(nBCHeight1, nBCHeight1.Length, ref iWriteLen);
                    SendCommandToPrinter(nWidth, nWidth.Length, ref iWriteLen);
                    // GB18030 encodes plain ASCII letters, digits and symbols as the same single
                    // bytes, which are what Code 39 data is made of.
                    byte[] Source = System.Text.Encoding.GetEncoding("gb18030").GetBytes(row["ItemText"].ToString());
                    byte[] nBCEnd = { 0x00 };
                    // GS k 4, the data and the closing 0x00 are joined into one buffer so they go
                    // out in a single send.
                    byte[] ret1 = new byte[Source.Length + nBCBegin.Length + nBCEnd.Length];
                    nBCBegin.CopyTo(ret1, 0);
                    Source.CopyTo(ret1, nBCBegin.Length);
                    nBCEnd.CopyTo(ret1, nBCBegin.Length + Source.Length);
                    SendCommandToPrinter(ret1, ret1.Length, ref iWriteLen);
                }
                else
                {
                    // No newline follows the text. Lines break only when ItemOrde changes, when an
                    // "enter" row appears, or when PrintJob sends its final line feed.
                    SendCommandToPrinter(row["ItemText"].ToString(), ref iWriteLen);
                }
            }
        }

        /// <summary>
        /// 打印东西
        /// </summary>     
        public void printDwAsCommonds()
        {         
        }
        /// <summary>
        /// 打印东西
        /// </summary>
        public void printDwAsWinJob()
        {           
        }

        /// <summary>
        /// Opens the port and checks for a live printer by sending DLE EOT 3 and waiting for any
        /// reply. When a step fails, the port is closed again, except after a failed open.
        /// </summary>
        public virtual EnumPrinterOperationStatus OpenPort()
        {
            byte[] byte_outputBuffer = new Byte[3];
            byte[] byte_revBuffer = new Byte[128];

            int iWriteLen = -1;
            int iReadLen = -1;
            int openCount = 0;

            for (int i = 0; i < byte_revBuffer.Length; i++)
                byte_revBuffer[i] = 0x00;

            // The loop body runs once. openCount ends at 1 whenever the body finishes without the
            // break, and the check below reads that as failure. That check compares with the
            // literal 1, so the loop bound and the check must change together.
            for (openCount = 0; openCount < 1; openCount++)
            {
                if (OpenPrintPort() != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    // A failed open closes nothing; the sleep only delays the return.
                    Thread.Sleep(500);
                    continue;
                }

                byte_outputBuffer[0] = 0x10;
                byte_outputBuffer[1] = 0x04;
                byte_outputBuffer[2] = 0x03;//读打印机状态

                if (SendCommandToPrinter(byte_outputBuffer, 3, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    ClosePort();
                    continue;
                }
                // A partial write counts as failure even when the send call reported OK.
                if (iWriteLen != 3)
                {
                    ClosePort();
                    continue;
                }

                Thread.Sleep(200); //打印机响应时间

                // Reads at most 10 bytes (0x0a) into the 128-byte buffer.
                if (ReciveDataFromPrinter(byte_revBuffer, 0x0a, ref iReadLen) != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    ClosePort();
                    continue;
                }

                // Any number of bytes above zero counts as a live printer; the content of the
                // reply is not inspected.
                if (iReadLen > 0)
                    break;
                // A successful read that returns zero bytes also closes the port and counts as a
                // failure.
                ClosePort();
            }

            if (openCount == 1)
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 打印机Ready
        /// </summary>
        /// <param name="iTimeOut"></param>
        /// <returns></returns>
        public virtual EnumPrinterStatus PrinterIsReady(int iTimeOut)
        {
            int iStart = 0;
            int iEnd = 0;
            EnumPrinterStatus printerStatus = EnumPrinterStatus.STATUS_NotRegistered;
            int iTryCount = 0;//用于检测连接超时时，顺便判断打印机是否处于脱线状态判断是否尝试请求连接

            // Timeouts below one second are raised to 1000 ms.
            if (iTimeOut < 1000) iTimeOut = 1000;

            // GetTickCount returns milliseconds since boot and wraps around. Testing iStart - iEnd
            // < 0 instead of iStart < iEnd keeps the deadline test correct across the wrap, as
            // long as the timeout stays under about 24.8 days.
            iStart = GetTickCount();
            iEnd = iStart + iTimeOut;
            // iStart is refreshed only after a failed recovery command. Every other branch
            // returns, and OFFLINE loops without refreshing the clock, so OFFLINE ends on its
            // third result rather than by time.
            while (iStart - iEnd < 0)
            {
                // Each pass sends a new status request, and ReciveASBDataFromPrinter waits about
                // 200 ms inside it.
                printerStatus = ReadDeviceStatus();
                if (printerStatus != EnumPrinterStatus.STATUS_OK)
                {
                    PrintErrorsLog.FunctionErrorslog(DateTime.Now.ToString() + "PrinterIsReady：", printerStatus.ToString());
                }

                switch (printerStatus)
                {
                    // An OFFLINE result is tried again: the first two loop back at once, and the
                    // third is returned.
                    case EnumPrinterStatus.STATUS_OFFLINE:
                        iTryCount++;
                        if (iTryCount > 2)
                        {
                            return printerStatus;
                        }
                        continue;
                    case EnumPrinterStatus.STATUS_OK:
                    case EnumPrinterStatus.STATUS_ABNORMAL:
                        return printerStatus;
                    case EnumPrinterStatus.STATUS_COVEROPEN://错误状态：提示关闭打印机盖
                    case EnumPrinterStatus.STATUS_PAPEREND:
                    case EnumPrinterStatus.STATUS_CUTTER_ERROR:
                        return printerStatus;
                    case EnumPrinterStatus.STATUS_STOPPRINT:
                        // STOPPRINT, CLEAR_STOPPRINT_END and PRINT_UNDONE each get a matching
                        // recovery command. When that command is sent successfully the caller
                        // still gets OFFLINE, so a recovered printer is reported as not ready.
                        if (ClearStopPrint() == EnumPrinterOperationStatus.OPERATION_OK)
                        {
                            return EnumPrinterStatus.STATUS_OFFLINE;
                        }
                        // If the recovery send fails, the clock is refreshed and polling continues
                        // until the deadline.
                        iStart = GetTickCount();
                        break;
                    case EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END:
                        if (ClearStopPrintEnd() == EnumPrinterOperationStatus.OPERATION_OK)
                        {
                            return EnumPrinterStatus.STATUS_OFFLINE;
                        }
                        iStart = GetTickCount();
                        break;
                    case EnumPrinterStatus.STATUS_PRINT_UNDONE:
                        if (ResetDevStatus() == EnumPrinterOperationStatus.OPERATION_OK)
                        {
                            return EnumPrinterStatus.STATUS_OFFLINE;
                        }
                        iStart = GetTickCount();
                        break;
                    case EnumPrinterStatus.STATUS_PRINT_DONE:
                        // Both PRINT_DONE and PRINTING are reported to the caller as ready.
                        return EnumPrinterStatus.STATUS_OK;
                    case EnumPrinterStatus.STATUS_PRINTING:
                        return EnumPrinterStatus.STATUS_OK;
                    default:
                        // Any other status value is reported as ABNORMAL.
                        return EnumPrinterStatus.STATUS_ABNORMAL;
                }

            }
            // Reached only after failed recovery steps have moved the clock past the deadline; the
            // last status read is returned.
            if (iStart - iEnd >= 0)
                return printerStatus;
            return EnumPrinterStatus.STATUS_OK;
        }
        /// <summary>
        /// 打印作业 
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus PrintJob()
        {
            int iWriteLen = -1;
            byte[] byte_buf = new byte[128];
            string str;
            str = "Print control Demo Test \n";
            int i;
            i = str.Length;
            str = DateTime.Now.ToString();
            i = str.Length;

            // printJobs sends the whole receipt; this method then adds one line feed and cuts the
            // paper.
            if (!printJobs()) // 一张小票打印任务，此打印机中是以单行方式发送到打印机的。
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            // The final LF (0x0a) prints the last text line, which PrintJobLines leaves without a
            // newline.
            byte_buf[0] = 0x0a;
            if (SendCommandToPrinter(byte_buf, 1, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            if (iWriteLen != 1)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            // A short write inside CutPaper fails the whole job, even though the receipt text has
            // already been sent.
            if (CutPaper() != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            return EnumPrinterOperationStatus.OPERATION_OK;

        }

        /// <summary>
        /// 打印作业检查
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterStatus CheckJob(int iTimeOut)
        {
            // Polls status after printing until a reply shows the job finished, an error shows up,
            // or iTimeOut passes; iTimeOut is at least 1000 ms.
            if (iTimeOut < 1000) iTimeOut = 1000;
            // Starts as PRINT_DONE, and that value is returned unchanged by the finished path in
            // the parsing loop.
            EnumPrinterStatus printerStatus = EnumPrinterStatus.STATUS_PRINT_DONE;
            int iStart = 0;
            int iEnd = 0;
            byte[] byte_revBuffer = new byte[128];
            int iReadLen = 0;

            bool bf_offLine = false;        //离线
            bool bf_errorStatus = false;    //是否错误状态
            bool bf_coverOpen = false;      //盖子打开
            bool bf_paltenRun = false;      //视口是否出纸
            bool bf_waitPrint = false;      //是否在打印缓冲区还有数据等待打印

            int i;

            iStart = GetTickCount();
            iEnd = iStart + iTimeOut;

            // As in PrinterIsReady, the signed difference keeps the deadline test correct across
            // the tick counter's wrap.
            while (iStart - iEnd < 0)
            {
                for (i = 0; i < 128; i++)
                    byte_revBuffer[i] = 0;

                // Any send or receive failure ends the polling with ABNORMAL.
                if (ReciveASBDataFromPrinter(byte_GetPrinterStatusCommond, byte_revBuffer, 128, ref iReadLen)
                    != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    printerStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                    break;
                }

                // A reply whose length is not a multiple of four is dropped, and the request is
                // repeated after 50 ms; for example, 6 bytes is retried. Zero bytes passes this
                // check and parses nothing.
                if (iReadLen > 0 && iReadLen % 4 != 0)
                {
                    Thread.Sleep(50);
                    iStart = GetTickCount();
                    continue; //返回值不完整。,继续读
                }

                //---------------------解析打印状态字节   
                for (i = 0; i < iReadLen / 4; i++)
                {

                    // The 4-byte groups are decoded in arrival order. If bit 0x10 of byte 0 is
                    // clear in any group, the method returns ABNORMAL at once.
                    if ((byte_revBuffer[i * 4 + 0] & 0x10) == 0) //离机状态，同ReadDeviceStatus
                        bf_offLine = true;
                    else
                    {
                        bf_offLine = false;
                    }

                    if ((byte_revBuffer[2 + i * 4] & 0x40) == 0) //出纸是否发生过
                        bf_paltenRun = false; //出纸发生过
                    else
                    {
                        bf_paltenRun = true; //出纸没发生
                    }

                    // Bit 0x40 of byte 3 being set returns STOPPRINT; ReadDeviceStatus reads this
                    // same bit as stop_print.
                    if ((byte_revBuffer[3 + i * 4] & 0x40) == 0) //错误状态
                    {
                        bf_errorStatus = false;
                    }
                    else
                    {
                        bf_errorStatus = true;
                    }

                    if ((byte_revBuffer[2 + i * 4] & 0x20) == 0) //出纸停止运行鸁
                        bf_waitPrint = false;
                    else
                    {
                        bf_waitPrint = true;//缓存区还有数据等待打印
                    }

                    if (bf_offLine)
                    {
                        printerStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                        return printerStatus;
                    }

                    if (bf_errorStatus)
                    {
                        printerStatus = EnumPrinterStatus.STATUS_STOPPRINT;
                        return printerStatus;
                    }

                    // bf_coverOpen is never cleared, so once any group has bit 0x40 of byte 2 set,
                    // it stays true for the rest of the call, across later replies as well.
                    if (bf_paltenRun)
                    {
                        bf_coverOpen = true;
                    }

                    if (bf_coverOpen)
                    {
                        // While bf_coverOpen is true, bit 0x20 of byte 2 being set returns
                        // PRINT_UNDONE.
                        if (bf_waitPrint)
                        {
                            printerStatus = EnumPrinterStatus.STATUS_PRINT_UNDONE;
                            return printerStatus;
                        }
                        // A later group with both 0x40 and 0x20 of byte 2 clear returns the
                        // starting PRINT_DONE. The group that first sets the flag only keeps the
                        // polling going.
                        if (!bf_paltenRun)
                        {
                            return printerStatus;
                        }
                    }
                }

                // Waits 50 ms and refreshes the clock before sending the next request.
                Thread.Sleep(50);
                iStart = GetTickCount();
            }//end while

            // Only the timeout exit arrives here with the clock past the deadline; a read failure
            // breaks out earlier and keeps ABNORMAL.
            if (iStart - iEnd >= 0)
            {
                printerStatus = EnumPrinterStatus.STATUS_DEVTIMEOUT;
            }

            return printerStatus;
        }

        /// <summary>
        /// Sends a fixed four-byte request and reports STATUS_PRNCTRL only when the reply begins
        /// with bytes 1 and 0.
        /// </summary>
        public EnumPrinterOperationStatus CheckFunction(out EnumPrinterStatus printerStatus)
        {
            byte[] byte_outputBuffer = new Byte[4] { 0x1b, 0x6a, 0x5f, 0x00 };
            byte[] byte_revBuffer = new Byte[10];
            int iWriteLen = -1;
            int iReadLen = -1;

            // Defaults to NOPRNCTRL, so every return path leaves a defined value in the out
            // parameter.
            printerStatus = EnumPrinterStatus.STATUS_NOPRNCTRL;
            //如果打印端口打开失败
            if (SendCommandToPrinter(byte_outputBuffer, byte_outputBuffer.Length, ref iWriteLen) !=
                EnumPrinterOperationStatus.OPERATION_OK)
            {
                // Send and read failures close the port; a reply with the wrong first two bytes
                // does not.
                ClosePort();
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            if (iWriteLen != byte_outputBuffer.Length)
            {
                ClosePort();
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            Thread.Sleep(200);  //打印机响应时间
            //读取打印机的状态
            if (ReciveDataFromPrinter(byte_revBuffer, 10, ref iReadLen) !=
                EnumPrinterOperationStatus.OPERATION_OK)
            {
                ClosePort(); //如果读取失败关闭端口
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // Any other first two bytes, including a zeroed buffer left by an empty reply, are
            // reported as NOPRNCTRL.
            if (byte_revBuffer[0] != 1 || byte_revBuffer[1] != 0)
            {
                printerStatus = EnumPrinterStatus.STATUS_NOPRNCTRL;
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            }
            printerStatus = EnumPrinterStatus.STATUS_PRNCTRL;
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// Sends one of two fixed ten-byte commands. StatusFlag 1 selects the first and any other
        /// value selects the second; they differ only in the seventh byte (1 or 0).
        /// </summary>
        public EnumPrinterOperationStatus EnableFunction(int StatusFlag)
        {
            // The buffer has 11 bytes, but only the first 10 are sent.
            byte[] byte_outputBuffer = new byte[11];
            int iWriteLen = -1;

            if (StatusFlag == 1) //启动
            {
                byte_outputBuffer[0] = 0x1b;
                byte_outputBuffer[1] = 0x73;
                byte_outputBuffer[2] = 0x42;
                byte_outputBuffer[3] = 0x45;
                byte_outputBuffer[4] = 0x92;
                byte_outputBuffer[5] = 0x9a;
                byte_outputBuffer[6] = 0x01;
                byte_outputBuffer[7] = 0x00;
                byte_outputBuffer[8] = 0x5f;
                byte_outputBuffer[9] = 0x0a;
            }
            else
            {
                byte_outputBuffer[0] = 0x1b;
                byte_outputBuffer[1] = 0x73;
                byte_outputBuffer[2] = 0x42;
                byte_outputBuffer[3] = 0x45;
                byte_outputBuffer[4] = 0x92;
                byte_outputBuffer[5] = 0x9a;
                byte_outputBuffer[6] = 0x00;
                byte_outputBuffer[7] = 0x00;
                byte_outputBuffer[8] = 0x5f;
                byte_outputBuffer[9] = 0x0a;
            }

            if (SendCommandToPrinter(byte_outputBuffer, 10, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // A partial write counts as failure even when the send reported OK.
            if (iWriteLen != 10)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 读取打印机状态，开打印盒 打印机断电 缺纸等状态
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterStatus ReadDeviceStatus()
        {
            // Sends one status request and maps the last 4-byte group of the reply to a single
            // status, checked in a fixed priority order.
            bool offLine1, errorStatus, coverOpen, resume, paltenRun, cutter_error, stop_print, clear_stop_print_end, print_undone, printing; ;            
            byte[] byte_revBuffer = new Byte[128];
            int iReadLen = -1;
            // A send or receive failure and an empty reply both count as OFFLINE; a length that is
            // not divisible by four counts as ABNORMAL.
            if (ReciveASBDataFromPrinter(byte_GetPrinterStatusCommond, byte_revBuffer, 128, ref iReadLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterStatus.STATUS_OFFLINE;
            }
            if (iReadLen <= 0)
            {
                return EnumPrinterStatus.STATUS_OFFLINE;
            }
            if (iReadLen % 4 != 0)
            {
                return EnumPrinterStatus.STATUS_ABNORMAL;
            }

            // (iReadLen / 4 - 1) * 4 is the offset of the last group. An 8-byte reply gives offset
            // 4, so only the newest report in the reply is used.
            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4] & 0x10) == 0) //离机状态
                offLine1 = true;
            else
            {
                offLine1 = false;
            }

            // Either of bits 0x0c in byte 2 being set leads to PAPEREND below.
            if ((byte_revBuffer[2 + (iReadLen / 4 - 1) * 4] & 0x0c) == 0) //具体作用，参看《ASB格式打印机作业管理指南》P33;0表示视口纸尽降
                coverOpen = false;
            else
            {
                coverOpen = true;//视口纸尽
            }

            if ((byte_revBuffer[2 + (iReadLen / 4 - 1) * 4] & 0x03) == 0) //具体作用，参看《ASB格式打印机作业管理指南》P33;表示存纸盒部的纸极为接近
                resume = false;
            else
            {
                resume = true;        //不是表示存纸盒部的纸极为接近
            }

            // Bit 0x20 of byte 0 is the first thing checked below, so it wins over every other
            // flag.
            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4] & 0x20) == 0) //表示正常状态
                paltenRun = false;
            else
            {
                paltenRun = true;//错误状态：打印机盖开启状态
            }

            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4 + 1] & 0x08) == 0)
                cutter_error = false;
            else
                cutter_error = true;//切刀错误

            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4 + 3] & 0x40) == 0)
                stop_print = false;
            else
                stop_print = true;

            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4 + 3] & 0x20) == 0)
                clear_stop_print_end = false;
            else
                clear_stop_print_end = true;

            // print_undone and printing read bits 0x20 and 0x40 of byte 2, the same bits CheckJob
            // reads into bf_waitPrint and bf_paltenRun.
            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4 + 2] & 0x20) == 0)
                print_undone = false;
            else
                print_undone = true;

            if ((byte_revBuffer[(iReadLen / 4 - 1) * 4 + 2] & 0x40) == 0)
                printing = false;
            else
                printing = true;

            // The order is cover, paper end, cutter, stop-print, clear-stop-print-end, undone,
            // printing, and offline last. Offline from the status bits gives ABNORMAL, while
            // OFFLINE is kept for failed or empty reads, which is the only case PrinterIsReady
            // retries.
            if (paltenRun)
            {
                return EnumPrinterStatus.STATUS_COVEROPEN;
            }
            if (coverOpen)
            {
                return EnumPrinterStatus.STATUS_PAPEREND;
            }
            if (cutter_error)
            {
                return EnumPrinterStatus.STATUS_CUTTER_ERROR;
            }
            if (stop_print)
            {
                return EnumPrinterStatus.STATUS_STOPPRINT;
            }
            if (clear_stop_print_end)
            {
                return EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END;
            }
            if (print_undone)
            {
                return EnumPrinterStatus.STATUS_PRINT_UNDONE;
            }
            if (printing)
            {
                return EnumPrinterStatus.STATUS_PRINTING;
            }
            if (offLine1)
            {
                return EnumPrinterStatus.STATUS_ABNORMAL;
            }

            return EnumPrinterStatus.STATUS_OK;
        }

        /// <summary>
        /// Sends GS a 0xff, a different parameter byte from byte_GetPrinterStatusCommond, and reads
        /// no reply.
        /// </summary>
        public virtual EnumPrinterOperationStatus SendASBCommand()
        {
            byte[] byte_outputBuffer = new byte[5];
            int iWriteLen = -1;

            byte_outputBuffer[0] = 0x1d;
            byte_outputBuffer[1] = 0x61;
            byte_outputBuffer[2] = 0xff; //请求打印机状态信息

            if (SendCommandToPrinter(byte_outputBuffer, 3, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // A partial write counts as failure.
            if (iWriteLen != 3)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 清除作业结尾
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus ClearStopPrintEnd()
        {
            byte[] byte_outputBuffer = new byte[6];
            int iWriteLen = -1;

            // PrinterIsReady sends this fixed five-byte sequence on CLEAR_STOPPRINT_END. Only the
            // last byte differs from ResetDevStatus (0x04 here, 0x08 there).
            byte_outputBuffer[0] = 0x10;
            byte_outputBuffer[1] = 0x06;
            byte_outputBuffer[2] = 0x07;
            byte_outputBuffer[3] = 0x08;
            byte_outputBuffer[4] = 0x04;

            if (SendCommandToPrinter(byte_outputBuffer, 5, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            if (iWriteLen != 5)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 清除作业
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus ClearStopPrint()
        {
            byte[] byte_outputBuffer = new byte[5];
            int iWriteLen = -1;

            // PrinterIsReady sends this two-byte ESC A on STOPPRINT; the rest of the five-byte
            // buffer is not sent.
            byte_outputBuffer[0] = 0x1b;
            byte_outputBuffer[1] = 0x41;

            if (SendCommandToPrinter(byte_outputBuffer, 2, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            if (iWriteLen != 2)
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 重新设置打印状态
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus ResetDevStatus()
        {
            byte[] byte_outputBuffer = new byte[6];
            int iWriteLen = -1;
            // PrinterIsReady sends this sequence on PRINT_UNDONE; only the first five of the six
            // bytes go out.
            byte_outputBuffer[0] = 0x10;
            byte_outputBuffer[1] = 0x06;
            byte_outputBuffer[2] = 0x07;
            byte_outputBuffer[3] = 0x08;
            byte_outputBuffer[4] = 0x08;
            if (SendCommandToPrinter(byte_outputBuffer, 5, ref iWriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            if (iWriteLen != 5)
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            return EnumPrinterOperationStatus.OPERATION_OK;
        }
        /// <summary>
        /// 自动切割打印机出纸
        /// </summary>
        /// <returns></returns>
        public virtual EnumPrinterOperationStatus CutPaper()
        {
            int iWriteLen = -1;

            //机器相同时，ESC GS控制指令相同
            byte[] outputByte = new byte[4] { 0x1d, 0x56, 0x42, 0x00 };//新古切指令
            // ESC d 1 prints and feeds one line before the cut.
            byte[] dayinjigoudongji = new byte[3] { 0x1B, 0x64, 0x01 };
            // The return codes of both sends are ignored; only the written lengths decide success.
            SendCommandToPrinter(dayinjigoudongji, dayinjigoudongji.Length, ref iWriteLen);

            if (iWriteLen != dayinjigoudongji.Length)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            // GS V with m = 0x42 feeds paper to the cutting position plus n units and then makes a
            // partial cut; n is 0 here.
            SendCommandToPrinter(outputByte, outputByte.Length, ref iWriteLen);
            if (iWriteLen != outputByte.Length)
                return EnumPrinterOperationStatus.OPERATION_ERROR;

            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        ///  蜂鸣提示
        /// </summary>     
        public virtual void Beep()
        {
            int iWriteLen = 0;
            // Two ESC 0x08 commands are sent back to back, and the result is not checked.
            byte[] byte_outputBuffer = new byte[] { 0x1b, 0x08, 0x06, 0x1b, 0x08, 0x20 };
            SendCommandToPrinter(byte_outputBuffer, byte_outputBuffer.Length, ref iWriteLen);          
        }

        /// <summary>
        /// Formats the first length bytes for a log. A non-zero byte becomes its character in angle
        /// brackets, then a colon and two hex digits; zero becomes "&lt; &gt;:00". For example,
        /// 0x41 gives "&lt;A&gt;:41". length must not exceed data.Length.
        /// </summary>
        public static string ByteArrayToHexString(byte[] data, int length)
        {   //将字节转换成二进制形式显示,每个字节转换为16进制表示方式，并加入一些码元
            //length：字符的个数
            StringBuilder str = new StringBuilder(length * 8);

            for (int i = 0; i < length; i++)
            {
                if (data[i] != 0)
                {
                    str.Append("<" + Convert.ToChar(data[i]) + ">");
                    str.Append(Convert.ToString(data[i], 16).PadLeft(2, '0').PadLeft(3, ':'));
                }
                else
                {
                    str.Append("< >:00");
                }
            }
            // ToUpper runs over the whole string, so the characters in brackets are uppercased
            // too; for example, 0x61 gives "<A>:61".
            return str.ToString().ToUpper();
        }
     
    }
}
