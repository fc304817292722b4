/*
 * Lets the user choose food types and dining tables, then builds one printer-assignment row for
 * each food type and table pair, lets FrmBitchSetPrinter edit those rows, and stores them through
 * OrderFoodsPrint. setInitialize fills the left-hand source grids and empties the right-hand
 * chosen grids. The move buttons and double clicks copy a row into the other side's table and
 * remove it from its source, so each item sits on only one side. On save, the Ids are read from
 * the chosen grids into mFoodTypeList and mTablelist, where a single Guid.Empty stands for every
 * table. CreateFPDT then crosses the two lists. The hidden bill-style combos turn their text into
 * the str* codes, and the "..." buttons open FrmMealPrintBillSetting for one bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obneza.HsHotelDAL.MealDAL;
using DevExpress.XtraGrid.Views.BandedGrid;
using Obneza.CommonBase;
using DevExpress.XtraGrid.Views.Grid;

namespace Obneza.Meal.ProductionV2
{
    public partial class frmPrinterSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 变量、参数、属性

        /// <summary>
        /// Holds the source row of the latest food-type move; every move method reuses it, so it
        /// only ever holds the last row handled.
        /// </summary>
        private FoodDataSet.FoodTypesRow foodtypesrow;//选择菜类或者取消选择菜类的临时变量
        private FoodDataSet.FoodTypesRow foodtypesrowNew;//选择菜类或者取消选择菜类的临时变量
        /// <summary>
        /// Same role as the food-type pair above, for dining-table moves.
        /// </summary>
        private AreasManageDataSet.DiningTablesRow mDTRow;//台位相关临时变量
        private AreasManageDataSet.DiningTablesRow mDTRowNew;//台位相关临时变量
        public ProductionDataSet.FoodPrinterAssignDataTable foodprinterassigndatatable;//保存菜类用
        /// <summary>
        /// Set in btnSave_Click: true when the matching printer combo text ends with the "(组)"
        /// suffix that SetDisPlayPrinter adds to group printers.
        /// </summary>
        private bool IsPrinterGroupBarSwipeFoodPrinter;
        private bool IsPrinterGroupKitchenSwipeFoodPrinter;
        private bool IsPrinterGroupKitchenFoodProductionPrinter;
        private bool IsPrinterGroupBackupPrinter;
        private bool IsPrinterGroupOtherPrinter;
        DevExpress.XtraGrid.GridControl dgv;//用于刷新下一级网格
        System.Windows.Forms.BindingSource bbindingsource;
        frmOldPrinters frmprinters;
        public DevExpress.XtraGrid.GridControl Dgv
        {
            set { dgv = value; }
            get { return dgv; }
        }

        public BindingSource Bbindingsource
        {
            set { bbindingsource = value; }
            get { return bbindingsource; }
        }

        /// <summary>
        /// The owner list form. It must be assigned before saving, because btnSave_Click calls its
        /// RefreshDataSource after storing the assignments.
        /// </summary>
        public frmOldPrinters Frmprinters
        {
            get { return frmprinters; }
            set { frmprinters = value; }
        }

        /// <summary>
        /// Bill-style codes chosen in the hidden bill combos. Each combo's SelectedIndexChanged
        /// handler rewrites its own code, and the code stays empty for "不打印".
        /// </summary>
        string strKitchenFoodProduction = string.Empty;             //厨房分单
        string strBarSwipeFood = string.Empty;                      //前台划菜单
        string strBackupForm = string.Empty;                        //备份单
        string strKitchenSwipeFood = string.Empty;                  //厨房划菜单
        string strOtherForm = string.Empty;                         //其它单
        /// <summary>
        /// Left-hand food types still available. When all are added, this field is replaced by a
        /// new empty table, so handlers must read the field each time rather than keep a reference.
        /// </summary>
        private FoodDataSet.FoodTypesDataTable foodtypesdatatable = new FoodDataSet.FoodTypesDataTable();
        /// <summary>
        /// Right-hand chosen food types; btnSave_Click reads their Ids through DgvFoodTypeSelect.
        /// </summary>
        private FoodDataSet.FoodTypesDataTable foodtypesdatatableSelect = new FoodDataSet.FoodTypesDataTable();
        private FoodType foodtype = new FoodType();
        /// <summary>
        /// All tables on the left, shown through diningTablesDataTableBindingSource, whose Filter
        /// narrows them to one dining area.
        /// </summary>
        private AreasManageDataSet.DiningTablesDataTable mDTTable = new AreasManageDataSet.DiningTablesDataTable();
        private AreasManageDataSet.DiningTablesDataTable mDTTableSelect = new AreasManageDataSet.DiningTablesDataTable();
        private DiningTable mDiningTable = new DiningTable();
        private FoodDataSet.FoodsDataTable dtFoods = new FoodDataSet.FoodsDataTable();

        private AreasManageDataSet.DiningAreasDataTable mDTAreas = new AreasManageDataSet.DiningAreasDataTable();
        private DiningArea mDiningArea = new DiningArea();

        private PrinterControlV2 printer = new PrinterControlV2();
        ProductionDataSet.Production_PrinterGroupsDataTable dtPrinterGroup = new ProductionDataSet.Production_PrinterGroupsDataTable();

        OrderFoodsPrint orderfoodsprint = new OrderFoodsPrint();
        private Food mFood = new Food();

        /// <summary>
        /// Filled only during save. They hold the chosen food type Ids, and the chosen table Ids or
        /// a single Guid.Empty meaning every table; CreateFPDT pairs each entry of one list with
        /// each entry of the other.
        /// </summary>
        private List<Guid> mFoodTypeList = new List<Guid>();
        private List<Guid> mTablelist = new List<Guid>();

        NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        NewProductionClass mNewProductionClass = new NewProductionClass();
        /// <summary>
        /// Printer names with the group suffix stripped, taken from the five printer combos during
        /// save.
        /// </summary>
        private string BarSwipeFoodPrinter = string.Empty;
        private string KitchenSwipeFoodPrinter = string.Empty;
        private string KitchenFoodProductionPrinter = string.Empty;
        private string BackupPrinter = string.Empty;
        private string OtherPrinter = string.Empty;
        #endregion
        #region 构造
        public frmPrinterSetting()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体加载
        private void frmPrinterSetting_Load(object sender, EventArgs e)
        {
            // Escape closes the form through btnExit; Ctrl+Enter is handled in
            // frmPrinterSetting_KeyDown.
            this.CancelButton = this.btnExit;
            setInitialize();
            // Puts every bill-style combo on "不打印" after the data is loaded.
            SetComboxText("不打印");
        }
        /// <summary>
        /// Reloads all data and resets both selections. It runs on load and again at the end of
        /// btnSave_Click, so it must leave the form in its starting state.
        /// </summary>
        private void setInitialize()
        {
            foodtypesdatatable = foodtype.GetFoodTypes();
            mPrinterDT = mNewProductionClass.GetPrinters();
            gcFoodType.DataSource = foodtypesdatatable;
            // Empties the chosen side and the Id list so no earlier choice survives a reload.
            foodtypesdatatableSelect.Clear();
            mFoodTypeList.Clear();
            gcFoodTypeSelect.DataSource = foodtypesdatatableSelect;

            #region 台位区域下拉
            // The area lookup gets an extra "全部" row whose Id is Guid.Empty. Setting EditValue to
            // Guid.Empty selects that row, and txtListdiningArea_ValueChanged then clears the
            // table filter.
            mDTAreas = mDiningArea.GetDiningAreas();
            CreateNewDiningAreas();
            mDTAreas.DefaultView.Sort = "DiningAreaNo asc";
            diningAreasbindingSource.DataSource = mDTAreas;
            txtListdiningArea.EditValue = Guid.Empty;
            #endregion
            mDTTable = mDiningTable.GetDiningTables();
            AreasManageDataSet.DiningTablesRow mrow = null;
            // Walks backwards so that removing a row does not shift the index of rows still to be
            // checked. Tables whose number starts with "f" or "F" are dropped; tables with an
            // empty number are kept, because the Length check skips them.
            for (int i = mDTTable.Rows.Count - 1; i >= 0; i--)
            {
                mrow = mDTTable[i];
                if (mrow.DiningTableNo.Length > 0 && mrow.DiningTableNo.Substring(0, 1).ToLower() == "f")
                {
                    mDTTable.RemoveDiningTablesRow(mrow);
                }
            }
            // The left grid is bound through the binding source so the area filter applies to it.
            // The right grid is bound straight to its own table and is never filtered.
            diningTablesDataTableBindingSource.DataSource = mDTTable;
            mDTTableSelect.Clear();
            mTablelist.Clear();
            gcTableSelect.DataSource = mDTTableSelect;

            // Each printer combo gets the same list: a blank first item, then every printer, with
            // group printers tagged "(组)".
            SetDisPlayPrinter(cbBalance);
            SetDisPlayPrinter(cbBuckUp);
            SetDisPlayPrinter(cbKitChen);
            SetDisPlayPrinter(cbKitChenFenDan);
            SetDisPlayPrinter(cbOther);
        }
        /// <summary>
        /// Refills a printer combo from mPrinterDT. For example, a group printer named P1 appears
        /// as "P1(组)", and btnSave_Click later strips it back to "P1" and sets the group flag. The
        /// blank item and the cleared Text leave no printer chosen.
        /// </summary>
        private void SetDisPlayPrinter(DevExpress.XtraEditors.ComboBoxEdit control)
        {
            control.Properties.Items.Clear();
            control.Properties.Items.Add("");
            for (int i = 0; i < mPrinterDT.Rows.Count; i++)
            {
                if (mPrinterDT[i].IsPrinterGroup == true)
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
        #region 菜类

        #region 全加菜类
        /// <summary>
        /// Copies every row of the left view into the chosen table, then swaps in a fresh empty
        /// table instead of deleting rows one by one, so the loop's indexes stay valid.
        /// </summary>
        private void btnFoodTypeAddAll_Click(object sender, EventArgs e)
        {
            if (DgvFoodType.RowCount < 1)
                return;
            for (int i = 0; i < DgvFoodType.RowCount; i++)
            {
                // GetDataRow takes a row handle; the handles 0 to RowCount-1 are the visible data
                // rows in view order.
                foodtypesrow = (DgvFoodType.GetDataRow(i) as FoodDataSet.FoodTypesRow);
                foodtypesrowNew = foodtypesdatatableSelect.NewFoodTypesRow();
                foodTypeAddOrSub(foodtypesrow, foodtypesrowNew);
                foodtypesdatatableSelect.Rows.Add(foodtypesrowNew);
            }
            foodtypesdatatable = new FoodDataSet.FoodTypesDataTable();
            // The grid must be rebound because it still points at the table that was just
            // replaced.
            gcFoodType.DataSource = foodtypesdatatable;

        }
        #endregion 全加菜类
        #region 关闭
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion 关闭
        #region 加菜类
        /// <summary>
        /// Moves the focused food type to the chosen side. The copy is made before DeleteRow,
        /// because the fields of a deleted DataRow can no longer be read.
        /// </summary>
        private void btnFoodTypeAdd_Click(object sender, EventArgs e)
        {
            if (DgvFoodType.RowCount < 1)
                return;
            foodtypesrow = (DgvFoodType.GetFocusedDataRow() as FoodDataSet.FoodTypesRow);
            foodtypesrowNew = foodtypesdatatableSelect.NewFoodTypesRow();

            /*赋值*/
            foodTypeAddOrSub(foodtypesrow, foodtypesrowNew);
            DgvFoodType.DeleteRow(DgvFoodType.FocusedRowHandle);
            foodtypesdatatableSelect.Rows.Add(foodtypesrowNew);
        }
        #endregion 加菜类
        #region 减菜类
        /// <summary>
        /// The reverse of btnFoodTypeAdd_Click: moves the focused chosen type back into the left
        /// table, again copying before deleting.
        /// </summary>
        private void btnFoodTypeSub_Click(object sender, EventArgs e)
        {
            if (DgvFoodTypeSelect.RowCount < 1)
                return;
            foodtypesrow = (DgvFoodTypeSelect.GetFocusedDataRow() as FoodDataSet.FoodTypesRow);
            foodtypesrowNew = foodtypesdatatable.NewFoodTypesRow();
            /*赋值*/
            foodTypeAddOrSub(foodtypesrow, foodtypesrowNew);
            DgvFoodTypeSelect.DeleteRow(DgvFoodTypeSelect.FocusedRowHandle);
            foodtypesdatatable.Rows.Add(foodtypesrowNew);
        }
        #endregion 减菜类
        #region 菜类临时变量赋值方法
        /// <summary>
        /// 菜类临时变量赋值方法
        /// </summary>
        /// <param name="beginDgvrow">Dgv临时变量</param>
        /// <param name="endDgvRow">选择了的临时变量</param>
        private void foodTypeAddOrSub(FoodDataSet.FoodTypesRow beginDgvrow, FoodDataSet.FoodTypesRow endDgvRow)
        {
            // Copies the food type's fields into a row of the other table, because a DataRow
            // cannot belong to two tables. FoodTypeNameOther is set to empty instead of copied.
            endDgvRow.Id = beginDgvrow.Id;
            endDgvRow.FoodTypeNo = beginDgvrow.FoodTypeNo;
            endDgvRow.FoodTypeName = beginDgvrow.FoodTypeName;
            endDgvRow.FoodTypeNameEng = beginDgvrow.FoodTypeNameEng;
            endDgvRow.FoodTypeNameOther = "";
            endDgvRow.Spell = beginDgvrow.Spell;
            endDgvRow.DepartmentId = beginDgvrow.DepartmentId;
            endDgvRow.IsServing = beginDgvrow.IsServing;
        }
        #endregion
        #region 减全部菜类
        /// <summary>
        /// Copies all chosen rows back to the left, then replaces the chosen table with an empty
        /// one and rebinds the right grid to it.
        /// </summary>
        private void btnFoodTypeSubAll_Click(object sender, EventArgs e)
        {
            if (DgvFoodTypeSelect.RowCount < 1)
                return;
            for (int i = 0; i < DgvFoodTypeSelect.RowCount; i++)
            {
                foodtypesrow = (DgvFoodTypeSelect.GetDataRow(i) as FoodDataSet.FoodTypesRow);
                foodtypesrowNew = foodtypesdatatable.NewFoodTypesRow();
                foodTypeAddOrSub(foodtypesrow, foodtypesrowNew);
                foodtypesdatatable.Rows.Add(foodtypesrowNew);
            }
            foodtypesdatatableSelect = new FoodDataSet.FoodTypesDataTable();
            gcFoodTypeSelect.DataSource = foodtypesdatatableSelect;
        }
        #endregion 减全部菜类
        #endregion
        #region 台位
        #region 加台位
        /// <summary>
        /// Moves the focused table from the filtered left grid to the chosen list, copying first
        /// and deleting second, as with food types.
        /// </summary>
        private void btnTableAdd_Click(object sender, EventArgs e)
        {
            if (DgvTable.RowCount < 1)
                return;
            mDTRow = (DgvTable.GetFocusedDataRow() as AreasManageDataSet.DiningTablesRow);
            mDTRowNew = mDTTableSelect.NewDiningTablesRow();
            /*赋值*/
            tableAddOrSub(mDTRow, mDTRowNew);
            DgvTable.DeleteRow(DgvTable.FocusedRowHandle);
            mDTTableSelect.Rows.Add(mDTRowNew);
        }
        /// <summary>
        /// 台位临时变量赋值方法
        /// </summary>
        /// <param name="beginDgvrow">Dgv临时变量</param>
        /// <param name="endDgvRow">选择了的临时变量</param>
        private void tableAddOrSub(AreasManageDataSet.DiningTablesRow beginDgvrow, AreasManageDataSet.DiningTablesRow endDgvRow)
        {
            // The same copy as foodTypeAddOrSub, for table rows; every column listed here is
            // carried across unchanged.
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
        #endregion
        #region 减台位
        /// <summary>
        /// Sends the focused chosen table back to mDTTable. If an area filter is active and the
        /// table belongs to another area, it stays hidden on the left until the filter changes.
        /// </summary>
        private void btnTableSub_Click(object sender, EventArgs e)
        {
            if (DgvTableSelect.RowCount < 1)
                return;
            mDTRow = (DgvTableSelect.GetFocusedDataRow() as AreasManageDataSet.DiningTablesRow);
            mDTRowNew = mDTTable.NewDiningTablesRow();
            /*赋值*/
            tableAddOrSub(mDTRow, mDTRowNew);
            DgvTableSelect.DeleteRow(DgvTableSelect.FocusedRowHandle);
            mDTTable.Rows.Add(mDTRowNew);
        }
        #endregion
        #region 全加台位
        private void btnTableAddAll_Click(object sender, EventArgs e)
        {
            if (DgvTable.RowCount < 1)
                return;
            // Runs from the last handle down, because each DeleteRow removes a row from the view
            // and shifts the handles after it; for RowCount 3, handles 2, 1 and 0 are handled in
            // turn. Only rows visible under the current area filter are moved.
            for (int i = DgvTable.RowCount - 1; i >= 0; i--)
            {
                mDTRow = (DgvTable.GetDataRow(i) as AreasManageDataSet.DiningTablesRow);
                mDTRowNew = mDTTableSelect.NewDiningTablesRow();
                /*赋值*/
                tableAddOrSub(mDTRow, mDTRowNew);
                mDTTableSelect.Rows.Add(mDTRowNew);
                DgvTable.DeleteRow(i);
            }
        }
        #endregion 全加台位
        #region 减全部台位
        private void btnTableSubAll_Click(object sender, EventArgs e)
        {
            if (DgvTableSelect.RowCount < 1)
                return;
            // A forward loop works here because nothing is deleted inside it; the whole chosen
            // table is swapped out afterwards.
            for (int i = 0; i < DgvTableSelect.RowCount; i++)
            {
                mDTRow = (DgvTableSelect.GetDataRow(i) as AreasManageDataSet.DiningTablesRow);
                mDTRowNew = mDTTable.NewDiningTablesRow();
                /*赋值*/
                tableAddOrSub(mDTRow, mDTRowNew);
                mDTTable.Rows.Add(mDTRowNew);
            }
            mDTTableSelect = new AreasManageDataSet.DiningTablesDataTable();
            gcTableSelect.DataSource = mDTTableSelect;
        }
        #endregion 减全部台位
        #endregion

        #region 保存
        /// <summary>
        /// Validates the choices, gathers the chosen Ids and builds one assignment row per food
        /// type and table pair. FrmBitchSetPrinter edits those rows, then the result is stored and
        /// the form closes. Cancelling that dialog returns with nothing stored and the selections
        /// intact.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The Id lists are rebuilt on every save, so an earlier cancelled attempt leaves no
            // stale entries.
            mFoodTypeList.Clear();
            mTablelist.Clear();
            string errormessage = "";
            if (!CheckData(out errormessage))
            {
                HotelMessageBox.ShowErrMessage(errormessage);
                return;
            }
            string tempID;
            for (int i = 0; i < DgvFoodTypeSelect.RowCount; i++)
            {

                // Read through the view, so only rows it shows are saved. Id is a hidden column in
                // both chosen views (colId and TableSelectId).
                tempID = DgvFoodTypeSelect.GetRowCellValue(i, "Id").ToString();
                mFoodTypeList.Add(new Guid(tempID));
            }
            if (cbAllDiningTable.Checked)
            {
                // One Guid.Empty entry stands for all tables, so CreateFPDT makes one row per food
                // type instead of one per table.
                mTablelist.Add(Guid.Empty);
            }
            else
            {
                for (int i = 0; i < DgvTableSelect.RowCount; i++)
                {
                    tempID = DgvTableSelect.GetRowCellValue(i, "Id").ToString();
                    mTablelist.Add(new Guid(tempID));

                }
            }
            try
            {
                #region 因为保存是 menu表的printer字段,无法用是否打印组进行判断，所以增加判断
                // Group printers are recognised only by the "(组)" suffix in the combo text. For
                // "P1(组)" the name becomes "P1" and the flag is set true; otherwise the text is
                // used as it is, including the blank item.
                if (cbBalance.Text.Contains("(组)") == true)
                {
                    IsPrinterGroupBarSwipeFoodPrinter = true;
                    BarSwipeFoodPrinter = cbBalance.Text.Replace("(组)", "");
                }
                else
                {
                    IsPrinterGroupBarSwipeFoodPrinter = false;
                    BarSwipeFoodPrinter = cbBalance.Text;
                }
                if (cbKitChen.Text.Contains("(组)") == true)
                {
                    IsPrinterGroupKitchenSwipeFoodPrinter = true;
                    KitchenSwipeFoodPrinter = cbKitChen.Text.Replace("(组)", "");
                }
                else
                {
                    IsPrinterGroupKitchenSwipeFoodPrinter = false;
                    KitchenSwipeFoodPrinter = cbKitChen.Text;
                }
                if (cbKitChenFenDan.Text.Contains("(组)") == true)
                {
                    IsPrinterGroupKitchenFoodProductionPrinter = true;
                    KitchenFoodProductionPrinter = cbKitChenFenDan.Text.Replace("(组)", "");
                }
                else
                {
                    IsPrinterGroupKitchenFoodProductionPrinter = false;
                    KitchenFoodProductionPrinter = cbKitChenFenDan.Text;
                }
                if (cbBuckUp.Text.Contains("(组)") == true)
                {
                    IsPrinterGroupBackupPrinter = true;
                    BackupPrinter = cbBuckUp.Text.Replace("(组)", "");
                }
                else
                {
                    IsPrinterGroupBackupPrinter = false;
                    BackupPrinter = cbBuckUp.Text;
                }
                if (cbOther.Text.Contains("(组)") == true)
                {
                    IsPrinterGroupOtherPrinter = true;
                    OtherPrinter = cbOther.Text.Replace("(组)", "");
                }
                else
                {
                    IsPrinterGroupOtherPrinter = false;
                    OtherPrinter = cbOther.Text;
                }
                #endregion

                // For example, 3 chosen food types and 2 tables give 6 rows; with all tables
                // checked they give 3 rows. An empty result is reported as an error.
                ProductionDataSet.FoodPrinterAssignDataTable FPDT = CreateFPDT();
                if (FPDT == null || FPDT.Rows.Count < 1)
                {
                    HotelMessageBox.ShowErrMessage("生成设置信息错误，请联系管理员！");
                    return;
                }
                // The user edits the generated rows in this dialog; the edited table is read back
                // and stored only when the dialog returns OK.
                using (FrmBitchSetPrinter frmbitchsetprinter = new FrmBitchSetPrinter())
                {
                    frmbitchsetprinter.Foodprinterassigndatatalbe = FPDT;
                    frmbitchsetprinter.ShowDialog();
                    if (frmbitchsetprinter.DialogResult != DialogResult.OK)
                        return;
                    FPDT = frmbitchsetprinter.Foodprinterassigndatatalbe;
                }
                // Stores the assignments, then refreshes the owner form. The catch below reports
                // any exception from either call as a general save failure.
                orderfoodsprint.SetFoodsPrintersFoodTypes(mFoodTypeList, mTablelist, FPDT);
                frmprinters.RefreshDataSource();
                this.Close();
            }
            catch
            {
                HotelMessageBox.ShowErrMessage("设置打印机保存失败");
                return;
            }
            setInitialize();
            SetComboxText("不打印");
        }
        /// <summary>
        /// Builds the cross product of mFoodTypeList and mTablelist. Each row names one food type
        /// and one table, leaves FoodId null, and starts with empty printer names and bill styles
        /// and every group flag false, for the dialog in btnSave_Click to edit.
        /// </summary>
        private ProductionDataSet.FoodPrinterAssignDataTable CreateFPDT()
        {
            ProductionDataSet.FoodPrinterAssignDataTable mFoodPrinterDT = new ProductionDataSet.FoodPrinterAssignDataTable();
            ProductionDataSet.FoodPrinterAssignRow mRow;
            foreach (Guid mTypeId in this.mFoodTypeList)
            {
                foreach (Guid mTableId in this.mTablelist)
                {
                    mRow = mFoodPrinterDT.NewFoodPrinterAssignRow();
                    mRow.FoodTypeId = mTypeId;
                    mRow.DiningTableId = mTableId;
                    mRow.SetFoodIdNull();
                    mRow.BarSwipeFoodPrinter = "";
                    mRow.KitchenSwipeFoodPrinter = "";
                    mRow.KitchenFoodProductionPrinter = "";
                    mRow.OtherPrinter = "";
                    mRow.BackupPrinter = "";
                    mRow.IsPrinterGroupBarSwipeFoodPrinter = false;
                    mRow.IsPrinterGroupKitchenSwipeFoodPrinter = false;
                    mRow.IsPrinterGroupKitchenFoodProductionPrinter = false;
                    mRow.IsPrinterGroupBackupPrinter = false;
                    mRow.IsPrinterGroupOtherPrinter = false;
                    mRow.BarSwipeFoodPrinterBillStyle = "";
                    mRow.KitchenSwipeFoodPrinterBillStyle = "";
                    mRow.KitchenFoodProductionPrinterBillStyle = "";
                    mRow.BackupPrinterBillStyle = "";
                    mRow.OtherPrinterBillStyle ="";

                    mFoodPrinterDT.AddFoodPrinterAssignRow(mRow);

                }
            }
            return mFoodPrinterDT;
        }
        #endregion
        /// <summary>
        /// 检查设置
        /// </summary>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        private bool CheckData(out string errormessage)
        {
            // Requires at least one chosen food type, and at least one chosen table unless all
            // tables is checked. The first rule that fails sets the message that btnSave_Click
            // shows.
            errormessage = "";
            if (DgvFoodTypeSelect.RowCount < 1)
            {
                errormessage = "“选择菜类”不能为空";
                return false;
            }
            if (!cbAllDiningTable.Checked && DgvTableSelect.RowCount < 1)
            {
                errormessage = "“选择台位”不能为空";
                return false;
            }
            return true;
        }
        private void SetCurrentRow(DevExpress.XtraGrid.GridControl dgv, int index)
        {
        }
        #region DataGridView双击事件代替实时选择
        /// <summary>
        /// 代替鼠标放过选择菜类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvFoodType_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Forwards to the button's click, so a double click and the button share one code
            // path.
            btnFoodTypeAdd.PerformClick();
        }

        private void DgvFoodTypeSelect_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnFoodTypeSub.PerformClick();
        }

        private void DgvTable_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnTableAdd.PerformClick();
        }

        private void DgvTableSelect_DoubleClick(object sender, EventArgs e)
        {
            btnTableSub.PerformClick();
        }
        #endregion DataGridView双击事件代替实时选择
        #region 窗体快捷键
        private void frmPrinterSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves. The form's KeyPreview lets this run even when a child control has
            // focus.
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.Return)//确定
                {
                    btnSave.PerformClick();
                }
            }
        }
        #endregion
        #region 添加新区域到下拉数据源中
        private void CreateNewDiningAreas()
        {
            // A pseudo area named "全部" whose Id is Guid.Empty; choosing it makes
            // txtListdiningArea_ValueChanged drop the table filter.
            AreasManageDataSet.DiningAreasRow dr = mDTAreas.NewDiningAreasRow();
            dr.Id = Guid.Empty;
            dr.DiningAreaNo = "%%";
            dr.DiningAreaName = "全部";
            dr.Spell = "qb";
            dr.BarId = Guid.Empty;
            dr.ApplicablePriceSpec = 1;
            dr.Comment = "";
            mDTAreas.AddDiningAreasRow(dr);
        }
        #endregion
        #region 下拉改变方法
        /// <summary>
        /// Maps the displayed bill name to a style code. "不打印" gives an empty code; a known name
        /// gives its own code, for example "厨房分单80" gives "KitchenFoodProduction80" and "厨房分单(标签纸)"
        /// gives the 40X20 code. Any other text falls back to the 58 code.
        /// </summary>
        private void comboxKitchenFoodProduction_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboxKitchenFoodProduction.Text)
            {
                case "不打印":
                    strKitchenFoodProduction = "";
                    break;
                case "厨房分单58":
                    strKitchenFoodProduction = "KitchenFoodProduction58";
                    break;
                case "厨房分单76":
                    strKitchenFoodProduction = "KitchenFoodProduction76";
                    break;
                case "厨房分单80":
                    strKitchenFoodProduction = "KitchenFoodProduction80";
                    break;
                case "厨房分单(标签纸)":
                    strKitchenFoodProduction = "KitchenFoodProduction40X20";
                    break;
                default:
                    strKitchenFoodProduction = "KitchenFoodProduction58";
                    break;
            }
        }

        /// <summary>
        /// Same mapping for comboxBarSwipeFood, producing BarSwipeFood codes.
        /// </summary>
        private void comboxBarSwipeFood_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboxBarSwipeFood.Text)
            {
                case "不打印":
                    strBarSwipeFood = "";
                    break;
                case "前台划菜单58":
                    strBarSwipeFood = "BarSwipeFood58";
                    break;
                case "前台划菜单76":
                    strBarSwipeFood = "BarSwipeFood76";
                    break;
                case "前台划菜单80":
                    strBarSwipeFood = "BarSwipeFood80";
                    break;
                case "前台划菜单(标签纸)":
                    strBarSwipeFood = "BarSwipeFood40X20";
                    break;
                default:
                    strBarSwipeFood = "BarSwipeFood58";
                    break;
            }
        }

        /// <summary>
        /// Same mapping for comboxBackupForm, producing BackupForm codes.
        /// </summary>
        private void comboxBackupForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboxBackupForm.Text)
            {
                case "不打印":
                    strBackupForm = "";
                    break;
                case "备份单58":
                    strBackupForm = "BackupForm58";
                    break;
                case "备份单76":
                    strBackupForm = "BackupForm76";
                    break;
                case "备份单80":
                    strBackupForm = "BackupForm80";
                    break;
                case "备份单(标签纸)":
                    strBackupForm = "BackupForm40X20";
                    break;
                default:
                    strBackupForm = "BackupForm58";
                    break;
            }
        }

        /// <summary>
        /// Same mapping for comboxKitchenSwipeFood, producing KitchenSwipeFood codes.
        /// </summary>
        private void comboxKitchenSwipeFood_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboxKitchenSwipeFood.Text)
            {
                case "不打印":
                    strKitchenSwipeFood = "";
                    break;
                case "厨房划菜单58":
                    strKitchenSwipeFood = "KitchenSwipeFood58";
                    break;
                case "厨房划菜单76":
                    strKitchenSwipeFood = "KitchenSwipeFood76";
                    break;
                case "厨房划菜单80":
                    strKitchenSwipeFood = "KitchenSwipeFood80";
                    break;
                case "厨房划菜单(标签纸)":
                    strKitchenSwipeFood = "KitchenSwipeFood40X20";
                    break;
                default:
                    strKitchenSwipeFood = "KitchenSwipeFood58";
                    break;
            }
        }

        /// <summary>
        /// Same mapping for comboxOtherForm, producing OtherForm codes.
        /// </summary>
        private void comboxOtherForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboxOtherForm.Text)
            {
                case "不打印":
                    strOtherForm = "";
                    break;
                case "其它单58":
                    strOtherForm = "OtherForm58";
                    break;
                case "其它单76":
                    strOtherForm = "OtherForm76";
                    break;
                case "其它单80":
                    strOtherForm = "OtherForm80";
                    break;
                case "其它单(标签纸)":
                    strOtherForm = "OtherForm40X20";
                    break;
                default:
                    strOtherForm = "OtherForm58";
                    break;
            }
        }
        #endregion
        #region 复选框改变事件
        private void cbKitchenFoodProduction_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cbBarSwipeFood_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cbBackupForm_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cbKitchenSwipeFood_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void cbOtherForm_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region 事件的改变是否会触发选择项的改变
        /// <summary>
        /// 注：再在下拉窗体中无效键，输入时不区分大小写，故屏蔽所有按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboxKitchenFoodProduction_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by all five bill combos. It keeps their text equal to one of the listed
            // items, which the switch statements in the SelectedIndexChanged handlers match
            // against.
            e.Handled = true;
        }
        #endregion
        #region 改变文本为，不打印
        /// <summary>
        /// Applies the same text to all five bill-style combos; Load and the end of btnSave_Click
        /// pass "不打印".
        /// </summary>
        private void SetComboxText(string text)
        {
            this.comboxKitchenFoodProduction.Text = text;
            this.comboxKitchenSwipeFood.Text = text;
            this.comboxBarSwipeFood.Text = text;
            this.comboxBackupForm.Text = text;
            this.comboxOtherForm.Text = text;
        }
        #endregion


        #region 单击打开设置打印单格式窗体
        /// <summary>
        /// Opens the bill layout dialog for the bill named by the clicked button's Tag. Nothing
        /// opens when that bill's combo is on "不打印", and an unknown Tag does nothing. The using
        /// block disposes the dialog after it closes.
        /// </summary>
        private void btnSetOne_Click(object sender, EventArgs e)
        {
            using (FrmMealPrintBillSetting frmMealPrintBillSetting = new FrmMealPrintBillSetting())
            {
                System.Windows.Forms.Button btnSender = (System.Windows.Forms.Button)sender;
                switch (btnSender.Tag.ToString())
                {
                    case "厨房分单":
                        if (this.comboxKitchenFoodProduction.Text == "不打印")
                            return;
                        frmMealPrintBillSetting.OpenFormFlag = Obneza.CommonBase.EnumOpenFormFlag.EditData;
                        // SettingBillName receives the combo text itself, for example "厨房分单80",
                        // not the style code held in the str* fields.
                        frmMealPrintBillSetting.SettingBillName = this.comboxKitchenFoodProduction.Text;
                        frmMealPrintBillSetting.Text = "设置厨房分单";
                        frmMealPrintBillSetting.ShowDialog();
                        break;
                    case "前台划菜单":
                        if (this.comboxBarSwipeFood.Text == "不打印")
                            return;
                        frmMealPrintBillSetting.OpenFormFlag = Obneza.CommonBase.EnumOpenFormFlag.EditData;
                        frmMealPrintBillSetting.SettingBillName = this.comboxBarSwipeFood.Text;
                        frmMealPrintBillSetting.Text = "设置前台划菜单";
                        frmMealPrintBillSetting.ShowDialog();
                        break;
                    case "厨房划菜单":
                        if (this.comboxKitchenSwipeFood.Text == "不打印")
                            return;
                        frmMealPrintBillSetting.OpenFormFlag = Obneza.CommonBase.EnumOpenFormFlag.EditData;
                        frmMealPrintBillSetting.SettingBillName = this.comboxKitchenSwipeFood.Text;
                        frmMealPrintBillSetting.Text = "设置厨房划菜单";
                        frmMealPrintBillSetting.ShowDialog();
                        break;
                    case "备份单":
                        if (this.comboxBackupForm.Text == "不打印")
                            return;
                        frmMealPrintBillSetting.OpenFormFlag = Obneza.CommonBase.EnumOpenFormFlag.EditData;
                        frmMealPrintBillSetting.SettingBillName = this.comboxBackupForm.Text;
                        frmMealPrintBillSetting.Text = "设置备份单";
                        frmMealPrintBillSetting.ShowDialog();
                        break;
                    case "其它单":
                        if (this.comboxOtherForm.Text == "不打印")
                            return;
                        frmMealPrintBillSetting.OpenFormFlag = Obneza.CommonBase.EnumOpenFormFlag.EditData;
                        frmMealPrintBillSetting.SettingBillName = this.comboxOtherForm.Text;
                        frmMealPrintBillSetting.Text = "设置其它单";
                        frmMealPrintBillSetting.ShowDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region 台位下拉事件
        private void txtListdiningArea_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // EditValue is read as a string; a null value gives "", and both "" and the
                // Guid.Empty of the "全部" row clear the filter.
                String mAreaId = Convert.ToString(this.txtListdiningArea.EditValue);
                if (mAreaId == new Guid().ToString() || mAreaId == "")
                {
                    diningTablesDataTableBindingSource.Filter = "";//删掉先前设置的过滤条件
                }
                else
                {
                    String edit = this.txtListdiningArea.EditValue.ToString();
                    // For an area id g, the filter text is "DiningAreaId  =('g')". Only the left
                    // grid is bound through this binding source, so the chosen list is unaffected.
                    diningTablesDataTableBindingSource.Filter = "DiningAreaId" + " " + " =" + "('" + edit + "')";
                }
            }
            catch (Exception ex)
            {
                // Errors while building the filter are only written to the console, and the form
                // carries on.
                Console.Write(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 全部台位事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAllDiningTable_CheckedChanged(object sender, EventArgs e)
        {
            // Checking moves every chosen table back, resets the area to "全部", and disables every
            // control in the table group except this checkbox. The move back runs first, while
            // btnTableSubAll is still enabled. Unchecking enables them all again, and
            // btnSave_Click then stores a single Guid.Empty entry only while the box is checked.
            if (this.cbAllDiningTable.Checked)
            {
                btnTableSubAll.PerformClick();
                this.txtListdiningArea.EditValue = Guid.Empty;
                foreach (Control control in this.GBoxDiningTables.Controls) control.Enabled = control == this.cbAllDiningTable;
            }
            else
                foreach (Control control in this.GBoxDiningTables.Controls) control.Enabled = true;

        }
    }
}
