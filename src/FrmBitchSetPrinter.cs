/*
 * Fills every row of a caller-supplied assignment table with settings for five bill kinds:
 * printer, bill style and printer-group flag. On load it reads the printer list once and fills the
 * five printer combos. On confirm, SetPrinter writes each kind into columns named after that kind,
 * and the form then closes with OK. Cancel closes without touching the table.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 批量设置打印机：为传入分配表的每一行填上五种单据的打印机、单据样式和是否打印机组
    /// </summary>
    public partial class FrmBitchSetPrinter : XtraForm
    {
        #region 变量、属性
        /// <summary>
        /// This table is owned by the caller, and its rows are edited in place. It must be set
        /// before confirming, or the foreach loop throws.
        /// </summary>
        private ProductionDataSet.FoodPrinterAssignDataTable foodprinterassigndatatalbe;
        public ProductionDataSet.FoodPrinterAssignDataTable Foodprinterassigndatatalbe
        {
            get { return foodprinterassigndatatalbe; }
            set { foodprinterassigndatatalbe = value; }
        }

        /// <summary>
        /// This empty table is replaced by the result of GetPrinters when the form loads.
        /// </summary>
        private NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        private NewProductionClass mNewProductionClass = new NewProductionClass();
        #endregion

        #region 构造
        public FrmBitchSetPrinter()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void FrmBitchSetPrinter_Load(object sender, EventArgs e)
        {
            // The designer gives btnExit DialogResult.Cancel, so Esc closes the form with Cancel.
            this.CancelButton = this.btnExit;
            mPrinterDT = mNewProductionClass.GetPrinters();
            SetDisPlayPrinter(cbKitChenFenDan);
            SetDisPlayPrinter(cbBalance);
            SetDisPlayPrinter(cbKitChen);
            SetDisPlayPrinter(cbBuckUp);
            SetDisPlayPrinter(cbOther);
        }

        /// <summary>
        /// Item 0 is "" so the user can choose no printer. A group is shown with a "(组)" suffix,
        /// for example a group named K1 appears as "K1(组)". The text starts blank, which means no
        /// printer.
        /// </summary>
        private void SetDisPlayPrinter(ComboBoxEdit control)
        {
            control.Properties.Items.Clear();
            control.Properties.Items.Add("");
            for (int i = 0; i < mPrinterDT.Rows.Count; i++)
            {
                if (mPrinterDT[i].IsPrinterGroup)
                {
                    control.Properties.Items.Add(mPrinterDT[i].PrinterName + "(组)");
                }
                else
                {
                    control.Properties.Items.Add(mPrinterDT[i].PrinterName);
                }
            }
            control.Text = "";
        }
        #endregion

        #region 确定
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every row gets the same five settings. An empty table just closes with OK.
            foreach (ProductionDataSet.FoodPrinterAssignRow row in foodprinterassigndatatalbe)
            {
                SetPrinter(row, "KitchenFoodProductionPrinter", cbKitChenFenDan.Text, comboxKitchenFoodProduction.Text, "厨房分单", "KitchenFoodProduction");
                SetPrinter(row, "BarSwipeFoodPrinter", cbBalance.Text, comboxBarSwipeFood.Text, "前台划菜单", "BarSwipeFood");
                SetPrinter(row, "KitchenSwipeFoodPrinter", cbKitChen.Text, comboxKitchenSwipeFood.Text, "厨房划菜单", "KitchenSwipeFood");
                SetPrinter(row, "BackupPrinter", cbBuckUp.Text, comboxBackupForm.Text, "备份单", "BackupForm");
                SetPrinter(row, "OtherPrinter", cbOther.Text, comboxOtherForm.Text, "其它单", "OtherForm");
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 一种单据：打印机名（“(组)”结尾的是打印机组）与单据样式（“厨房分单80”为 KitchenFoodProduction80，标签纸为 40X20）；
        /// 没选打印机或不打印时两者都为空
        /// </summary>
        private void SetPrinter(ProductionDataSet.FoodPrinterAssignRow row, string column, string printer, string billText, string billName, string billCode)
        {
            // For example, "厨房分单80" becomes "KitchenFoodProduction80". "厨房分单(标签纸)" becomes
            // "KitchenFoodProduction(标签纸)" and then "KitchenFoodProduction40X20", so the name must
            // be replaced before the paper suffix.
            string billStyle = billText.Replace(billName, billCode).Replace("(标签纸)", "40X20");
            // A blank printer or "不打印" clears both values, so no row keeps a style without a
            // printer.
            if (printer == "" || billText == "不打印")
            {
                printer = "";
                billStyle = "";
            }
            // This writes three columns, for example BackupPrinter, BackupPrinterBillStyle and
            // IsPrinterGroupBackupPrinter. The group flag reads the unstripped printer text.
            row[column] = printer.Replace("(组)", "");
            row[column + "BillStyle"] = billStyle;
            row["IsPrinterGroup" + column] = printer.EndsWith("(组)");
        }
        #endregion

        #region 取消
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All ten combos share this handler. It discards every typed character, so values can come
        /// only from the list.
        /// </summary>
        private void comboxKitchenFoodProduction_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
    }
}
