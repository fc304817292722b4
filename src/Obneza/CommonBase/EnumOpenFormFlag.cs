/*
 * 窗体的打开方式。同一种方式在不同窗体中有两个名字的，取同一个值。
 */
namespace Obneza.CommonBase
{
    public enum EnumOpenFormFlag
    {
        Add,
        /// <summary>
        /// Create takes the value of Add (0), Modify the value of Edit (1), and FromProduction the
        /// value of KitPrint (2). Comparing either name of a pair always gives equal.
        /// </summary>
        Create = Add,
        Edit,
        Modify = Edit,
        KitPrint,
        FromProduction = KitPrint,
        /// <summary>
        /// Numbering carries on after KitPrint, so ConsumeBill is 3, EditData is 4 and
        /// PrintBillPreview is 5.
        /// </summary>
        ConsumeBill,
        EditData,
        PrintBillPreview
    }
}
