/*
 * Adds nothing to BillPrinter. The constructor passes the printer settings straight to the base
 * class.
 */
namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 芯烨80MM热敏打印机，使用基类的ASB状态和打印流程
    /// </summary>
    public class XPrinter80 : BillPrinter
    {
        public XPrinter80(PrinterInfoV2 printer)
            : base(printer)
        {
        }
    }
}
