/*
 * Drives a receipt printer through a status request that the constructor installs. PrintJob sends
 * the queued data, then reads one status reply and accepts only "printing" or "print done" before
 * it feeds a line and cuts. ReadDeviceStatus turns the last byte of a single reply into one
 * status, with the error flags taking priority. CheckJob keeps polling with the same request until
 * a completion byte, an error flag or its deadline.
 */
namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 星顺POS
    /// </summary>
    public class WinPos80:BillPrinter
    {
        public WinPos80(PrinterInfoV2 printer)
            : base(printer)
        {
            // Replaces the base class's status request. Both ReadDeviceStatus and CheckJob send
            // these bytes.
            byte_GetPrinterStatusCommond = new byte[] { 0x10, 0x09 };
        }

        /// <summary>
        /// 重写打印机的打印方法
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterOperationStatus PrintJob()
        {
            int nSendLength;
            // Starts at -1 so that a send that never writes the count fails the one-byte check
            // below.
            nSendLength = -1;
            //开始发送数据,并接收返回数据
            if (printJobs() == false)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            //检测状态是否OK
            EnumPrinterStatus status = ReadDeviceStatus();

            // Any other result, such as offline, cover open, paper end or a cutter error, stops
            // the job before feed and cut are sent.
            if (status != EnumPrinterStatus.STATUS_PRINT_DONE && status != EnumPrinterStatus.STATUS_PRINTING)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            // 走纸
            byte[] FeedPaper = { 0x0A };
            // The feed is sent before the cut, and each must succeed for the next step to run.
            if (SendCommandToPrinter(FeedPaper, 1, ref nSendLength) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }
            //检测返回值
            if (nSendLength != 1)
            {
                // The call can return OK and still have written a different count. Anything but
                // exactly one byte counts as a failure.
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            //切纸
            if (CutPaper() != EnumPrinterOperationStatus.OPERATION_OK)
            {
                return EnumPrinterOperationStatus.OPERATION_ERROR;
            }

            return EnumPrinterOperationStatus.OPERATION_OK;
        }

        public override EnumPrinterStatus ReadDeviceStatus()
        {

            //设备状态初始化
            bool IsPrinterOpened = false;
            bool IsPaperRunOut = false;
            bool IsCoverOpen = false;
            bool IsCutError = false;
            bool IsStopPrint = false;
            bool IsClearStopPrint = false;
            bool IsPrintUndo = false;
            bool IsPrinting = false;

            // Only the last received byte is inspected below, so earlier bytes of a longer reply
            // have no effect.
            byte[] PrinterStatus = new byte[128];
            int nRecvLength = -1;

            //获取状态
            if (ReciveASBDataFromPrinter(byte_GetPrinterStatusCommond, PrinterStatus, 128, ref nRecvLength) != EnumPrinterOperationStatus.OPERATION_OK)
            {
                // A failed exchange and an empty reply (checked next) both report the printer as
                // offline.
                return EnumPrinterStatus.STATUS_OFFLINE;
            }

            //检测接收长度
            if (nRecvLength <= 0)
            {
                return EnumPrinterStatus.STATUS_OFFLINE;
            }

            // Two whole-byte values are matched before any bit is tested, so they win over
            // whatever flag bits they contain.
            if (PrinterStatus[nRecvLength - 1] == 0xa2) //进纸完成，同CheckJob
            {
                return EnumPrinterStatus.STATUS_PRINT_DONE;
            }
            if (PrinterStatus[nRecvLength - 1] == 0xa0)
            {
                return EnumPrinterStatus.STATUS_PRINT_DONE;
            }


            //分离标志
            if ((PrinterStatus[nRecvLength - 1] & 0x4) == 0)
            {
                IsPrinterOpened = false;
            }
            else
            {
                IsPrinterOpened = true;
            }

            if ((PrinterStatus[nRecvLength - 1] & 0x8) == 0)
            {
                IsPaperRunOut = false;
            }
            else
            {
                IsPaperRunOut = true;
            }

            if ((PrinterStatus[nRecvLength - 1] & 0x40) == 0)
            {
                IsCoverOpen = false;
            }
            else
            {
                IsCoverOpen = true;
            }

            if ((PrinterStatus[nRecvLength - 1] & 0x2) == 0)
            {
                IsCutError = false;
            }
            else
            {
                IsCutError = true;
            }

            // The stop-print, clear-stop and undo flags are fixed at false here, so their returns
            // below are never taken.
            IsStopPrint = false;


            if ((PrinterStatus[nRecvLength - 1] & 0x1) == 0)
            {
                IsPrinting = false;
            }
            else
            {
                IsPrinting = true;
            }

            IsClearStopPrint = false;
            IsPrintUndo = false;

            // The order of these checks sets priority: cover beats paper end, paper end beats
            // cutter, cutter beats printing. For example, a last byte of 0x41 has both 0x40 and
            // 0x1 set and returns STATUS_COVEROPEN.
            if (IsCoverOpen)
            {
                return EnumPrinterStatus.STATUS_COVEROPEN;
            }
            if (IsPaperRunOut)
            {
                return EnumPrinterStatus.STATUS_PAPEREND;
            }
            if (IsCutError)
            {
                return EnumPrinterStatus.STATUS_CUTTER_ERROR;
            }

            if (IsStopPrint)
            {
                return EnumPrinterStatus.STATUS_STOPPRINT;
            }
            if (IsClearStopPrint)
            {
                return EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END;

            }
            if (IsPrintUndo)
            {
                return EnumPrinterStatus.STATUS_PRINT_UNDONE;
            }
            if (IsPrinting)
            {
                return EnumPrinterStatus.STATUS_PRINTING;
            }
            // With only bit 0x4 set, or none of the tested bits, the result is STATUS_ABNORMAL
            // either way. For example, 0x04 and 0x00 both give abnormal.
            if (IsPrinterOpened)
            {
                return EnumPrinterStatus.STATUS_ABNORMAL;
            }
            return EnumPrinterStatus.STATUS_ABNORMAL;
        }

        /// <summary>
        /// 检查打印机情况
        /// </summary>
        /// <param name="iTimeOut"></param>
        /// <returns></returns>
        public override EnumPrinterStatus CheckJob(int iTimeOut)
        {
            // Sets a floor on the wait, so a request for 300 becomes 1000.
            if (iTimeOut < 1000)
            {
                iTimeOut = 1000;
            }

            // This default is what a completion byte returns.
            EnumPrinterStatus ePrinterStatus = EnumPrinterStatus.STATUS_PRINT_DONE;

            int StartTime = 0;
            int CurTime = 0;

            byte[] PrinterStatus = new byte[128];
            int nRecvLength = 0;

            bool IsPrinterOpened = false;
            bool IsPaperRunOut = false;
            bool IsCutError = false;

            int i;

            // The deadline is the start tick plus iTimeOut. StartTime is re-read after each pass,
            // so the loop runs until the tick count reaches the deadline.
            StartTime = BillPrinter.GetTickCount();
            CurTime = StartTime + iTimeOut;

            //循环检测打印机是否走纸完成
            for (; StartTime - CurTime < 0; StartTime = BillPrinter.GetTickCount())
            {
                // Clearing the buffer on every pass keeps bytes from an earlier reply from being
                // read again.
                for (i = 0; i < 128; i++)
                {
                    PrinterStatus[i] = 0x00;
                }
                // A failed exchange ends the wait at once as abnormal instead of being retried.
                if (ReciveASBDataFromPrinter(byte_GetPrinterStatusCommond, PrinterStatus, 128, ref nRecvLength) != EnumPrinterOperationStatus.OPERATION_OK)
                {
                    ePrinterStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                    return ePrinterStatus;
                }

                // Every received byte is checked in order. The first byte that is the completion
                // value or carries bit 0x4 or 0x2 decides the result.
                for (i = 0; i < nRecvLength; i++)
                {
                    //分离标志
                    if ((PrinterStatus[i] & 0x4) == 0)
                    {
                        IsPrinterOpened = false;
                    }
                    else
                    {
                        IsPrinterOpened = true;
                    }

                    if ((PrinterStatus[i] & 0x2) == 0)
                    {
                        IsCutError = false;
                    }
                    else
                    {
                        IsCutError = true;
                    }

                    if ((PrinterStatus[i] & 0x1) == 0)
                    {
                        IsPaperRunOut = false;
                    }
                    else
                    {
                        IsPaperRunOut = true;
                    }

                    // 进纸完成
                    if (PrinterStatus[i] == 0xA2)
                    {
                        // The exact-value test comes before the flag tests on purpose. 0xA2 has
                        // bit 0x2 set and would otherwise be reported as a cutter error.
                        return ePrinterStatus;
                    }

                    //断定是否打印机盖盖上
                    if (IsPrinterOpened)
                    {
                        ePrinterStatus = EnumPrinterStatus.STATUS_ABNORMAL;
                        return ePrinterStatus;
                    }

                    //检测切纸是否正常
                    if (IsCutError)
                    {
                        ePrinterStatus = EnumPrinterStatus.STATUS_CUTTER_ERROR;
                        return ePrinterStatus;
                    }

                }

                // A 50 ms pause between polls.
                System.Threading.Thread.Sleep(50);
            }

            //检测超时是否是由于超时引起的？
            if (StartTime - CurTime >= 0)
            {
                // Without an early return, the loop ends only when the tick passes the deadline,
                // so this branch always sets the timeout status.
                ePrinterStatus = EnumPrinterStatus.STATUS_DEVTIMEOUT;
            }
            return ePrinterStatus;
        }

    }
}
