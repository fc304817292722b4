/*
 * Lets the user split printers between two grids, all printers on the left and selected printers
 * on the right, and returns the selected printer Ids through PrinterIdlist. On load the caller's
 * Id list seeds the right grid and those rows, along with any printer-group rows, are removed from
 * the left. Add and remove buttons (and double-clicks) move rows by copying their fields into a
 * new row of the other table via PrinterAddOrSub. The scratch fields mDTRow and mDTRowNew are
 * reused by every move handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.CommonBase;
using DevExpress.XtraEditors.Controls;
using Obneza.HsHotelDAL.MealDAL;
using Keys = System.Windows.Forms.Keys;

namespace Obneza.Meal.ProductionV2
{
    public partial class FrmSelectPrinters : XtraForm
    {

        #region "ExtendParameter"

        private NewProductionDataSet.PrintersDataTable mReturnPrinters = null;//返回执行类型列表
        /// <summary>
        /// Scratch rows shared by the move handlers; each handler overwrites them, so they hold
        /// nothing between clicks.
        /// </summary>
        private NewProductionDataSet.PrintersRow mDTRow = null;
        private NewProductionDataSet.PrintersRow mDTRowNew = null;
        //打印机分组Id
        private List<Guid> mPrinterGroupId = new List<Guid>();
        //打印机Id
        private List<Guid> mPrinterIdlist = new List<Guid>();
        //打印机全部数据
        private NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        //打印机已选的数据集合
        private NewProductionDataSet.PrintersDataTable mPrinterDTSelect = new NewProductionDataSet.PrintersDataTable();
        public List<Guid> PrinterGroupId
        {
            get { return mPrinterGroupId; }
            set { mPrinterGroupId = value; }
        }
        //打印机Id
        public List<Guid> PrinterIdlist
        {
            get { return mPrinterIdlist; }
            set { mPrinterIdlist = value; }
        }
        /// <summary>
        /// 返回当前选择返回执行类型数据表
        /// </summary>
        public NewProductionDataSet.PrintersDataTable ReturnPrinters
        {
            get { return mReturnPrinters; }
            set { mReturnPrinters = value; }
        }

        NewProductionClass mNewproduction = new NewProductionClass();
        #endregion

        #region "Private Section"
        #endregion

        #region "FrmSelectPrinters"

        public FrmSelectPrinters()
        {
            InitializeComponent();
        }
        #endregion

        #region "Event Section"

        private void FrmSelectPrinters_Load(object sender, EventArgs e)
        {
            // Esc now raises btnExit's click, which closes with DialogResult.Cancel.
            CancelButton = btnExit;
           //加载打印机列表
            mPrinterDT = mNewproduction.GetPrinters();
            // The designer bound both grids to this binding source, so this fills the left grid
            // with the full printer list.
            bindingSourcePrinter.DataSource = mPrinterDT;
            //打印机已选的打印机
            mPrinterDTSelect.Clear();
            // Rebinding the right grid directly to its own table detaches it from the shared
            // binding source, so the two grids stop showing the same rows.
            gcPrinterSelect.DataSource = mPrinterDTSelect;
            try
            {
                // Copying happens before group rows are removed, so a preselected Id that matches
                // a group row still appears on the right. An Id listed twice is copied twice.
                for (int i = 0; i < mPrinterIdlist.Count; i++)
                {
                    for (int j = mPrinterDT.Rows.Count - 1; j >= 0; j--)
                    {
                        NewProductionDataSet.PrintersRow tmpDelRow2 = mPrinterDT[j];
                        if (tmpDelRow2.Id == mPrinterIdlist[i])
                        {
                            mDTRowNew = mPrinterDTSelect.NewPrintersRow();
                            //将主表中每行的值赋值给临时表
                            PrinterAddOrSub(tmpDelRow2, mDTRowNew); //加入操作
                            mPrinterDTSelect.Rows.Add(mDTRowNew);
                        }
                    }
                }
                //将主表中打印机分组删除
                if (mPrinterDT.Rows.Count > 0)
                {
                    // Walks backwards because each removal shifts later indexes down. Going
                    // forward over rows 0 to 3 and removing row 1 would move old row 2 into index
                    // 1 and skip it.
                    for (int i = mPrinterDT.Rows.Count - 1; i >= 0; i--)
                    {
                        NewProductionDataSet.PrintersRow tmpDelRow = mPrinterDT[i];
                        if (tmpDelRow.IsPrinterGroup)
                        {
                            mPrinterDT.RemovePrintersRow(tmpDelRow);
                        }
                    }
                }
                // Removes the preselected printers from the left so a printer never shows in both
                // grids.
                for (int i = 0; i < mPrinterIdlist.Count; i++)
                {
                    if (mPrinterDT.Rows.Count > 0)
                    {
                        for (int j = mPrinterDT.Rows.Count - 1; j >= 0; j--)
                        {
                            NewProductionDataSet.PrintersRow tmpDelRow2 = mPrinterDT[j];
                            if (tmpDelRow2.Id == mPrinterIdlist[i])
                            {
                                mPrinterDT.RemovePrintersRow(tmpDelRow2);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the form stays open with whatever the lists held when the exception
                // was thrown.
                HotelMessageBox.ShowErrMessage(ex.Message);
            }
        }
        //加入操作
        private void btnPrinterAdd_Click(object sender, EventArgs e)
        {
            // Without a row there is no focused data row to copy.
            if (DgvPrinter.RowCount < 1)
            {
                return;
            }
            mDTRow = DgvPrinter.GetFocusedDataRow() as NewProductionDataSet.PrintersRow;
            mDTRowNew = mPrinterDTSelect.NewPrintersRow();
            //将主表中每行的值赋值给临时表
            PrinterAddOrSub(mDTRow, mDTRowNew); //加入操作
            DgvPrinter.DeleteRow(DgvPrinter.FocusedRowHandle);
            mPrinterDTSelect.Rows.Add(mDTRowNew);
        }
        /// <summary>
        /// 全部加入
        /// </summary>
        private void btnPrinterAddAll_Click(object sender, EventArgs e)
        {
            if (DgvPrinter.RowCount < 1)
            {
                return;
            }
            // Rows are only read here, so indexes stay stable. Emptying happens afterwards in one
            // step by swapping in a fresh table.
            for (int k = 0; k < DgvPrinter.RowCount; k++)
            {
                mDTRow = DgvPrinter.GetDataRow(k) as NewProductionDataSet.PrintersRow;
                mDTRowNew = mPrinterDTSelect.NewPrintersRow();
                //将主表中每行的值赋值给临时表
                PrinterAddOrSub(mDTRow, mDTRowNew); //加入操作
                mPrinterDTSelect.Rows.Add(mDTRowNew);
            }
            mPrinterDT = new NewProductionDataSet.PrintersDataTable();
            // The left grid is now bound straight to the new table rather than through
            // bindingSourcePrinter. Later removals add rows to this table.
            gcPrinter.DataSource = mPrinterDT;
        }
        //减少操作
        private void btnPrinterSub_Click(object sender, EventArgs e)
        {
            if (DgvPrinterSelect.RowCount < 1)
            {
                return;
            }
            mDTRow = DgvPrinterSelect.GetFocusedDataRow() as NewProductionDataSet.PrintersRow;
            // mPrinterDT is whichever table the left grid currently shows, including the empty one
            // created by "add all".
            mDTRowNew = mPrinterDT.NewPrintersRow();
            //将主表中每行的值赋值给临时表
            PrinterAddOrSub(mDTRow, mDTRowNew); //加入操作
            DgvPrinterSelect.DeleteRow(DgvPrinterSelect.FocusedRowHandle);
            mPrinterDT.Rows.Add(mDTRowNew);
        }
        //减掉全部
        private void btnPrinterSubAll_Click(object sender, EventArgs e)
        {
            if (DgvPrinterSelect.RowCount < 1)
            {
                return;
            }
            for (int k = 0; k < DgvPrinterSelect.RowCount; k++)
            {
                mDTRow = DgvPrinterSelect.GetDataRow(k) as NewProductionDataSet.PrintersRow;
                mDTRowNew = mPrinterDT.NewPrintersRow();
                //将主表中每行的值赋值给临时表
                PrinterAddOrSub(mDTRow, mDTRowNew); //加入操作
                mPrinterDT.Rows.Add(mDTRowNew);
            }
            // Replacing the table empties the right grid. The old rows were already copied back to
            // the left.
            mPrinterDTSelect = new NewProductionDataSet.PrintersDataTable();
            gcPrinterSelect.DataSource = mPrinterDTSelect;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The list object is the one the caller may have passed through PrinterIdlist, so
                // the caller's own list is cleared and refilled in place. Order follows the right
                // grid's view order.
                mPrinterIdlist.Clear();
                for (int k = 0; k < DgvPrinterSelect.RowCount; k++)
                {
                     NewProductionDataSet.PrintersRow tmpRow = DgvPrinterSelect.GetDataRow(k) as  NewProductionDataSet.PrintersRow;
                    mPrinterIdlist.Add(tmpRow.Id);
                }
            }
            catch (Exception ex)
            { 
                HotelMessageBox.ShowErrMessage("保存打印机失败，" + ex.Message); 
                // Returning skips setting DialogResult, so the dialog stays open after the error.
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // PrinterIdlist is left as it was on entry, because only btnOK_Click rewrites it.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region "Private Method"

        /// <summary>
        /// Copies these eleven fields from beginDgvrow to endDgvRow, which is used in both
        /// directions. Any other column keeps the new row's default. The target row is not added to
        /// a table here; callers add it.
        /// </summary>
        private void PrinterAddOrSub(NewProductionDataSet.PrintersRow beginDgvrow, NewProductionDataSet.PrintersRow endDgvRow)
        {
            endDgvRow.Id = beginDgvrow.Id;
            endDgvRow.PrinterName = beginDgvrow.PrinterName;
            endDgvRow.PrinterIOType = beginDgvrow.PrinterIOType;
            endDgvRow.BrandAndType = beginDgvrow.BrandAndType;
            endDgvRow.driverName = beginDgvrow.driverName;
            endDgvRow.portName = beginDgvrow.portName;
            endDgvRow.NETIP = beginDgvrow.NETIP;
            endDgvRow.portRate = beginDgvrow.portRate;
            endDgvRow.PrinterStatus = beginDgvrow.PrinterStatus;
            endDgvRow.ChangePrinterName = beginDgvrow.ChangePrinterName;
            endDgvRow.IsPrinterGroup = beginDgvrow.IsPrinterGroup;
        }

        #endregion

        /// <summary>
        /// 注：回车转换为Tab
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Moves focus forward in tab order, wrapping around. The key is still passed to
                // the base handler afterwards.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
