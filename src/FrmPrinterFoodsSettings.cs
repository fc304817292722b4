/*
 * Lets the user pick a set of dishes and a set of dining tables, then builds one
 * printer-assignment row for each dish and table pair and passes it to a follow-up dialog before
 * storing it. Each side uses two grids. The left grid is bound to a filterable table of
 * candidates, and the right grid is bound to a separate table of chosen rows. A row moves between
 * them by copying its columns into a fresh row and deleting the source row. The left grids are
 * filtered by the food-type and dining-area lookups plus the search box, which build DataView
 * filter expressions from strFoodTypeId and strFoodFilter. setInitialize must run before any of
 * this, because it loads every table and points the right grids at their own data tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.Common;
using Obneza.CommonBase;
using Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;

namespace Obneza.Meal.ProductionV2
{
    public partial class FrmPrinterFoodsSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Records the search box once it has been clicked.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CurrentTextBox;
        /// <summary>
        /// Candidate dishes bound to the left grid. Rows are deleted from it when moved right and
        /// re-added as copies when moved back, so its contents drift from the loaded data.
        /// </summary>
        private FoodDataSet.FoodsDataTable foodsdatatable = new FoodDataSet.FoodsDataTable();
        /// <summary>
        /// A second, separately loaded table of all dishes that the grids never touch. CreateFPDT
        /// uses it to find a dish's type by id, however often that dish has moved between grids.
        /// </summary>
        private FoodDataSet.FoodsDataTable mFoodsDT = new FoodDataSet.FoodsDataTable();
        /// <summary>
        /// Food types behind the type lookup, with the extra 全部 row added by CreateNewFoodTypeRow.
        /// </summary>
        private FoodDataSet.FoodTypesDataTable foodtypesdatatable = new FoodDataSet.FoodTypesDataTable();
        /// <summary>
        /// Chosen dishes shown in the right grid. btnFoodTypeSubAll replaces this with a new empty
        /// table rather than clearing it, so the grid is rebound each time.
        /// </summary>
        private FoodDataSet.FoodsDataTable foodsdatatableSelect = new FoodDataSet.FoodsDataTable();
        /// <summary>
        /// Scratch rows shared by the move handlers. They carry nothing from one click to the next.
        /// </summary>
        private FoodDataSet.FoodsRow foodsrow;
        private FoodDataSet.FoodsRow foodsrowNew;
        private FoodType foodtype = new FoodType();
        /// <summary>
        /// Candidate tables for the left grid, loaded without tables whose number starts with f or
        /// F.
        /// </summary>
        private AreasManageDataSet.DiningTablesDataTable mDTTable = new AreasManageDataSet.DiningTablesDataTable();
        /// <summary>
        /// Chosen tables for the right grid. Like foodsdatatableSelect, it is replaced rather than
        /// cleared by the "remove all" handler.
        /// </summary>
        private AreasManageDataSet.DiningTablesDataTable mDTTableSelect = new AreasManageDataSet.DiningTablesDataTable();
        private AreasManageDataSet.DiningTablesRow mDTRow;
        private AreasManageDataSet.DiningTablesRow mDTRowNew;
        private DiningTable mDiningTable = new DiningTable();
        /// <summary>
        /// Dining areas behind the area lookup, with the 全部 row whose Id is Guid.Empty.
        /// </summary>
        private AreasManageDataSet.DiningAreasDataTable mDTAreas = new AreasManageDataSet.DiningAreasDataTable();
        private DiningArea mDiningArea = new DiningArea();
        private PrinterControlV2 printer = new PrinterControlV2();
        public ProductionDataSet.FoodPrinterAssignDataTable foodprinterassigndatatable;
        private ProductionDataSet.Production_PrinterGroupsDataTable dtPrinterGroup = new ProductionDataSet.Production_PrinterGroupsDataTable();
        private bool IsPrinterGroupBarSwipeFoodPrinter;
        private bool IsPrinterGroupKitchenSwipeFoodPrinter;
        private bool IsPrinterGroupKitchenFoodProductionPrinter;
        private bool IsPrinterGroupBackupPrinter;
        private bool IsPrinterGroupOtherPrinter;
        private Obneza.HsHotelDAL.EmployeeDataSet.DepartmentsDataTable mDepartTable;
        private OrderFoodsPrint orderfoodsprint = new OrderFoodsPrint();
        private FoodDataSet.FoodsRow rowFood;
        private Food mFood = new Food();
        private List<Guid> mFoodTypeList = new List<Guid>();
        /// <summary>
        /// Rebuilt from the right grids on each save, then fed to CreateFPDT and SetFoodsPrinters.
        /// </summary>
        private List<Guid> mFoodIdList = new List<Guid>();
        /// <summary>
        /// Holds the selected table ids, or only Guid.Empty when the all-tables box is checked.
        /// </summary>
        private List<Guid> mTablelist = new List<Guid>();
        private NewProductionDataSet.PrintersDataTable mPrinterDT = new NewProductionDataSet.PrintersDataTable();
        private NewProductionClass mNewProductionClass = new NewProductionClass();
        /// <summary>
        /// Bill style keys written by the five SelectedIndexChanged handlers. An empty string
        /// stands for the 不打印 choice.
        /// </summary>
        private string strKitchenFoodProduction = string.Empty;
        private string strBarSwipeFood = string.Empty;
        private string strBackupForm = string.Empty;
        private string strKitchenSwipeFood = string.Empty;
        private string strOtherForm = string.Empty;
        private string BarSwipeFoodPrinter = string.Empty;
        private string KitchenSwipeFoodPrinter = string.Empty;
        private string KitchenFoodProductionPrinter = string.Empty;
        private string BackupPrinter = string.Empty;
        private string OtherPrinter = string.Empty;
        private Department mDepartment = new Department();
        /// <summary>
        /// The search text with single quotes doubled. It is kept here so that
        /// txtListFoodType_ValueChanged can keep the search part when the type changes.
        /// </summary>
        private string strFoodFilter = string.Empty;
        /// <summary>
        /// Id of the chosen food type, or empty when 全部 is chosen. Both filter handlers read and
        /// write it.
        /// </summary>
        private string strFoodTypeId = string.Empty;
        private DevExpress.XtraGrid.GridControl dgv;

        public DevExpress.XtraGrid.GridControl Dgv
        {
            get { return dgv; }
            set { dgv = value; }
        }

        private BindingSource bbindingsource;

        public BindingSource Bbindingsource
        {
            get { return bbindingsource; }
            set { bbindingsource = value; }
        }
        public FrmPrinterFoodsSettings()
        {
            InitializeComponent();
        }

        private frmOldPrinters frmprinters;
        /// <summary>
        /// Must be assigned by the caller before saving, because btnSave_Click calls
        /// RefreshDataSource on it after the assignments are stored.
        /// </summary>
        public frmOldPrinters Frmprinters
        {
            get { return frmprinters; }
            set { frmprinters = value; }
        }

        /// <summary>
        /// Order matters here: setInitialize fills the lookups' data sources, and only then are the
        /// combos reset and the lookup column filters applied.
        /// </summary>
        private void frmPrinterSetting_Load(object sender, EventArgs e)
        {
            // Escape then acts like btnExit, which the designer also gives DialogResult.Cancel.
            this.CancelButton = this.btnExit;
            setInitialize();
            SetComboxText("不打印");
            GridLookUpEditHelper.SetColumnFilter(this, txtListdiningArea);
            GridLookUpEditHelper.SetColumnFilter(this, txtListFoodType);
        }

        /// <summary>
        /// Loads every lookup and candidate list and empties both chosen lists. It runs at load
        /// time and again after a successful save, so every pending choice is discarded.
        /// </summary>
        private void setInitialize()
        {
            // Kitchens are loaded first because CreateNewFoodTypeRow takes the 全部 row's department
            // from the first kitchen row.
            mDepartTable = mDepartment.GetKichens();
            mPrinterDT = mNewProductionClass.GetPrinters();
            foodtypesdatatable = foodtype.GetFoodTypes();

            // The 全部 row is added before binding so that it appears in the lookup like any other
            // type.
            CreateNewFoodTypeRow();
            foodtypesdatatable.DefaultView.Sort = "FoodTypeNo asc";
            foodTypesDataTableBindingSource.DataSource = foodtypesdatatable;
            // "%%" is the FoodTypeNo of the 全部 row, and FoodTypeNo is the lookup's ValueMember, so
            // the lookup starts on 全部.
            txtListFoodType.EditValue = "%%";

            #region 菜例操作
            // Two separate GetFoods calls give two independent tables. Only the first one is
            // bound, and the second is kept unchanged for lookups.
            foodsdatatable = mFood.GetFoods();
            mFoodsDT = mFood.GetFoods();
            foodsDataTablebindingSource.DataSource = foodsdatatable;
            foodsdatatableSelect.Clear();
            mFoodTypeList.Clear();
            mFoodIdList.Clear();
            // The designer binds this grid to the same binding source as the left grid. Pointing
            // it directly at foodsdatatableSelect gives the chosen list its own rows, free of the
            // left grid's filter.
            this.gcFoodTypeSelect.DataSource = this.foodsdatatableSelect;
            #endregion

            #region 台位区域和台位操作
            mDTAreas = mDiningArea.GetDiningAreas();
            CreateNewDiningAreas();
            mDTAreas.DefaultView.Sort = "DiningAreaNo asc";
            diningAreasbindingSource.DataSource = this.mDTAreas;
            // Guid.Empty is the Id of the 全部 area row added just above, so the lookup starts with
            // no area filter.
            txtListdiningArea.EditValue = Guid.Empty;
            
            mDTTable = mDiningTable.GetDiningTables();
            AreasManageDataSet.DiningTablesRow diningRow = null;
            // Walks from the last row to the first so that removing a row never shifts a row still
            // to be visited.
            for (int i = mDTTable.Rows.Count - 1; i >= 0; --i)
            {
                diningRow = mDTTable[i];
                // A table is dropped when its number starts with f or F: "F12" is removed, "12F"
                // is kept. An empty number is skipped by the length check, because Substring would
                // throw on it.
                if (diningRow.DiningTableNo.Length > 0 && diningRow.DiningTableNo.Substring(0, 1).ToLower() == "f")
                {
                    mDTTable.RemoveDiningTablesRow(diningRow);
                }
            }
            diningTablesDataTableBindingSource.DataSource = this.mDTTable;
            mDTTableSelect.Clear();
            mTablelist.Clear();
            // Same rebinding as for dishes, which keeps chosen tables off the left grid's binding
            // source.
            this.gcTableSelect.DataSource = this.mDTTableSelect;
            #endregion

            #region 初始打印机
            SetDisPlayPrinter(cbBalance);
            SetDisPlayPrinter(cbBuckUp);
            SetDisPlayPrinter(cbKitChen);
            SetDisPlayPrinter(cbKitChenFenDan);
            SetDisPlayPrinter(cbOther);
            #endregion
        }
        /// <summary>
        /// 为comboedit添加数据
        /// </summary>
        /// <param name="control"></param>
        private void SetDisPlayPrinter(DevExpress.XtraEditors.ComboBoxEdit control)
        {
            // Fills a printer combo with an empty first entry and then one entry per printer, with
            // a group suffix for groups. For example, printers A (a group) and B give "", "A(组)",
            // "B". The text is then cleared so that nothing starts chosen.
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

        #region 备份单调拨菜例操作

        /// <summary>
        /// 菜例类型选取全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoodTypeAddAll_Click(object sender, EventArgs e)
        {
            // Moves only the rows the left view currently shows, because RowCount and GetDataRow
            // work on view row handles under the active type, search and area filters.
            if (DgvFoodType.RowCount < 1) return;
            // Counts down so that deleting handle i leaves the lower handles, still to be visited,
            // unchanged. With 3 visible rows the handles go 2, 1, 0.
            for (int i = DgvFoodType.RowCount - 1; i >= 0; --i)
            {
                foodsrow = DgvFoodType.GetDataRow(i) as FoodDataSet.FoodsRow;
                foodsrowNew = foodsdatatableSelect.NewFoodsRow();
                foodTypeAddOrSub(foodsrow, foodsrowNew);
                // Deleting through the view deletes the row from foodsdatatable. The copy is taken
                // before this call, while the source row is still in the table.
                DgvFoodType.DeleteRow(i);
                foodsdatatableSelect.Rows.Add(foodsrowNew);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选取菜例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoodTypeAdd_Click(object sender, EventArgs e)
        {
            // Moves the focused dish to the chosen list. The left grid's double-click is also
            // wired here in the designer.
            if (DgvFoodType.RowCount < 1) return;

            foodsrow = DgvFoodType.GetFocusedDataRow() as FoodDataSet.FoodsRow;
            foodsrowNew = foodsdatatableSelect.NewFoodsRow();
            foodTypeAddOrSub(foodsrow, foodsrowNew);
            DgvFoodType.DeleteRow(DgvFoodType.FocusedRowHandle);
            foodsdatatableSelect.Rows.Add(foodsrowNew);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoodTypeSub_Click(object sender, EventArgs e)
        {
            // Reverse move. The copy is appended to foodsdatatable, so it shows on the left again
            // only if it passes the current filter.
            if (DgvFoodTypeSelect.RowCount < 1) return;

            foodsrow = DgvFoodTypeSelect.GetFocusedDataRow() as FoodDataSet.FoodsRow;

            foodsrowNew = foodsdatatable.NewFoodsRow();
            foodTypeAddOrSub(foodsrow, foodsrowNew);
            DgvFoodTypeSelect.DeleteRow(DgvFoodTypeSelect.FocusedRowHandle);
            foodsdatatable.Rows.Add(foodsrowNew);
        }

        /// <summary>
        /// 新增菜例信息
        /// </summary>
        /// <param name="beginDgvrow"></param>
        /// <param name="endDgvRow"></param>
        private void foodTypeAddOrSub(FoodDataSet.FoodsRow beginDgvrow, FoodDataSet.FoodsRow endDgvRow)
        {
            // Copies a fixed list of columns from the source row into a row that is not yet
            // attached; the caller adds that row afterwards. Any Foods column missing from this
            // list keeps its default in the copy, so a new column must be added here as well.
            endDgvRow.Id = beginDgvrow.Id;
            endDgvRow.FoodNo = beginDgvrow.FoodNo;
            endDgvRow.FoodName = beginDgvrow.FoodName;
            endDgvRow.FoodTypeId = beginDgvrow.FoodTypeId;
            endDgvRow.FoodNameOther = beginDgvrow.FoodNameOther;
            endDgvRow.IsBasis = beginDgvrow.IsBasis;
            endDgvRow.IsConsignment = beginDgvrow.IsConsignment;
            endDgvRow.IsCurrentPriceDishes = beginDgvrow.IsCurrentPriceDishes;
            endDgvRow.IsDisableDiscount = beginDgvrow.IsDisableDiscount;
            endDgvRow.IsInActive = beginDgvrow.IsInActive;
            endDgvRow.IsNeedSubmit = beginDgvrow.IsNeedSubmit;
            endDgvRow.IsSpecial = beginDgvrow.IsSpecial;
            endDgvRow.LargePhoto = beginDgvrow.LargePhoto;
            endDgvRow.ModifyQuantity4Submit = beginDgvrow.ModifyQuantity4Submit;
            endDgvRow.OnTouchScreen = beginDgvrow.OnTouchScreen;
            endDgvRow.Price = beginDgvrow.Price;
            endDgvRow.Price2 = beginDgvrow.Price2;
            endDgvRow.Price3 = beginDgvrow.Price3;
            endDgvRow.Price4 = beginDgvrow.Price4;
            endDgvRow.Price5 = beginDgvrow.Price5;
            endDgvRow.ProcessTime = beginDgvrow.ProcessTime;
            endDgvRow.ProductionMethods = beginDgvrow.ProductionMethods;
            endDgvRow.Scores = beginDgvrow.Scores;
            endDgvRow.SmallPhoto = beginDgvrow.SmallPhoto;
            endDgvRow.Specification = beginDgvrow.Specification;
            endDgvRow.Spell = beginDgvrow.Spell;
            endDgvRow.TiaoMa = beginDgvrow.TiaoMa;
            endDgvRow.ClubPrice1 = beginDgvrow.ClubPrice1;
            endDgvRow.ClubPrice2 = beginDgvrow.ClubPrice2;
            endDgvRow.ClubPrice3 = beginDgvrow.ClubPrice3;
            endDgvRow.ClubPrice4 = beginDgvrow.ClubPrice4;
            endDgvRow.ClubPrice5 = beginDgvrow.ClubPrice5;
            endDgvRow.Commission = beginDgvrow.Commission;
            endDgvRow.CostPrice = beginDgvrow.CostPrice;
            endDgvRow.Description = beginDgvrow.Description;
            endDgvRow.HasDefaultQuantity = beginDgvrow.HasDefaultQuantity;
        }

        /// <summary>
        /// 取消全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoodTypeSubAll_Click(object sender, EventArgs e)
        {
            // Returns every chosen dish. The right grid is bound straight to its table with no
            // filter, so this covers every chosen dish.
            if (DgvFoodTypeSelect.RowCount < 1) return;

            // Counting forward is fine here because no row is deleted inside the loop; the whole
            // chosen table is dropped afterwards instead.
            for (int i = 0; i < DgvFoodTypeSelect.RowCount; ++i)
            {
                foodsrow = DgvFoodTypeSelect.GetDataRow(i) as FoodDataSet.FoodsRow;

                foodsrowNew = foodsdatatable.NewFoodsRow();
                foodTypeAddOrSub(foodsrow, foodsrowNew);

                foodsdatatable.Rows.Add(foodsrowNew);
            }
            // A fresh empty table replaces the old one, and the grid has to be pointed at it again
            // or it would keep showing the discarded rows.
            foodsdatatableSelect = new FoodDataSet.FoodsDataTable();
            this.gcFoodTypeSelect.DataSource = this.foodsdatatableSelect;
        }

        /// <summary>
        /// 选取台位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableAdd_Click(object sender, EventArgs e)
        {
            // Same move as btnFoodTypeAdd_Click, but for the focused dining table. The left table
            // grid's double-click also lands here.
            if (DgvTable.RowCount < 1) return;

            mDTRow = DgvTable.GetFocusedDataRow() as AreasManageDataSet.DiningTablesRow;

            mDTRowNew = mDTTableSelect.NewDiningTablesRow();
            tableAddOrSub(mDTRow, mDTRowNew);
            DgvTable.DeleteRow(DgvTable.FocusedRowHandle);
            mDTTableSelect.Rows.Add(mDTRowNew);
        }

        /// <summary>
        /// Same copy pattern as foodTypeAddOrSub, over the DiningTables columns. A column left out
        /// of this list is lost on every move.
        /// </summary>
        private void tableAddOrSub(AreasManageDataSet.DiningTablesRow beginDgvrow, AreasManageDataSet.DiningTablesRow endDgvRow)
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

        /// <summary>
        /// 取消台位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableSub_Click(object sender, EventArgs e)
        {
            // Returns the focused chosen table to the candidate list, where the area filter
            // decides whether it is visible.
            if (DgvTableSelect.RowCount < 1) return;

            mDTRow = DgvTableSelect.GetFocusedDataRow() as AreasManageDataSet.DiningTablesRow;

            mDTRowNew = mDTTable.NewDiningTablesRow();
            tableAddOrSub(mDTRow, mDTRowNew);
            DgvTableSelect.DeleteRow(DgvTableSelect.FocusedRowHandle);
            mDTTable.Rows.Add(mDTRowNew);
        }

        /// <summary>
        /// 台位全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableAddAll_Click(object sender, EventArgs e)
        {
            if (DgvTable.RowCount < 1) return;
            // The pass count is fixed from the visible rows at the start, and i only bounds the
            // passes.
            for (int i = DgvTable.RowCount - 1; i >= 0; --i)
            {
                // Each pass takes the focused row, not row i. After DeleteRow the view focuses
                // another remaining row, which the next pass takes. Here the copy is added before
                // the source is deleted, the reverse of the dish handler.
                mDTRow = DgvTable.GetFocusedDataRow() as AreasManageDataSet.DiningTablesRow;
                mDTRowNew = mDTTableSelect.NewDiningTablesRow();
                tableAddOrSub(mDTRow, mDTRowNew);
                mDTTableSelect.Rows.Add(mDTRowNew);
                DgvTable.DeleteRow(DgvTable.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTableSubAll_Click(object sender, EventArgs e)
        {
            // Returns every chosen table at once, then drops the chosen table instead of deleting
            // its rows one by one.
            if (DgvTableSelect.RowCount < 1) return;

            for (int i = 0; i < DgvTableSelect.RowCount; ++i)
            {
                mDTRow = DgvTableSelect.GetDataRow(i) as AreasManageDataSet.DiningTablesRow;

                mDTRowNew = mDTTable.NewDiningTablesRow();
                tableAddOrSub(mDTRow, mDTRowNew);

                mDTTable.Rows.Add(mDTRowNew);
            }
            mDTTableSelect = new AreasManageDataSet.DiningTablesDataTable();
            this.gcTableSelect.DataSource = this.mDTTableSelect;
        }
        #endregion
        #region 设置打印机操作
        /// <summary>
        /// Validates the choices, gathers the ids, builds the cross-product table, lets the
        /// follow-up dialog edit it, and stores the result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 初始化处理
            // The lists are cleared so that ids from an earlier failed or cancelled attempt are
            // not added twice.
            mFoodIdList.Clear();
            mTablelist.Clear();
            #endregion
            #region 检查数据
            string Message = "";
            // On failure the message from CheckData is shown and nothing is built.
            if (CheckData(out Message) == false)
            {
                HotelMessageBox.ShowErrMessage(Message);
                return;
            }
            #endregion
            #region 参数赋值
            string strID = "";
            //菜式赋值
            for (int i = 0; i < DgvFoodTypeSelect.RowCount; ++i)
            {
                // Reads the hidden Id column of each chosen dish and parses it as a Guid.
                strID = DgvFoodTypeSelect.GetRowCellValue(i, "Id").ToString();
                mFoodIdList.Add(new Guid(strID));
            }

            // With the box checked, the list holds only Guid.Empty, so CreateFPDT makes one row
            // per dish with DiningTableId set to Guid.Empty.
            if (cbAllDiningTable.Checked)
            {
                mTablelist.Add(Guid.Empty);
            }
            else
            {
                //台位赋值
                for (int i = 0; i < DgvTableSelect.RowCount; ++i)
                {
                    strID = DgvTableSelect.GetRowCellValue(i, "Id").ToString();
                    mTablelist.Add(new Guid(strID));
                }
            }
            #endregion
            #region 生成打印机数据
            try
            {
                ProductionDataSet.FoodPrinterAssignDataTable dt = CreateFPDT();
                // A null or empty result is reported and the save stops. CheckData has already
                // ensured at least one dish and one table id, so an empty result is not expected
                // here.
                if (dt == null || dt.Rows.Count < 1)
                {
                    HotelMessageBox.ShowErrMessage("生成设置信息错误，请联系管理员！");
                    return;
                }
                using (FrmBitchSetPrinter frm = new FrmBitchSetPrinter())
                {
                    frm.Foodprinterassigndatatalbe = dt;
                    frm.ShowDialog();
                    // Any result other than OK abandons the save without a message. Only on OK is
                    // the edited table read back from the dialog.
                    if (frm.DialogResult != System.Windows.Forms.DialogResult.OK) return;
                    dt = frm.Foodprinterassigndatatalbe;
                }


                // Stores the assignments, refreshes the form held in frmprinters, and closes this
                // form.
                orderfoodsprint.SetFoodsPrinters(mFoodIdList, mTablelist, dt);
                frmprinters.RefreshDataSource();
                this.Close();

            }
            catch
            {
                // Every exception in the try ends here, including the 菜例信息错误 throw from CreateFPDT
                // and a null frmprinters. In that last case SetFoodsPrinters has already run.
                HotelMessageBox.ShowErrMessage("设置打印机保存失败");
                return;
            }
            // Reached only when the try completes normally, that is, after Close(). It reloads
            // every list and resets the five combos.
            setInitialize();
            SetComboxText("不打印");
            #endregion
        }

        /// <summary>
        /// Builds the cross product of tables and dishes, in table-major order. For example, 2
        /// tables and 3 dishes give 6 rows: T1-F1, T1-F2, T1-F3, T2-F1, and so on. Every printer
        /// name and bill style starts empty and every group flag starts false, for the follow-up
        /// dialog to fill in.
        /// </summary>
        private ProductionDataSet.FoodPrinterAssignDataTable CreateFPDT()
        {
            ProductionDataSet.FoodPrinterAssignDataTable dt = new ProductionDataSet.FoodPrinterAssignDataTable();
            foreach (Guid tableId in mTablelist)
            {
                foreach (Guid foodId in mFoodIdList)
                {
                    ProductionDataSet.FoodPrinterAssignRow dr = dt.NewFoodPrinterAssignRow();
                    // The dish is looked up in mFoodsDT because the grid tables hold moved copies.
                    // An id missing there throws, which btnSave_Click's catch turns into the
                    // save-failed message.
                    FoodDataSet.FoodsRow row = mFoodsDT.FindById(foodId);
                    if (row == null) throw new Exception("菜例信息错误");
                    dr.FoodTypeId = row.FoodTypeId;
                    dr.DiningTableId = tableId;
                    dr.FoodId = foodId;

                    dr.BarSwipeFoodPrinter = "";
                    dr.KitchenSwipeFoodPrinter = "";
                    dr.KitchenFoodProductionPrinter = "";
                    dr.OtherPrinter = "";
                    dr.BackupPrinter = "";

                    dr.IsPrinterGroupBarSwipeFoodPrinter = false;
                    dr.IsPrinterGroupKitchenSwipeFoodPrinter = false;
                    dr.IsPrinterGroupKitchenFoodProductionPrinter = false;
                    dr.IsPrinterGroupBackupPrinter = false;
                    dr.IsPrinterGroupOtherPrinter = false;

                    dr.BarSwipeFoodPrinterBillStyle = "";
                    dr.KitchenSwipeFoodPrinterBillStyle = "";
                    dr.KitchenFoodProductionPrinterBillStyle = "";
                    dr.BackupPrinterBillStyle = "";
                    dr.OtherPrinterBillStyle = "";
                    dt.AddFoodPrinterAssignRow(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Requires at least one chosen dish. It also requires at least one chosen table unless the
        /// all-tables box is checked, and returns the first failing rule's message.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (DgvFoodTypeSelect.RowCount < 1)
            {
                errormessage = "“选择菜例”不能为空";
                return false;
            }

            if (!cbAllDiningTable.Checked && DgvTableSelect.RowCount < 1)
            {
                errormessage = "“选择台位”不能为空";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works on a standard DataGridView. index must be a valid row, and the row needs at least
        /// two cells, because the cell at index 1 becomes current.
        /// </summary>
        private void SetCurrentRow(DataGridView dgv, int index)
        {
            dgv.Rows[index].Selected = true;
            dgv.CurrentCell = dgv.Rows[index].Cells[1];
        }

        /// <summary>
        /// Forwards a double-click to the matching move button, so both paths share one handler.
        /// </summary>
        private void DgvFoodType_MouseDoubleClick(object sender, MouseEventArgs e)
        {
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
        #endregion

        /// <summary>
        /// Ctrl+Enter triggers the same path as the save button.
        /// </summary>
        private void frmPrinterSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnSave.PerformClick();
            }
        }

        /// <summary>
        /// Builds the 全部 food-type entry. Its FoodTypeNo "%%" matches the lookup's starting
        /// EditValue, and its name 全部 is the text txtListFoodType_ValueChanged checks to drop the
        /// type filter. Each call creates a new random Id.
        /// </summary>
        private void CreateNewFoodTypeRow()
        {
            FoodDataSet.FoodTypesRow newrow = foodtypesdatatable.NewFoodTypesRow();
            newrow.Id = Guid.NewGuid();
            newrow.FoodTypeNo = "%%";
            newrow.FoodTypeName = "全部";
            newrow.FoodTypeNameEng = string.Empty;
            newrow.FoodTypeNameOther = string.Empty;
            newrow.Spell = "qb";
            newrow.IsServing = true;
            // Takes the first column of the first kitchen row as a Guid. With no kitchens, Rows[0]
            // throws, and text that is not a Guid makes the constructor throw.
            newrow.DepartmentId = new Guid(mDepartTable.Rows[0][0].ToString());
            foodtypesdatatable.AddFoodTypesRow(newrow);
        }

        /// <summary>
        /// Builds the 全部 area entry. Its Id is Guid.Empty, which txtListdiningArea_ValueChanged
        /// treats as "no area filter".
        /// </summary>
        private void CreateNewDiningAreas()
        {
            AreasManageDataSet.DiningAreasRow newrow = mDTAreas.NewDiningAreasRow();
            newrow.Id = Guid.Empty;
            newrow.DiningAreaNo = "%%";
            newrow.DiningAreaName = "全部";
            newrow.Spell = "qb";
            newrow.BarId = Guid.Empty;
            newrow.ApplicablePriceSpec = 1;
            newrow.Comment = "";
            mDTAreas.AddDiningAreasRow(newrow);
        }

        /// <summary>
        /// 记录当前文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFoodsNo_Click(object sender, EventArgs e)
        {
            // Stores which box was clicked; only the search box sets this.
            CurrentTextBox = txtFoodsNo;
        }

        /// <summary>
        /// 检索菜例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFoodsNo_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the text inside the filter's string literals, so O'Neil
            // becomes O''Neil. The value is stored even when blank, which also clears the search
            // part used by the type lookup handler.
            strFoodFilter = txtFoodsNo.Text.Trim().Replace("'", "''");

            if (txtFoodsNo.Text.Trim().Length > 0)
            {
                try
                {
                    if (!string.IsNullOrEmpty(strFoodTypeId))
                    {
                        // With type id T and text "ab", this gives "(FoodTypeId = 'T') AND (FoodNo
                        // LIKE 'ab%' OR FoodName LIKE '%ab%' OR Spell LIKE '%ab%')". The number
                        // must start with the text, while the name and spell only need to contain
                        // it.
                        string strFilter = "(FoodTypeId = '" + strFoodTypeId + "') AND (FoodNo LIKE '" + strFoodFilter + "%' OR FoodName LIKE '%" + strFoodFilter + "%' OR Spell LIKE '%" + strFoodFilter + "%')";
                        foodsDataTablebindingSource.Filter = strFilter;
                    }
                    else
                    {
                        foodsDataTablebindingSource.Filter = " FoodNo LIKE '" + strFoodFilter + "%' OR FoodName LIKE '%" +
                                                                strFoodFilter + "%' OR Spell LIKE '%" + strFoodFilter + "%'";
                    }
                }
                catch (Exception ex)
                {
                    // A filter that the DataView cannot parse throws. The message is written to
                    // the console and not rethrown.
                    Console.WriteLine(ex.Message);
                }
            }
            else
            {
                // With a blank search, only the type filter stays, or no filter at all when 全部 is
                // chosen.
                if (!string.IsNullOrEmpty(strFoodTypeId))
                {
                    foodsDataTablebindingSource.Filter = "FoodTypeId = ('" + strFoodTypeId + "')";
                }
                else
                {
                    foodsDataTablebindingSource.Filter = ""; //回复显示所有菜列的显示
                }
            }
        }

        private void txtListdiningArea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void txtListFoodType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Maps the chosen display text to a bill style key. For example, 厨房分单(标签纸) gives
        /// KitchenFoodProduction40X20, 不打印 gives an empty key, and any unmatched text, including an
        /// empty one, falls back to the 58 key.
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
        /// Same mapping for the 前台划菜单 combo, into strBarSwipeFood.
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
        /// Same mapping for the 备份单 combo, into strBackupForm.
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
        /// Same mapping for the 厨房划菜单 combo, into strKitchenSwipeFood.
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
        /// Same mapping for the 其它单 combo, into strOtherForm.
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

        /// <summary>
        /// The designer attaches this one handler to all five bill combos. Swallowing each key
        /// means a value can only come from the dropdown list.
        /// </summary>
        private void comboxKitchenFoodProduction_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; //禁止所有ComboEdit的键盘输入事件。
        }

        /// <summary>
        /// Puts the same text into all five bill combos; the form uses it to reset them to 不打印.
        /// </summary>
        private void SetComboxText(string text)
        {
            comboxKitchenFoodProduction.Text = text;
            comboxKitchenSwipeFood.Text = text;
            comboxBarSwipeFood.Text = text;
            comboxBackupForm.Text = text;
            comboxOtherForm.Text = text;

        }

        /// <summary>
        /// The designer points five buttons at this handler. The sender's Tag text picks which
        /// combo supplies the bill name, which the settings dialog then opens in Modify mode. If
        /// that combo reads 不打印, the method returns without showing the dialog. A Tag that matches
        /// no case does nothing. The using block disposes the dialog on every path, including the
        /// early returns.
        /// </summary>
        private void btnSetOne_Click(object sender, EventArgs e)
        {
            using (FrmMealPrintBillSetting frmSetting = new FrmMealPrintBillSetting())
            {

                Button btnType = (Button)sender;
            
                switch (btnType.Tag.ToString())
                {
                    case "厨房分单":
                        if (comboxKitchenFoodProduction.Text == "不打印")
                        {
                            return;
                        }
                        frmSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmSetting.SettingBillName = comboxKitchenFoodProduction.Text;
                        frmSetting.Text = "设置厨房分单";
                        frmSetting.ShowDialog();
                        break;
                    case "前台划菜单":
                        if (comboxBarSwipeFood.Text == "不打印")
                        {
                            return;
                        }
                        frmSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmSetting.SettingBillName = comboxBarSwipeFood.Text;
                        frmSetting.Text = "设置前台划菜单";
                        frmSetting.ShowDialog();
                        break;
                    case "厨房划菜单":
                        if (comboxKitchenSwipeFood.Text == "不打印")
                        {
                            return;
                        }
                        frmSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmSetting.SettingBillName = comboxKitchenSwipeFood.Text;
                        frmSetting.Text = "设置厨房划菜单";
                        frmSetting.ShowDialog();
                        break;
                    case "备份单":
                        if (comboxBackupForm.Text == "不打印")
                        {
                            return;
                        }
                        frmSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmSetting.SettingBillName = comboxBackupForm.Text;
                        frmSetting.Text = "设置备份单";
                        frmSetting.ShowDialog();
                        break;
                    case "其它单":
                        if (comboxOtherForm.Text == "不打印")
                        {
                            return;
                        }
                        frmSetting.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmSetting.SettingBillName = comboxOtherForm.Text;
                        frmSetting.Text = "设置其它单";
                        frmSetting.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// 根据条件过滤台位信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListdiningArea_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares as strings, so any EditValue whose text is the empty Guid, the 全部 row,
                // clears the filter. A null EditValue throws in ToString, and the catch logs it.
                if (txtListdiningArea.EditValue.ToString() == Guid.Empty.ToString())
                {
                    diningTablesDataTableBindingSource.Filter = "";
                }
                else
                {
                    string strDiningAreaId = txtListdiningArea.EditValue.ToString();
                    // An area id G gives the filter "DiningAreaId  =('G')", which limits the left
                    // table grid to tables in that area.
                    diningTablesDataTableBindingSource.Filter = "DiningAreaId  =('" + strDiningAreaId + "')";
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);

            }
        }

        /// <summary>
        /// 根据条件过滤菜例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListFoodType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Checks the display text rather than the value. Choosing 全部 empties strFoodTypeId
                // but keeps any search part already typed.
                if (txtListFoodType.Text == "全部")
                {
                    strFoodTypeId = "";

                    if (strFoodFilter == "")
                    {
                        foodsDataTablebindingSource.Filter = "";
                    }
                    else
                    {
                        foodsDataTablebindingSource.Filter = " FoodNo LIKE '" + strFoodFilter + "%' OR FoodName LIKE '%" +
                                                                strFoodFilter + "%' OR Spell LIKE '%" + strFoodFilter + "%'";
                    }
                }
                else
                {
                    if (strFoodFilter == "")
                    {
                        // The type id is looked up by the chosen name and stored so that later
                        // typing in the search box combines with it.
                        strFoodTypeId = foodtype.GetIdByFoodTypeName(txtListFoodType.Text);
                        foodsDataTablebindingSource.Filter = "FoodTypeId = ('" + strFoodTypeId + "')";
                    }
                    else
                    {
                        strFoodTypeId = foodtype.GetIdByFoodTypeName(txtListFoodType.Text);
                        // The same combined expression as in txtFoodsNo_TextChanged. strFoodFilter
                        // already has its quotes doubled, so it is used as is.
                        foodsDataTablebindingSource.Filter = "(FoodTypeId = '" + strFoodTypeId + "') AND (FoodNo LIKE '" + strFoodFilter +
                                                             "%' OR FoodName LIKE '%" + strFoodFilter + "%' OR Spell LIKE '%" + strFoodFilter + "%')";

                    }
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        private void cbAllDiningTable_CheckedChanged(object sender, EventArgs e)
        {

            // Checking the box first clicks btnTableSubAll, before it is disabled, to send every
            // chosen table back. It then resets the area lookup to 全部, which clears the area
            // filter through its change handler, and disables every table control.
            if (cbAllDiningTable.Checked)
            {
                btnTableSubAll.PerformClick();
                txtListdiningArea.EditValue = Guid.Empty;
                txtListdiningArea.Enabled = false;
                gcTable.Enabled = false;
                gcTableSelect.Enabled = false;
                btnTableAdd.Enabled = false;
                btnTableAddAll.Enabled = false;
                btnTableSub.Enabled = false;
                btnTableSubAll.Enabled = false;
            }
            else
            {
                // Unchecking only re-enables the controls. The chosen list stays empty, because
                // the earlier selection was already returned.
                txtListdiningArea.Enabled = true;
                gcTable.Enabled = true;
                gcTableSelect.Enabled = true;
                btnTableAdd.Enabled = true;
                btnTableAddAll.Enabled = true;
                btnTableSub.Enabled = true;
                btnTableSubAll.Enabled = true;
            }
        }
    }
}
