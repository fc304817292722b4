/*
 * Runs status checks for a printer subclass set to 19200 baud. ReadDeviceStatus sends the stored
 * 3-byte request through the inherited ReciveASBDataFromPrinter, maps bits of the first reply byte
 * to a status, and closes the port on anything but OK. CheckJob polls until a job finishes: with a
 * printer IP it queries over a socket on port 4000 and reads the reply as byte pairs, otherwise it
 * sends one request through the inherited query and checks the reply once. The socket helper opens
 * a new connection for each successful query, and Beep sends a fixed 4-byte command.
 */
using System;
using System.Collections;
using System.Threading;
using System.Net.Sockets;
using Obneza.Meal.ProductionV2;


namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 佳博80MM热敏打印机打印控制类
    /// </summary>
    public class Gprinter80 : BillPrinter
    {

        /// <summary>
        ///ASB打印机socket
        /// </summary>
        private Socket ASBSocket;
        public Gprinter80(PrinterInfoV2 printer)
            : base(printer)
        {
            printerIO.BaudRate = 19200;
            byte_GetPrinterStatusCommond = new byte[]
                                           { 
                                               0X10, 0X04, 0X02 
                                           };
        }

        /// <summary>
        /// 检测打印机是否有后继异常
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterStatus ReadDeviceStatus()
        {
            // Only the online, paper and cover flags come from the reply. The rest are fixed false
            // below, so the cutter, stop-print, clear-end, undone and printing statuses never
            // result here.
            bool statusOnline, statusPaperEmpty, statusCoverOpen,
                 statusCutterError, statusPrinting,
                 statusStopPrint, statusClear_StopPrint_End, statusPrint_Undone;

            #region "根据返回的状态找出原因"
            byte[] recv = new byte[128];
            int iReadLen = -1;
            // A failed query or an empty reply counts as offline, and these paths return without
            // calling ClosePort.
            if (ReciveASBDataFromPrinter(byte_GetPrinterStatusCommond, recv, 128, ref iReadLen) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterStatus.STATUS_OFFLINE;
            }
            if (iReadLen <= 0)
                return EnumPrinterStatus.STATUS_OFFLINE;

            // BitArray numbers bits from the least significant, so bitArray[6] is mask 0x40, [5]
            // is 0x20 and [2] is 0x04.
            BitArray bitArray = new BitArray(new byte[] { recv[0] });

            if (bitArray[6])
            {
                statusOnline = true;
            }
            else { statusOnline = false; }

            if (bitArray[5])
            {
                statusPaperEmpty = true;
            }
            else
            {
                statusPaperEmpty = false;
            }

            if (bitArray[2])
            {
                statusCoverOpen = true;
            }
            else
            {
                statusCoverOpen = false;
            }


            statusCutterError = false;
            statusStopPrint = false;
            statusPrinting = false;
            statusClear_StopPrint_End = false;
            statusPrint_Undone = false;

            // Later checks overwrite earlier ones, so the last true flag wins. For a first byte of
            // 0x24, cover open is replaced by paper end, giving STATUS_PAPEREND.
            EnumPrinterStatus ret = EnumPrinterStatus.STATUS_OK;
            if (statusCoverOpen)
            { ret = EnumPrinterStatus.STATUS_COVEROPEN; }
            if (statusPaperEmpty)
            { ret = EnumPrinterStatus.STATUS_PAPEREND; }
            if (statusCutterError)
            { ret = EnumPrinterStatus.STATUS_CUTTER_ERROR; }
            if (statusStopPrint)
            { ret = EnumPrinterStatus.STATUS_STOPPRINT; }
            if (statusClear_StopPrint_End)
            { ret = EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END; }
            if (statusPrint_Undone)
            { ret = EnumPrinterStatus.STATUS_PRINT_UNDONE; }
            if (statusPrinting) { ret = EnumPrinterStatus.STATUS_PRINTING; }

            // Bit 6 overrides everything: with it set the result is STATUS_ABNORMAL whatever the
            // other bits say, e.g. 0x64 gives STATUS_ABNORMAL.
            if (statusOnline)
            { ret = EnumPrinterStatus.STATUS_ABNORMAL; }

            // Any non-OK result calls ClosePort before returning.
            if (ret != EnumPrinterStatus.STATUS_OK)
            {
                ClosePort();
            }
            return ret;
            #endregion
        }

        /// <summary>
        /// 当打印机接收到打印数据放进buffer 后，EnumPrinterStatus.PRINTER_Print_DONE 单据打印完成状态。
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterStatus CheckJob(int iTimeOut)
        {
            // iTimeOut is raised to at least 1000 ms. The result defaults to STATUS_PRINT_DONE and
            // is replaced only by the cases below or by STATUS_DEVTIMEOUT.
            if (iTimeOut < 1000) { iTimeOut = 1000; }
            EnumPrinterStatus ePrintStatus = EnumPrinterStatus.STATUS_PRINT_DONE;
            int t1 = 0, t2 = 0;
            byte[] recv = new byte[128];
            int iReadLen = 0;
            // These flags live outside the polling loop and are never reset on the socket path. A
            // paper-empty pair seen earlier therefore still counts in later pairs and later polls.
            bool statusCoverOpen = false;
            bool statusPaperEmpty = false;
            bool statusStopPrint = false;
            bool statusClear_StopPrintEnd = false;
            bool statusPrintUndone = false;

            t1 = GetTickCount();
            t2 = t1 + iTimeOut;
            while (t1 - t2 < 0)
            {
                // recv is cleared on every poll, so positions not filled by the current reply read
                // as zero.
                for (int i = 0; i < 128; ++i)
                {
                    recv[i] = 0x00;
                }

                #region "根据返回的状态找出原因"
                // The socket path is taken when PrinterIP holds more than three characters. A null
                // or shorter value uses the inherited query instead.
                if (printerInfo.PrinterIP != null && printerInfo.PrinterIP.Length > 3)
                {
                    //以下指令是询问打印机ASB状态
                    byte[] byteASBCommand = new byte[2];
                    byteASBCommand[0] = 0x1B;
                    byteASBCommand[1] = 0x78;
                    EnumPrinterOperationStatus ret = ReciveASBDataFromPrinterBySocket(byteASBCommand, recv, 128, ref iReadLen);
                    // A successful reply of odd length cannot be split into pairs, so it ends
                    // polling with STATUS_ABNORMAL. A failed query does not stop polling here; the
                    // pair loop below then uses iReadLen as it stands.
                    if (ret == EnumPrinterOperationStatus.OPERATION_OK && iReadLen > 0 && iReadLen % 2 != 0)
                    {
                        ePrintStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                        break;
                    }
                    // Each pair is a first byte and a second byte. Example reply 13 00 00 00 (4
                    // bytes): pair 0 has first byte 0x13, which sets the paper flags without
                    // returning. Pair 1 has first byte 0x00, so paper empty clears while the clear
                    // flag stays set, and the method returns STATUS_PRINT_DONE.
                    for (int j = 0; j < iReadLen / 2; ++j)
                    {

                        if (recv[1 + j * 2] == 0x20)
                        {
                            statusCoverOpen = true;
                        }
                        else
                        {
                            statusCoverOpen = false;
                        }
                        if (recv[j * 2] == 0x13)
                        {
                            statusPaperEmpty = true;
                        }
                        else
                        {
                            statusPaperEmpty = false;
                        }


                        if (recv[j * 2] == 0x12)
                        {
                            statusStopPrint = true;
                        }
                        else
                        {
                            statusStopPrint = false;
                        }

                        // A first byte of 0x11 returns at once with the current status, before the
                        // cover check of the same pair.
                        if (recv[j * 2] == 0x11)
                        {
                            return ePrintStatus;
                        }


                        // Cover open is read from the second byte of the pair and reported as
                        // STATUS_ABNORMAL.
                        if (statusCoverOpen)
                        {
                            ePrintStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                            return ePrintStatus;
                        }



                        if (statusStopPrint)
                        {
                            ePrintStatus = EnumPrinterStatus.STATUS_STOPPRINT;
                            return ePrintStatus;
                        }
                        if (statusPaperEmpty)
                            statusClear_StopPrintEnd = true;
                        // statusPrintUndone is never set true in this method. This block therefore
                        // returns only when an earlier pair showed paper empty and the current one
                        // does not. While paper stays empty, polling goes on until the deadline.
                        if (statusClear_StopPrintEnd)
                        {
                            if (statusPrintUndone)
                            {
                                ePrintStatus = EnumPrinterStatus.STATUS_PRINT_UNDONE;
                                return ePrintStatus;
                            }
                            if (!statusPaperEmpty)
                            {
                                return ePrintStatus;
                            }
                        }

                    }
                }
                else
                {
                    //以下指令是询问打印机ASB状态
                    byte[] byteAskCommand = new byte[3];
                    byteAskCommand[0] = 0x1d;
                    byteAskCommand[1] = 0x72;
                    byteAskCommand[2] = 0x01;
                    if (ReciveASBDataFromPrinter(byteAskCommand, recv, 128, ref iReadLen) != EnumPrinterOperationStatus.OPERATION_OK)
                    {
                        ePrintStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                        break;
                    }

                    for (int j = 0; j < iReadLen; j++)
                    {
                        statusCoverOpen = false;
                        statusPaperEmpty = false;
                        statusStopPrint = false;
                        statusClear_StopPrintEnd = false;
                        statusPrintUndone = false;

                        // Bytes are scanned until a zero byte. A 0x0c before it gives
                        // STATUS_PAPEREND; otherwise STATUS_PRINT_DONE stands.
                        if (recv[j] == 0x00)
                        {
                            break;
                        }
                        if (recv[j] == 0x0c)
                        {
                            ePrintStatus = EnumPrinterStatus.STATUS_PAPEREND;
                            break;
                        }
                    }
                    // This path checks one reply only. The break leaves the loop before t1 is
                    // refreshed, so the timeout check below never overrides its result.
                    break;
                }

                // Polls are spaced 50 ms apart on top of the 200 ms wait inside the socket helper.
                // t1 is refreshed after the pause, so the deadline test counts the time spent.
                System.Threading.Thread.Sleep(50);
                t1 = GetTickCount();
                #endregion
            }

            // Only leaving through the loop condition gets here with t1 past t2. Every break
            // happens while t1 is still before t2, so its status is kept.
            if (t1 - t2 >= 0)
            {
                ePrintStatus = EnumPrinterStatus.STATUS_DEVTIMEOUT;
            }
            return ePrintStatus;
        }

        /// <summary>
        /// Every call that gets a reply shuts down and clears ASBSocket, so each query opens a new
        /// connection to port 4000; failures clear the field only if the socket was still
        /// connected. Send and receive timeouts come from PrinterIO's constants. Any other error
        /// while connecting, such as an unparsable PrinterIP, returns OPERATION_ERROR.
        /// </summary>
        public EnumPrinterOperationStatus ReciveASBDataFromPrinterBySocket(byte[] byte_send, byte[] recv, int bufLen, ref int iReadLen)
        {
            System.Net.IPAddress serviceIP;
            byte[] data = new byte[128];
            try
            {
                serviceIP = System.Net.IPAddress.Parse(printerInfo.PrinterIP);
                System.Net.IPEndPoint ipep = new System.Net.IPEndPoint(serviceIP, 4000);

                if (ASBSocket != null && !ASBSocket.Connected)
                {
                    ASBSocket.Close();
                    ASBSocket = null;
                    ASBSocket = new TimeOutSocket().Connect(ipep, 10 * 1000);
                }
                if (ASBSocket == null)
                {
                    ASBSocket = new TimeOutSocket().Connect(ipep, 10 * 1000);
                }
                // Socket timeouts are in milliseconds, so both are 3000 ms. A send or receive that
                // exceeds them throws SocketException, and the method returns OPERATION_ERROR.
                ASBSocket.ReceiveTimeout = PrinterIO.READTIMEOUT;
                ASBSocket.SendTimeout = PrinterIO.WRITETIMEOUT;
            }
            catch (ArgumentNullException e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }
                PrintErrorsLog.FunctionErrorslog("初始化打印机：" + printerInfo.PrinterIP, "Socket参数设置错误:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Connection failures are the one case reported as OPERATION_TIMEOUT.
                PrintErrorsLog.FunctionErrorslog("初始化打印机：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + e.Message);
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
            }
            catch (Exception e)
            {
                PrintErrorsLog.FunctionErrorslog("初始化打印机：" + printerInfo.PrinterIP, "Socket参数设置错误:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }


            try
            {
                ASBSocket.Send(byte_send, byte_send.Length, SocketFlags.None);
            }
            catch (SocketException e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }

                PrintErrorsLog.FunctionErrorslog("发送打印指令：" + printerInfo.PrinterIP, "Socket连接意外:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (Exception e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }

                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }




            // A fixed 200 ms pause precedes the single Receive. Only what that call returns is
            // used, up to 128 bytes, so recv must be at least that long.
            Thread.Sleep(200);
            try
            {
                iReadLen = ASBSocket.Receive(data, data.Length, SocketFlags.None);
                System.Array.Copy(data, 0, recv, 0, iReadLen);
            }
            catch (SocketException e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }

                PrintErrorsLog.FunctionErrorslog("发送打印指令：" + printerInfo.PrinterIP, "Socket连接意外:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (Exception e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                    ASBSocket = null;
                }

                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            // Because the socket is closed and cleared after each success, the branch that closes
            // a disconnected socket at the start is reached only when a failed call left one in
            // the field.
            ASBSocket.Shutdown(SocketShutdown.Both);
            ASBSocket.Close();
            ASBSocket = null;
            return EnumPrinterOperationStatus.OPERATION_OK;
        }


        /// <summary>
        /// Sends a fixed 4-byte command and ignores both the returned status and iWriteLen, so a
        /// failed send goes unnoticed by the caller.
        /// </summary>
        public override void Beep()
        {
            int iWriteLen = 0;
            byte[] byteCommand = { 0x1B, 0x42, 0x04, 0x01 };
            SendCommandToPrinter(byteCommand, byteCommand.Length, ref iWriteLen);
        }
    }
}
