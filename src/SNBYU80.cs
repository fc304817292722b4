/*
 * Adds a one-time check to port opening. After a successful open it asks the printer whether its
 * POS format control is on. If the control is off, the status is recorded, the port is closed
 * again and the open fails. Otherwise the pass is remembered, so later opens skip the check.
 */
namespace Obneza.Meal.ProductionV2
{
    public class SNBYU80 : BillPrinter
    {
        /// <summary>
        /// Set only after a check passes and never cleared here, so CheckFunction runs on each
        /// successful open until the first pass.
        /// </summary>
        private bool isSTATUS_PRNCTRL = false;   //打印POS开关是否打开
        public SNBYU80(PrinterInfoV2 printer)
            : base(printer)
        {
        }
        /// <summary>
        /// 重写原打印机端口打开方法
        /// </summary>
        /// <returns></returns>
        public override EnumPrinterOperationStatus OpenPort()
        {
            EnumPrinterOperationStatus status = base.OpenPort();
            EnumPrinterStatus status1;
            // The && chain short-circuits: CheckFunction runs only when the open succeeded and no
            // check has passed yet. If CheckFunction itself fails, the open status is returned
            // unchanged.
            if (status == EnumPrinterOperationStatus.OPERATION_OK && isSTATUS_PRNCTRL == false
                && CheckFunction(out status1) == EnumPrinterOperationStatus.OPERATION_OK)//未打开POS控制状态 打开时检测是否 开启
            {
               
                if (status1 == EnumPrinterStatus.STATUS_NOPRNCTRL)//打印POS格式控制器没有开启
                {
                   
                    printerInfo.PrinterStatus = EnumPrinterStatus.STATUS_NOPRNCTRL;
                    base.ClosePort();
                    return EnumPrinterOperationStatus.OPERATION_ERROR;
                }
                else
                {
                    isSTATUS_PRNCTRL = true;
                    return status;
                }
            }
            else
            {
                return status;
            }
        }
    }
}
