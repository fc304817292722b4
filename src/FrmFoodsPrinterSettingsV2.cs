/*
 * Shows the kitchen-printing options held in MealEnvironment in a dialog and writes them back on
 * save. Load copies each MealEnvironment value into its control, and btnSave_Click copies each
 * control back in the same order. The dialog closes with DialogResult.OK only when no assignment
 * threw. UseOldPrinterAssign reads the check box directly, so a caller that wants the saved value
 * should read it after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.CommonBase;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 厨打设置：读写 MealEnvironment 中的厨打参数，其中包括是否使用高级厨打设置（旧版菜品打印机分配）
    /// </summary>
    public partial class FrmFoodsPrinterSettingsV2 : XtraForm
    {
        #region 属性
        /// <summary>
        /// 保存后是否使用高级厨打设置
        /// </summary>
        public bool UseOldPrinterAssign
        {
            // Reads the check box at the moment of the call. After a cancel it returns whatever
            // was ticked when the dialog closed, which may not match MealEnvironment.
            get { return cbUseOldPrinterAssign.Checked; }
        }
        #endregion

        #region 构造
        public FrmFoodsPrinterSettingsV2()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void FrmFoodsPrinterSettingsV2_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            try
            {
                cbUseOldPrinterAssign.Checked = MealEnvironment.IsUseOldPrinterAssign;
                cbKitChenCombineSameFoods.Checked = MealEnvironment.IsKitChenCombineSameFoods;
                cbKitChenPrintSuitFoodTogether.Checked = MealEnvironment.IsKitChenPrintSuitFoodTogether;
                cbPrintSuitNameForBills.Checked = MealEnvironment.PrintSuitNameForBills;
                cbPrintManyAdviceNoteBill.Checked = MealEnvironment.IsPrintManyAdviceNoteBill;
                // Any stored sort value other than 0 selects the second entry. Because saving
                // writes SelectedIndex back, a stored 2 would be saved again as 1.
                comboxFoodSort.SelectedIndex = MealEnvironment.KitChenPrintFoodSort == 0 ? 0 : 1;
                // A negative stored prompt time is shown as 0.
                txtPromptTime.Value = Math.Max(0, MealEnvironment.SubmiteFoodPromptTime);
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("读取厨打设置失败，" + ex.Message);
            }
        }
        #endregion

        #region 确定、取消
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If one of these setters throws, the assignments above it are not undone here,
                // and the dialog stays open.
                MealEnvironment.IsUseOldPrinterAssign = cbUseOldPrinterAssign.Checked;
                MealEnvironment.IsKitChenCombineSameFoods = cbKitChenCombineSameFoods.Checked;
                MealEnvironment.IsKitChenPrintSuitFoodTogether = cbKitChenPrintSuitFoodTogether.Checked;
                MealEnvironment.PrintSuitNameForBills = cbPrintSuitNameForBills.Checked;
                MealEnvironment.IsPrintManyAdviceNoteBill = cbPrintManyAdviceNoteBill.Checked;
                MealEnvironment.KitChenPrintFoodSort = comboxFoodSort.SelectedIndex;
                MealEnvironment.SubmiteFoodPromptTime = (int)txtPromptTime.Value;
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("保存厨打设置失败，" + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboxFoodSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key, so the sort order can only be picked from the list.
            e.Handled = true;
        }
        #endregion
    }
}
