/*
 * Stands for a printer that is not used any more. It keeps BillPrinter's construction, but
 * opening, readiness, printing, job checks and closing report failure or ABNORMAL without touching
 * the port.
 */
using System.Windows.Forms;
namespace Obneza.Meal.ProductionV2
{
    public class LostInfoPrinter : BillPrinter
    {
        /// <summary>
        /// The base constructor still creates a transport from PrinterIOType.
        /// </summary>
        public LostInfoPrinter(PrinterInfoV2 printer) : base(printer)
        {

        }

        /// <summary>
        /// Fails at once, so the handshake in BillPrinter.OpenPort is never reached.
        /// </summary>
        public override EnumPrinterOperationStatus OpenPort()
        {
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }

        /// <summary>
        /// PrinterIsReady，PrintJob，
        /// CheckJob这三个函数的内容在这里都禁用
        /// </summary>     
        public override EnumPrinterStatus PrinterIsReady(int iTimeOut)
        {
            return EnumPrinterStatus.STATUS_ABNORMAL;
        }
        public override EnumPrinterOperationStatus PrintJob()
        {
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }
        public override EnumPrinterStatus CheckJob(int iTimeOut)
        {
            EnumPrinterStatus printerStatus = EnumPrinterStatus.STATUS_ABNORMAL;
            return printerStatus;
        }

        /// <summary>
        /// 不再使用这台打印机
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterOperationStatus ClosePort()
        {
            return EnumPrinterOperationStatus.OPERATION_ERROR;
        }
    }
}
