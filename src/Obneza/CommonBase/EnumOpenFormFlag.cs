/*
 * 窗体的打开方式。
 */
namespace Obneza.CommonBase
{
    public enum EnumOpenFormFlag
    {
        Add,
        Edit,
        Create,
        Modify,
        EditData,
        FromProduction,
        KitPrint,
        ConsumeBill,
        PrintBillPreview
    }
}
