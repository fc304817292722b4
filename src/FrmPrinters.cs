/*
 * Lists the configured printers and printer groups in a grid and opens modal setting dialogs to
 * add, modify or delete them. Rows come from mNewproduction.GetPrinters() and reach the grid
 * through bindingSourcePrinter. Each dialog that returns DialogResult.OK, and each delete attempt
 * that does not throw, is followed by BindData, so the grid is refilled from a fresh table rather
 * than patched in place. Double-clicking the grid goes through the same handler as the modify
 * button.
 */
using System;
using System.Windows.Forms;
using Obneza.CommonBase;
using Obneza.HsHotelDAL.MealDAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Obneza.Meal.ProductionV2
{
    public partial class FrmPrinters : DevExpress.XtraEditors.XtraForm
    {
        // 打印机DataTable,保存数据
        NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        /// <summary>
        /// Holds the row chosen by the latest modify or delete action; it is reassigned on every
        /// click before use.
        /// </summary>
        NewProductionDataSet.PrintersRow rowPrinter;
        NewProductionClass mNewproduction = new NewProductionClass();

        public FrmPrinters()
        {
            InitializeComponent();
        }

        private void FrmPrinters_Load(object sender, EventArgs e)
        {
            // Setting CancelButton lets Esc trigger btnExit, matching the (&Esc) hint in the
            // button caption.
            this.CancelButton = btnExit;
            BindData();
        }

        // 新增打印机
        private void btnNewPrinter_Click(object sender, EventArgs e)
        {
            FrmPrintersSetting frmPrintersSetting = new FrmPrintersSetting();
            // The Create flag tells the setting dialog to build a new record instead of editing
            // RowPrinter, which is left unset here.
            frmPrintersSetting.OpenFormFlag = EnumOpenFormFlag.Create;
            frmPrintersSetting.Text = "新增打印机";
            frmPrintersSetting.ShowDialog();
            if (frmPrintersSetting.DialogResult == DialogResult.OK)
            {
                BindData();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its DialogResult has been read.
            frmPrintersSetting.Dispose();
        }

        // 新增打印机组
        private void btnNewPrinterGroup_Click(object sender, EventArgs e)
        {
            // A group is built from existing printers, so the dialog is refused while the grid
            // shows no rows.
            if (this.dgvPrinters.RowCount < 1)
            {
                HotelMessageBox.ShowInformationMessage("请先添加打印机！");
                return;
            }
            FrmPrinterGroupSetting frmPrinterGrpSetting = new FrmPrinterGroupSetting();
            frmPrinterGrpSetting.Text = "新增打印机组";
            frmPrinterGrpSetting.OpenFormFlag = EnumOpenFormFlag.Create;
            // The dialog receives the table loaded by the latest BindData, so it works on the same
            // rows the grid shows.
            frmPrinterGrpSetting.mPrinterDT = mPrinterDT;
            frmPrinterGrpSetting.ShowDialog();
            if (frmPrinterGrpSetting.DialogResult == DialogResult.OK)
            {
                BindData();
            }
            frmPrinterGrpSetting.Dispose();
        }

        //修改打印机
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (this.dgvPrinters.RowCount < 1) return;
            // The focused grid row is cast to a typed PrintersRow so its Id and IsPrinterGroup can
            // be read.
            rowPrinter = (NewProductionDataSet.PrintersRow)this.dgvPrinters.GetFocusedDataRow();
            // The row is looked up again by its Id in mPrinterDT, and that row is what the edit
            // dialog receives.
            this.rowPrinter = mPrinterDT.FindById(rowPrinter.Id);
            // IsPrinterGroup picks the dialog: a plain printer opens FrmPrintersSetting, while a
            // group opens FrmPrinterGroupSetting, which also gets the full table for choosing
            // members.
            if (!rowPrinter.IsPrinterGroup)
            {
                FrmPrintersSetting frmPrintersSetting = new FrmPrintersSetting();
                frmPrintersSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                frmPrintersSetting.Text = "修改打印机";
                frmPrintersSetting.RowPrinter = this.rowPrinter;
                frmPrintersSetting.ShowDialog();
                if (frmPrintersSetting.DialogResult == DialogResult.OK)
                {
                    BindData();
                }
                frmPrintersSetting.Dispose();
            }
            else
            {
                FrmPrinterGroupSetting frmPrinterGrpSetting = new FrmPrinterGroupSetting();
                frmPrinterGrpSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                frmPrinterGrpSetting.RowPrinter = this.rowPrinter;
                frmPrinterGrpSetting.mPrinterDT = mPrinterDT;
                frmPrinterGrpSetting.Text = "修改打印机组";
                frmPrinterGrpSetting.ShowDialog();
                if (frmPrinterGrpSetting.DialogResult == DialogResult.OK)
                {
                    BindData();
                }
                frmPrinterGrpSetting.Dispose();
            }
        }

        // 删除打印机
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvPrinters.RowCount < 1) return;
            try
            {
               rowPrinter = (NewProductionDataSet.PrintersRow)this.dgvPrinters.GetFocusedDataRow();
                // BindData runs whether the user confirms or declines, but an exception from the
                // delete skips it and shows the error.
                if (HotelMessageBox.ShowQuestionMessage(this, "是否删除打印机：“" + rowPrinter.PrinterName + "”吗？"))
                {
                   rowPrinter.DeletePrinterSettingDetails();
                }
                BindData();
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("删除打印机失败，" + ex.Message);
                return;
            }
            
        }

        // 退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 初始数据
        private void BindData()
        {
            try
            {
                // Each call replaces mPrinterDT with a new table, so rows held from a previous
                // load are no longer in it.
                mPrinterDT = mNewproduction.GetPrinters();
                this.bindingSourcePrinter.DataSource = this.mPrinterDT;
                if(!mPrinterDT.Columns.Contains("OrderFormType"))
                {
                    mPrinterDT.Columns.Add("printerIOType", typeof(string));
                }
                // After rebinding, each grid row gets a readable label in the printerIOType
                // display column: groups get an empty string, "NET" is shown as network printing,
                // "COM" as serial printing, and "DRV" or any other code as driver printing.
                if (this.dgvPrinters.RowCount > 0)
                {
                    for (int i = 0; i < this.dgvPrinters.RowCount; i++)
                    {
                      // Here i is used as a grid row handle, and GetDataRow maps it back to the
                      // underlying PrintersRow.
                      NewProductionDataSet.PrintersRow r=(NewProductionDataSet.PrintersRow)this.dgvPrinters.GetDataRow(i);
                        if (r.IsPrinterGroup)
                        {
                            this.dgvPrinters.SetRowCellValue(i, this.dgvPrinters.Columns["printerIOType"], "");
                        }
                        else
                        {
                            switch (r.PrinterIOType)
                            {
                                case "NET":
                                    this.dgvPrinters.SetRowCellValue(i, this.dgvPrinters.Columns["printerIOType"], "网口打印");
                                    break;
                                case "COM":
                                    this.dgvPrinters.SetRowCellValue(i, this.dgvPrinters.Columns["printerIOType"], "串口打印");
                                    break;
                                case "DRV":
                                    this.dgvPrinters.SetRowCellValue(i, this.dgvPrinters.Columns["printerIOType"], "驱动程序");
                                    break;
                                default:
                                    this.dgvPrinters.SetRowCellValue(i, this.dgvPrinters.Columns["printerIOType"], "驱动程序");
                                    break;
                            }
                        }
                       
                    }
                }

            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("初始化数据失败，" + ex.Message);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter moves focus forward to the next tab stop, searching nested controls and
                // wrapping around. The key is then still passed on to the base handler.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
