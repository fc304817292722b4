/*
 * Shows a two-list dialog for picking dining tables. On load it fetches every table, drops those
 * whose number starts with "f" or "F" and those in the dining areas listed in AreaTableIdlist,
 * then moves the rows whose Id is in TableIdlist from the left list to the right. Both Id lists
 * are read only in the Load handler, so callers must set them before showing the form. The move
 * buttons and grid double-clicks copy a row into a new row of the other table and delete the
 * original. After DialogResult.OK, ReturnDTTables holds copies of the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.CommonBase;
using DiningTablesDataTable = Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable;
using DiningTablesRow = Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesRow;

namespace Obneza.Meal.ProductionV2
{
    public partial class FrmSpecialTables : XtraForm
    {
        /// <summary>
        /// Ids of tables to start in the selected list. Ids with no matching row after filtering
        /// are ignored.
        /// </summary>
        private List<Guid> mTableIdlist = new List<Guid>();
        public List<Guid> TableIdlist
        {
            get { return mTableIdlist; }
            set { mTableIdlist = value; }
        }
        /// <summary>
        /// Dining area Ids, compared against DiningAreaId. Tables in these areas appear in neither
        /// list.
        /// </summary>
        private List<Guid> mAreaTableIdlist = new List<Guid>();
        public List<Guid> AreaTableIdlist
        {
            get { return mAreaTableIdlist; }
            set { mAreaTableIdlist = value; }
        }


        /// <summary>
        /// Source of the left grid, holding the unselected tables. Load and add-all replace this
        /// reference, so the grid's DataSource is rebound each time.
        /// </summary>
        private DiningTablesDataTable mDTTable = new DiningTablesDataTable();
        private DiningTablesDataTable mDTTableSelect = new DiningTablesDataTable();
        /// <summary>
        /// Stays null on cancel or close. On OK it is rebuilt from whatever rows the selected grid
        /// shows at that moment.
        /// </summary>
        private DiningTablesDataTable mReturnDTTables = null;
        public DiningTablesDataTable ReturnDTTables
        {
            get { return mReturnDTTables; }
            set { mReturnDTTables = value; }
        }
        /// <summary>
        /// Scratch rows shared by the move handlers. They hold no state between calls.
        /// </summary>
        private DiningTablesRow mDTRow;
        private DiningTablesRow mDTRowNew;
        private DiningTable mDiningTable = new DiningTable();

        public FrmSpecialTables()
        {
            InitializeComponent();
        }

        private void FrmSpecialTables_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            try
            {
                mDTTable = mDiningTable.GetDiningTables();
                DiningTablesRow mDTRowIn = null;
                // Runs backwards so removing row i does not shift rows still to be visited. The
                // Length check stops Substring from throwing on an empty table number. For
                // example, numbers "F01" and "A02" leave only "A02".
                for (int i = mDTTable.Rows.Count - 1; i >= 0; i--)
                {
                    mDTRowIn = mDTTable[i];
                    if (mDTRowIn.DiningTableNo.Length > 0)
                    {
                        if (mDTRowIn.DiningTableNo.Substring(0, 1).ToLower() == "f")
                        {
                            mDTTable.RemoveDiningTablesRow(mDTRowIn);
                        }
                    }
                }
                if (mAreaTableIdlist.Count > 0)
                {
                    // Each excluded area Id rescans the whole remaining table from the end,
                    // removing every row in that area.
                    for (int i = 0; i < mAreaTableIdlist.Count; i++)
                    {
                        for (int j = mDTTable.Rows.Count - 1; j >= 0; j--)
                        {
                            DiningTablesRow mdt = mDTTable[j];
                            if (mdt.DiningAreaId == mAreaTableIdlist[i])
                            {
                                mDTTable.RemoveDiningTablesRow(mdt);
                            }
                        }
                    }
                }
                gcTable.DataSource = mDTTable;
                // The selected list starts empty and gains only the preselected rows below.
                mDTTableSelect.Clear();
                gcTableSelect.DataSource = mDTTableSelect;
                if (mTableIdlist.Count > 0)
                {
                    // This pass only copies rows. Removing them here would change mDTTable.Rows
                    // during the foreach, so removal is done in a separate pass below.
                    foreach (DiningTablesRow dr in mDTTable.Rows)
                    {
                        for (int j = 0; j < mTableIdlist.Count; j++)
                        {
                            if (mTableIdlist[j] == dr.Id)
                            {
                                mDTRowNew = mDTTableSelect.NewDiningTablesRow();
                                tableAddOrSub(dr, mDTRowNew);

                                mDTTableSelect.Rows.Add(mDTRowNew);

                                break;
                            }
                        }
                    }
                    //清掉
                    if (mTableIdlist.Count > 0)
                    {
                        // For each preselected Id, removes at most one matching row (break). Rows
                        // in Deleted state are skipped because reading their Id would throw.
                        for (int i = 0; i < mTableIdlist.Count; i++)
                        {
                            for (int j = mDTTable.Rows.Count - 1; j >= 0; j--)
                            {
                                DiningTablesRow dr = mDTTable[j];
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (dr.Id == mTableIdlist[i])
                                    {
                                        mDTTable.RemoveDiningTablesRow(dr);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only reported, and the form stays open with whatever was bound so
                // far.
                HotelMessageBox.ShowErrMessage(ex.Message);
            }

        }

        /// <summary>
        /// Also runs on a double-click in the left grid. The row is copied before DeleteRow because
        /// a DataRow marked Deleted throws when its current values are read.
        /// </summary>
        private void btnTableAdd_Click(object sender, EventArgs e)
        {
            if (DgvTable.RowCount < 1)
                return;

            mDTRow = DgvTable.GetFocusedDataRow() as DiningTablesRow;
            mDTRowNew = mDTTableSelect.NewDiningTablesRow();
            tableAddOrSub(mDTRow, mDTRowNew);

            DgvTable.DeleteRow(DgvTable.FocusedRowHandle);
            mDTTableSelect.Rows.Add(mDTRowNew);
        }

        private void btnTableAddAll_Click(object sender, EventArgs e)
        {
            if (DgvTable.RowCount < 1)
                return;

            // Copies every row the view currently shows. The source table is then swapped for a
            // new empty one instead of deleting rows inside the loop, which would shift the
            // indices i uses.
            for (int i = 0; i < DgvTable.RowCount; i++)
            {
                mDTRow = DgvTable.GetDataRow(i) as DiningTablesRow;
                mDTRowNew = mDTTableSelect.NewDiningTablesRow();
                tableAddOrSub(mDTRow, mDTRowNew);
                mDTTableSelect.Rows.Add(mDTRowNew);
            }
            mDTTable = new DiningTablesDataTable();
            gcTable.DataSource = mDTTable;
        }

        /// <summary>
        /// Mirror of btnTableAdd_Click in the other direction. It also runs on a double-click in
        /// the selected grid.
        /// </summary>
        private void btnTableSub_Click(object sender, EventArgs e)
        {
            if (DgvTableSelect.RowCount < 1)
                return;
            mDTRow = DgvTableSelect.GetFocusedDataRow() as DiningTablesRow;
            mDTRowNew = mDTTable.NewDiningTablesRow();
            tableAddOrSub(mDTRow, mDTRowNew);

            DgvTableSelect.DeleteRow(DgvTableSelect.FocusedRowHandle);
            mDTTable.Rows.Add(mDTRowNew);

        }

        /// <summary>
        /// Mirror of add-all: the selected table is replaced with an empty one after copying.
        /// </summary>
        private void btnTableSubAll_Click(object sender, EventArgs e)
        {
            if (DgvTableSelect.RowCount < 1)
                return;
            for (int i = 0; i < DgvTableSelect.RowCount; i++)
            {
                mDTRow = DgvTableSelect.GetDataRow(i) as DiningTablesRow;
                mDTRowNew = mDTTable.NewDiningTablesRow();
                tableAddOrSub(mDTRow, mDTRowNew);
                mDTTable.Rows.Add(mDTRowNew);
            }
            mDTTableSelect = new DiningTablesDataTable();
            gcTableSelect.DataSource = mDTTableSelect;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            mReturnDTTables = new DiningTablesDataTable();
            for (int i = 0; i < DgvTableSelect.RowCount; i++)
            {
                DiningTablesRow row = DgvTableSelect.GetDataRow(i) as DiningTablesRow;
                // ImportRow copies each row into the new table, so the returned rows are not tied
                // to the grid's table.
                mReturnDTTables.ImportRow(row);
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Copies the eleven listed columns into endDgvRow; any other columns keep the new row's
        /// defaults. It neither adds endDgvRow to a table nor changes beginDgvrow.
        /// </summary>
        private void tableAddOrSub(DiningTablesRow beginDgvrow, DiningTablesRow endDgvRow)
        {
            endDgvRow.Id = beginDgvrow.Id;
            endDgvRow.DiningTableNo = beginDgvrow.DiningTableNo;
            endDgvRow.DiningTableName = beginDgvrow.DiningTableName;
            endDgvRow.DiningAreaId = beginDgvrow.DiningAreaId;
            endDgvRow.SeatAmount = beginDgvrow.SeatAmount;
            endDgvRow.Charge4Room = beginDgvrow.Charge4Room;
            endDgvRow.ChargeLimit = beginDgvrow.ChargeLimit;
            endDgvRow.Comment = beginDgvrow.Comment;
            endDgvRow.IsInActive = beginDgvrow.IsInActive;
            endDgvRow.Spell = beginDgvrow.Spell;
            endDgvRow.LevelType = beginDgvrow.LevelType;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next tab-stop control, wrapping at the end, and the key
            // still goes on to default processing afterwards.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
