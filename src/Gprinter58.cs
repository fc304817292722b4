/*
 * Sets up a printer subclass at 19200 baud and answers its status checks without querying the
 * printer. ReadDeviceStatus always reports STATUS_OK and CheckJob always STATUS_PRINT_DONE, so
 * with these overrides PrinterIsReady returns on its first pass. OpenPort opens the print port and
 * confirms it by writing a 3-byte request, in a single attempt. A socket helper sends a command to
 * the printer's IP on port 4000, reads one reply and keeps the connection in ASBSocket for reuse.
 * CutPaper follows the base cut with an extra 4-byte command whose outcome is ignored.
 */
using System;
using System.Threading;
using Obneza.Meal.ProductionV2;
using System.Net.Sockets;

namespace Obneza.Meal.ProductionV2
{
    public class Gprinter58 : BillPrinter
    {

        /// <summary>
        ///ASB打印机socket
        /// </summary>
        private Socket ASBSocket;
        /// <summary>
        /// BaudRate is set on the inherited printerIO before any port is opened, because a serial
        /// port opened through ComPrinter.OpenPort reads it only when the port is created.
        /// </summary>
        public Gprinter58(PrinterInfoV2 printer)
            : base(printer)
        {
            printerIO.BaudRate = 19200;
            // The inherited status command is set here, though this class's ReadDeviceStatus does
            // not send it.
            byte_GetPrinterStatusCommond = new byte[]
                                           {
                                                0x1d, 0x61, 0xff 
                                           };
        }

        /// <summary>
        /// The loop runs only while n_num &lt; 1, so there is exactly one attempt. A failed open
        /// waits 500 ms and leaves with n_num at 1; a failed or short write closes the port and
        /// does the same. Both cases report OPERATION_ERROR. A write of exactly 3 bytes breaks with
        /// n_num at 0 and reports OPERATION_OK, and the reply to the request is not read.
        /// </summary>
        public override EnumPrinterOperationStatus OpenPort()
        {
            byte[] byte_GetPrinterTypeCommond = new byte[3];
            byte[] recv = new byte[128];
            for (int i = 0; i < recv.Length; ++i) { recv[i] = 0x00; }
            EnumPrinterOperationStatus status = EnumPrinterOperationStatus.OPERATION_OK;
            //以下指令是询问打印机ASB状态
            byte_GetPrinterTypeCommond[0] = 0x10;
            byte_GetPrinterTypeCommond[1] = 0x04;
            byte_GetPrinterTypeCommond[2] = 0x03;
            int i_WriteLen;
            i_WriteLen = -1;

            int n_num = 0;
            for (; n_num < 1; ++n_num)
            {
                if (this.OpenPrintPort() != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    Thread.Sleep(500);
                    continue;
                }

                byte_GetPrinterTypeCommond[0] = 0x10;
                byte_GetPrinterTypeCommond[1] = 0x04;
                byte_GetPrinterTypeCommond[2] = 0x03;
                if (SendCommandToPrinter(byte_GetPrinterTypeCommond, 3, ref i_WriteLen) != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    this.ClosePort();
                    continue;
                }
                // Success needs the reported write length to equal the request length. Any other
                // count closes the port and counts as a failed attempt.
                if (i_WriteLen == 3)
                    break;
                this.ClosePort();
            }

            if (n_num == 1)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        /// <summary>
        /// Polls ReadDeviceStatus until the deadline. Offline is tolerated twice and returned on
        /// the third reading. OK and abnormal return at once, printing or a finished print report
        /// OK, and unknown statuses report abnormal. Cover, paper and cutter faults and the three
        /// recovery cases keep polling.
        /// </summary>
        public override EnumPrinterStatus PrinterIsReady(int iTimeOut)
        {
            int t1 = 0;
            int t2 = 0;
            EnumPrinterStatus deviceStatus = EnumPrinterStatus.STATUS_NotRegistered;
            int num = 0;
            // The timeout is at least 1000 ms, so a request of 500 still waits up to 1000.
            if (iTimeOut < 1000) { iTimeOut = 1000; }
            t1 = GetTickCount();
            t2 = t1 + iTimeOut;
            // The loop tests the difference t1 - t2 against zero rather than comparing t1 with t2.
            // This keeps the deadline test working if the int tick values wrap past int.MaxValue,
            // since unchecked int arithmetic wraps the same way.
            do
            {
                //有问题的打印机也算在线
                deviceStatus = this.ReadDeviceStatus();
                switch (deviceStatus)
                {
                    // Offline readings do not refresh t1, so this case ends only through the count
                    // num, on the third offline reading.
                    case EnumPrinterStatus.STATUS_OFFLINE:
                        ++num;
                        if (num > 2)
                        {
                            return deviceStatus;
                        }
                        break;
                    case EnumPrinterStatus.STATUS_OK:
                    case EnumPrinterStatus.STATUS_ABNORMAL:
                        return deviceStatus;
                    case EnumPrinterStatus.STATUS_COVEROPEN:
                    case EnumPrinterStatus.STATUS_PAPEREND:
                    case EnumPrinterStatus.STATUS_CUTTER_ERROR:
                        // Only these cases and the recovery cases below move t1 forward, so
                        // polling continues while the fault lasts until the deadline passes.
                        t1 = GetTickCount();
                        break;
                    case EnumPrinterStatus.STATUS_STOPPRINT:
                        {
                            // If clearing the stop state times out, the printer is reported
                            // offline; any other result continues polling.
                            EnumPrinterOperationStatus errorStatus = this.ClearStopPrint();
                            if (errorStatus == EnumPrinterOperationStatus.OPERATION_TIMEOUT)
                                return EnumPrinterStatus.STATUS_OFFLINE;
                            t1 = GetTickCount();
                        }
                        break;
                    case EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END:
                        {
                            EnumPrinterOperationStatus errorStatus = this.ClearStopPrintEnd();
                            if (errorStatus == EnumPrinterOperationStatus.OPERATION_TIMEOUT)
                                return EnumPrinterStatus.STATUS_OFFLINE;
                            t1 = GetTickCount();
                        }
                        break;
                    case EnumPrinterStatus.STATUS_PRINT_UNDONE:
                        {
                            EnumPrinterOperationStatus errorStatus = this.ResetDevStatus();
                            if (errorStatus == EnumPrinterOperationStatus.OPERATION_TIMEOUT)
                                return EnumPrinterStatus.STATUS_OFFLINE;
                            t1 = GetTickCount();
                        }
                        break;
                    case EnumPrinterStatus.STATUS_PRINT_DONE:
                        return EnumPrinterStatus.STATUS_OK;
                    case EnumPrinterStatus.STATUS_PRINTING:

                        return EnumPrinterStatus.STATUS_OK;
                    default:
                        return EnumPrinterStatus.STATUS_ABNORMAL;
                }
            }
            while (t1 - t2 < 0);
            // Once the deadline has passed, the last status read is returned, so a lasting fault
            // is reported as that fault.
            if (t1 - t2 >= 0)
                return deviceStatus;
            return EnumPrinterStatus.STATUS_OK;
        }

        /// <summary>
        /// 检测打印机是否有后继异常
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterStatus ReadDeviceStatus()
        {
            // Fixed answer with no query sent, so PrinterIsReady's loop ends on its first reading
            // with STATUS_OK.
            return EnumPrinterStatus.STATUS_OK;
        }

        /// <summary>
        /// 当打印机接收到打印数据放进buffer 后，EnumPrinterStatus.PRINTER_Print_DONE 单据打印完成状态。
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterStatus CheckJob(int iTimeOut)
        {
            // Fixed answer: the printer is not queried and iTimeOut has no effect.
            return EnumPrinterStatus.STATUS_PRINT_DONE;
        }

        /// <summary>
        /// Sends byte_send to the printer's IP on port 4000, waits 200 ms, then reads one reply of
        /// at most 128 bytes into recv. Connection failures return OPERATION_TIMEOUT; a null IP and
        /// send or receive failures return OPERATION_ERROR. On success the socket stays open in
        /// ASBSocket for the next call.
        /// </summary>
        public EnumPrinterOperationStatus ReciveASBDataFromPrinterBySocket(byte[] byte_send, byte[] recv, int bufLen, ref int iReadLen)
        {
            System.Net.IPAddress serviceIP;
            byte[] data = new byte[128];
            try
            {
                serviceIP = System.Net.IPAddress.Parse(printerInfo.PrinterIP);
                System.Net.IPEndPoint ipep = new System.Net.IPEndPoint(serviceIP, 4000);

                // A disconnected socket is closed and replaced with a new connection, while a
                // connected one is reused as is.
                if (ASBSocket != null && !ASBSocket.Connected)
                {
                    ASBSocket.Close();
                    ASBSocket = new TimeOutSocket().Connect(ipep, 10 * 1000);
                }
                if (ASBSocket == null)
                {
                    ASBSocket = new TimeOutSocket().Connect(ipep, 10 * 1000);
                }
            }
            catch (ArgumentNullException e)
            {
                // Error paths shut down and close the socket only if it is still connected, and
                // they leave the field set. The next call then finds Connected false and
                // reconnects.
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                }
                PrintErrorsLog.FunctionErrorslog("初始化打印机：" + printerInfo.PrinterIP, "Socket参数设置错误:" + e.Message);
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                PrintErrorsLog.FunctionErrorslog("初始化打印机：" + printerInfo.PrinterIP, "连接不到指定IP的打印机:" + e.Message);
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
                }
                return EnumPrinterOperationStatus.OPERATION_TIMEOUT;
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
                }

                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }




            // The fixed 200 ms pause comes before a single Receive, so a reply that arrives in
            // several pieces is not gathered.
            Thread.Sleep(200);
            try
            {
                // Up to 128 bytes are read in one call and iReadLen of them are copied, so recv
                // must be at least that long.
                iReadLen = ASBSocket.Receive(data, data.Length, SocketFlags.None);
                System.Array.Copy(data, 0, recv, 0, iReadLen);
            }
            catch (SocketException e)
            {
                if (ASBSocket != null && ASBSocket.Connected)
                {
                    this.ASBSocket.Shutdown(SocketShutdown.Both);
                    this.ASBSocket.Close();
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
                }

                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        public override EnumPrinterOperationStatus CutPaper()
        {

            // The extra command is sent only after the base cut succeeded. Its own result is
            // ignored and the base status is returned.
            EnumPrinterOperationStatus retStatus = base.CutPaper();
            if (retStatus != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return retStatus;
            }
            else
            {
                int iWriteLen = 0;
                // These are the same four bytes Gprinter80 sends from Beep.
                byte[] byteCommand = { 0x1B, 0x42, 0x04, 0x01 };
                SendCommandToPrinter(byteCommand, byteCommand.Length, ref iWriteLen);
            }
            return retStatus;
        }
    }
}
