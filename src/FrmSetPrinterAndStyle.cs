/*
 * Edits the printer and bill style for one cell of a production grid. The caller sets the
 * properties, shows the form as a dialog, and on OK reads PrinterName and BillStyle back. Load
 * turns the stored style code into display text by swapping the bill code for the bill name. The
 * OK button swaps it back. Both directions rely on the mBillName/mBillCode pair that Load picks
 * from BillType.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 设置一格的打印机和单据样式：BillType 为表格列名（如 colKitchenFoodProductionPrinter），
    /// 返回的打印机组名带“(组)”
    /// </summary>
    public partial class FrmSetPrinterAndStyle : XtraForm
    {
        #region 属性
        public string FoodTypeName { get; set; }
        public string FoodName { get; set; }
        public string TableName { get; set; }
        public string PrinterName { get; set; }
        public string BillStyle { get; set; }
        public string BillType { get; set; }
        public NewProductionDataSet.PrintersDataTable PrinterDT { get; set; }

        private string mBillName = string.Empty;                //单据名称，如“厨房分单”
        private string mBillCode = string.Empty;                //单据代码，如“KitchenFoodProduction”
        #endregion

        #region 构造
        public FrmSetPrinterAndStyle()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void FrmSetPrinterAndStyle_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            // An unknown or null BillType falls into the default branch, so the form still opens,
            // using the OtherForm code.
            switch (BillType)
            {
                case "colKitchenFoodProductionPrinter":
                    mBillName = "厨房分单";
                    mBillCode = "KitchenFoodProduction";
                    break;
                case "colBarSwipeFoodPrinter":
                    mBillName = "前台划菜单";
                    mBillCode = "BarSwipeFood";
                    break;
                case "colKitchenSwipeFoodPrinter":
                    mBillName = "厨房划菜单";
                    mBillCode = "KitchenSwipeFood";
                    break;
                case "colBackupPrinter":
                    mBillName = "备份单";
                    mBillCode = "BackupForm";
                    break;
                default:
                    mBillName = "其它单";
                    mBillCode = "OtherForm";
                    break;
            }
            lbFoodType.Text = "菜类：" + FoodTypeName;
            lbFood.Text = "菜例：" + FoodName;
            lbTable.Text = "台位：" + (string.IsNullOrEmpty(TableName) ? "全部" : TableName);
            lbBill.Text = "单据：" + mBillName;

            // The leading empty item lets the user clear the printer. PrinterDT must be set before
            // the form loads, because the loop walks every one of its rows.
            cbPrinter.Properties.Items.Add("");
            foreach (NewProductionDataSet.PrintersRow row in PrinterDT)
            {
                // Group rows get the suffix in the list, but the item to select is found by
                // comparing the bare row name with PrinterName.
                string name = row.IsPrinterGroup ? row.PrinterName + "(组)" : row.PrinterName;
                cbPrinter.Properties.Items.Add(name);
                if (row.PrinterName == PrinterName)
                {
                    cbPrinter.Text = name;
                }
            }
            comboxBillStyle.Properties.Items.AddRange(new object[] { "不打印", mBillName + "58", mBillName + "80", mBillName + "(标签纸)" });
            // Example: for colBarSwipeFoodPrinter, a stored BillStyle of BarSwipeFood80 shows as
            // the bill name followed by 80, and a trailing 40X20 shows as the label-paper item.
            comboxBillStyle.Text = string.IsNullOrEmpty(BillStyle) ? "不打印" : BillStyle.Replace(mBillCode, mBillName).Replace("40X20", "(标签纸)");
        }
        #endregion

        #region 确定、取消
        private void btnSave_Click(object sender, EventArgs e)
        {
            PrinterName = cbPrinter.Text;
            BillStyle = comboxBillStyle.Text.Replace(mBillName, mBillCode).Replace("(标签纸)", "40X20");
            // Either an empty printer or the no-print item clears both values, so the caller never
            // gets one without the other.
            if (PrinterName == "" || comboxBillStyle.Text == "不打印")
            {
                PrinterName = "";
                BillStyle = "";
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboxBillStyle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both combos swallow typed characters, so the text comes from the list and the
            // name-to-code replacement in btnSave_Click can reverse it.
            e.Handled = true;
        }
        #endregion
    }
}
