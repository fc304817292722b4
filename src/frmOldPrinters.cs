/*
 * Shows and edits the printer assignments that are kept per food type, per food and per dining
 * table. On Load it reads the lookup tables from the data layer and builds three filter dropdowns,
 * each with an extra "全部" row whose Id is Guid.Empty. It then binds the grid to a display copy
 * made by MergeAssignDT, in which each printer cell gets a second line holding its bill style
 * name. The raw table in foodprinterassigndatatalbe keeps the plain values and is what the
 * double-click editor, the clear action and the child settings dialogs work on. RefreshDataSource
 * reloads both tables after a change. The dropdowns store their choices in Guid fields, which
 * btnFind turns into a row filter on the grid's binding source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.HsHotelDAL.MealDAL.ProductionDataSetTableAdapters;

namespace Obneza.Meal.ProductionV2
{
    public partial class frmOldPrinters : XtraForm
    {
        /// <summary>
        /// Data-layer object that loads the assignment table (GetFoodsPrinters) and saves it back
        /// (SetFoodsPrinters).
        /// </summary>
        OrderFoodsPrint orderfoodsprint = new OrderFoodsPrint();
        /// <summary>
        /// Printer names offered by printerbindingSource: an empty entry first, then the printer
        /// table, then any extra names found in saved assignments.
        /// </summary>
        List<string> printlist = new List<string>();
        /// <summary>
        /// Raw assignment table as loaded, with plain printer names. Edits, saves and clears go
        /// through it, while the grid shows a decorated copy built from it. It is replaced on each
        /// reload, so other objects holding the old instance do not see the new one.
        /// </summary>
        Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable foodprinterassigndatatalbe = new Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable();
        Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable dtNewFoodPrinterAssign = new Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable();
        private Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignRow rowNewFoodPrinterAssign;
        /// <summary>
        /// Filled in Load and used both to build printlist and to decide whether a printer name is
        /// a group. It is also passed to the single-cell editor dialog.
        /// </summary>
        Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.PrintersDataTable mPrinterDT = new Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.PrintersDataTable();//打印机列表
        private NewProductionClass mNewProductionClass = new NewProductionClass();

        /// <summary>
        /// Full food types and foods, used as lookup sources for the grid's FoodTypeId and FoodId
        /// columns so the stored ids show as names.
        /// </summary>
        Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable foodtypesdatatable = new Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable();
        Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable foodsdatatable = new Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable();
        FoodType foodtype = new FoodType();
        Obneza.HsHotelDAL.MealDAL.ProductionDataSet.Production_PrinterGroupsDataTable dtPrinterGroup = new Obneza.HsHotelDAL.MealDAL.ProductionDataSet.Production_PrinterGroupsDataTable();
        Food foods = new Food();
        /// <summary>
        /// Full dining table list, used as the lookup source for the grid's DiningTableId column.
        /// Unlike the dropdown copy, it keeps the tables whose number contains "F".
        /// </summary>
        Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable mDTTable = new Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable();
        /// <summary>
        /// Kitchen departments, loaded in Load before CreateNewFoodTypeRow, which takes the first
        /// row's first column as the placeholder's DepartmentId.
        /// </summary>
        private Obneza.HsHotelDAL.EmployeeDataSet.DepartmentsDataTable mDepartTable = null;
        DiningTable mDiningTable = new DiningTable();
        /// <summary>
        /// Current filter selections set by the GetFoodType, GetFoods and GetDiningTable helpers.
        /// Guid.Empty means "全部", and btnFind then leaves that condition out.
        /// </summary>
        private Guid mFoodTypeId;
        private Guid mFoodsId;
        private Guid mDiningTableId;
        /// <summary>
        /// Set by SetIsPrinterGroup to record whether the name it checked matched a printer-group
        /// entry in mPrinterDT.
        /// </summary>
        private bool IsHave;
        /// <summary>
        /// Last food type text seen by the type dropdown handler, used to notice when the type
        /// really changed so the food choice can be reset.
        /// </summary>
        String mstringFoodTypeName = String.Empty;
        /// <summary>
        /// Dropdown copies of the lookups. Each starts with a "全部" placeholder row and then holds
        /// imported rows, so the placeholder never touches the full tables that the grid uses.
        /// </summary>
        Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable QfoodtypesDT = new Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable();
        Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable QfoodsDT = new Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable();
        Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable QdiningTableDT = new Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable();
        Obneza.Common.Department mDepartment = new Obneza.Common.Department();
        /// <summary>
        /// Last row filter expression built by btnFind. An empty string shows every row.
        /// </summary>
        String strFilter = String.Empty;
        /// <summary>
        /// Table adapter used by the double-click editor to write one changed row straight to the
        /// database.
        /// </summary>
        FoodPrinterAssignTableAdapter mFpTA = new FoodPrinterAssignTableAdapter();
        /// <summary>
        /// 打印机分配构造器
        /// </summary>
        public frmOldPrinters()
        {
            // Only builds the controls; all data loading happens in frmPrinters_Load.
            InitializeComponent();
        }
        /// <summary>
        /// 设置打印机按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetPrinter_Click(object sender, EventArgs e)
        {
            // Opens the food-type settings dialog modally. It is given the current raw table, the
            // grid, the binding source and this form, so it can change the data and make this form
            // reload it.
            frmPrinterSetting frmset = new frmPrinterSetting();
            frmset.foodprinterassigndatatable = foodprinterassigndatatalbe;
            frmset.Dgv = this.gcSetPrinter;
            frmset.Bbindingsource = this.foodPrinterAssignDataTableBindingSource;
            frmset.Frmprinters = this;
            frmset.ShowDialog();
            frmset.Dispose();

        }

        /// <summary>
        /// Same hand-over as btnSetPrinter_Click, but for the per-food settings dialog, which is
        /// disposed after it closes.
        /// </summary>
        private void btnSetFoodsPrinter_Click(object sender, EventArgs e)
        {
            FrmPrinterFoodsSettings frmfoodset = new FrmPrinterFoodsSettings();
            frmfoodset.foodprinterassigndatatable = foodprinterassigndatatalbe;
            frmfoodset.Dgv = this.gcSetPrinter;
            frmfoodset.Bbindingsource = this.foodPrinterAssignDataTableBindingSource;
            frmfoodset.Frmprinters = this;
            frmfoodset.ShowDialog();
            frmfoodset.Dispose();
        }

        private void frmPrinters_Load(object sender, EventArgs e)
        {
            // Lets Esc close the form through btnExit.
            this.CancelButton = this.btnExit;
            mPrinterDT = mNewProductionClass.GetPrinters();

            // The empty first entry lets a printer slot show as unassigned.
            printlist.Add("");
            for (int i = 0; i < mPrinterDT.Rows.Count; i++)
            {
                printlist.Add(mPrinterDT[i].PrinterName);
            }

            // Load order matters: GetKichens must run before CreateNewFoodTypeRow, and each
            // placeholder row is added before its table's rows are imported. The placeholder rows
            // are built on the Q copies only.
            foodtypesdatatable = foodtype.GetFoodTypes();
            foodtypebindingSource.DataSource = foodtypesdatatable;
            foodsdatatable = foods.GetFoods();
            foodsbindingSource.DataSource = foodsdatatable;
            mDTTable = mDiningTable.GetDiningTables();
            tablebindingSource.DataSource = mDTTable;
            // If no kitchen rows come back, Rows[0] in CreateNewFoodTypeRow throws and Load stops
            // here.
            mDepartTable = mDepartment.GetKichens();
            CreateNewFoodTypeRow();//创建菜类的添加行
            foreach (Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesRow j in foodtypesdatatable)
            {
                QfoodtypesDT.ImportRow(j);
            }
            // Sorting only affects the DefaultView that the dropdown shows; the placeholder row
            // stays in the table.
            QfoodtypesDT.DefaultView.Sort = "FoodTypeNo asc";
            QfoodtypebindingSource.DataSource = QfoodtypesDT;
            // Guid.Empty is the placeholder's Id, so this selects "全部" and raises
            // EditValueChanged, which sets mFoodTypeId to Guid.Empty.
            userTxtFoodType.EditValue = Guid.Empty;
            CreateNewFoodsRow();//创建菜例的添加行
            foreach (Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsRow j in foodsdatatable)
            {
                QfoodsDT.ImportRow(j);
            }
            QfoodsDT.DefaultView.Sort = "FoodNo asc";
            QfoodsbindingSource.DataSource = QfoodsDT;
            userTxtFoods.EditValue = Guid.Empty;
            CreateNewTableRow();//创建台位的添加行
            foreach (Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesRow j in mDTTable)
            {
                // Leaves out tables whose number contains the letter F in either case. For
                // example, "f12" becomes "F12" and is skipped, while "A03" is kept.
                if (!j.DiningTableNo.ToUpper().Contains("F"))
                {
                    QdiningTableDT.ImportRow(j);
                }
            }
            QdiningTableDT.DefaultView.Sort = "DiningTableNo asc";
            QdiningTablebindingSource.DataSource = QdiningTableDT;
            userTxtDiningTables.EditValue = Guid.Empty;
            printerbindingSource.DataSource = printlist;
            // Reloads the saved assignments, which replace the empty table created by the field
            // initializer.
            foodprinterassigndatatalbe = orderfoodsprint.GetFoodsPrinters();//这里的DT只能取得一个已经存在打印机分配设置
            // Adds every non-empty printer name from the five slots that printlist does not
            // already hold. For example, with list ["", "P1"] and a row whose OtherPrinter is "P2"
            // and BackupPrinter is "P1", only "P2" is added.
            if (foodprinterassigndatatalbe.Rows.Count > 0)
            {
                foreach (Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignRow row in foodprinterassigndatatalbe.Rows)
                {
                    if (printlist.IndexOf(row.OtherPrinter) < 0 && row.OtherPrinter != "")
                    {
                        printlist.Add(row.OtherPrinter);
                    }
                    if (printlist.IndexOf(row.BackupPrinter) < 0 && row.BackupPrinter != "")
                    {
                        printlist.Add(row.BackupPrinter);
                    }
                    if (printlist.IndexOf(row.BarSwipeFoodPrinter) < 0 && row.BarSwipeFoodPrinter != "")
                    {
                        printlist.Add(row.BarSwipeFoodPrinter);
                    }
                    if (printlist.IndexOf(row.KitchenFoodProductionPrinter) < 0 && row.KitchenFoodProductionPrinter != "")
                    {
                        printlist.Add(row.KitchenFoodProductionPrinter);
                    }
                    if (printlist.IndexOf(row.KitchenSwipeFoodPrinter) < 0 && row.KitchenSwipeFoodPrinter != "")
                    {
                        printlist.Add(row.KitchenSwipeFoodPrinter);
                    }
                }
            }
            // Binds the list again after the extra names were added, then binds the grid to the
            // decorated copy, not to the raw table.
            printerbindingSource.DataSource = printlist;
            foodPrinterAssignDataTableBindingSource.DataSource = MergeAssignDT(foodprinterassigndatatalbe);//分配的DT


            //向下绑定
            Obneza.CommonBase.GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.userTxtFoodType.Properties);
            // Gives each dropdown filtering across more than one of its columns through the shared
            // helper, done after the data sources are set.
            Obneza.CommonBase.GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.userTxtFoods.Properties);
            Obneza.CommonBase.GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.userTxtDiningTables.Properties);
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the whole raw table in one call. Any exception is caught and only reported as
            // a failure message, so the in-memory table keeps its changes.
            try
            {
                orderfoodsprint.SetFoodsPrinters(foodprinterassigndatatalbe);
                Obneza.CommonBase.HotelMessageBox.ShowInformationMessage("设置打印机保存成功");
            }
            catch
            {
                Obneza.CommonBase.HotelMessageBox.ShowInformationMessage("设置打印机保存失败");
            }
        }

   

        /// <summary>
        /// 退出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// refershDataSource
        /// </summary>
        public void RefreshDataSource()
        {
            // Reloads from the data layer and rebuilds the display copy, so the grid drops its old
            // rows. The existing binding-source Filter is kept. The method is public because the
            // child settings dialogs receive this form through Frmprinters.
            foodprinterassigndatatalbe = orderfoodsprint.GetFoodsPrinters();
            foodPrinterAssignDataTableBindingSource.DataSource = MergeAssignDT(foodprinterassigndatatalbe);
            gcSetPrinter.DataSource = foodPrinterAssignDataTableBindingSource;

        }
        /// <summary>
        /// 合并数据表
        /// </summary>
        /// <param name="mAssignDT"></param>
        /// <returns></returns>
        public Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable MergeAssignDT(Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable mAssignDT)
        {
            // Builds a separate display table so the raw rows keep their plain printer names. Each
            // printer slot that is set becomes "name\r\nbill name"; the memo editor together with
            // RowAutoHeight shows this as two lines.
            Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable newDT = new Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable();
            foreach (Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignRow dr in mAssignDT)
            {
                // ImportRow copies the row into newDT; FindById then looks up that copy by Id so
                // only the copy is changed.
                newDT.ImportRow(dr);
                Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignRow row = newDT.FindById(dr.Id);
                // Null or empty slots are left as they are. For example, BarSwipeFoodPrinter "P1"
                // with style "BarSwipeFood80" becomes "P1\r\n前台划菜单80".
                if (!row.IsBarSwipeFoodPrinterNull() && row.BarSwipeFoodPrinter != "")
                {
                    row.BarSwipeFoodPrinter = row.BarSwipeFoodPrinter + "\r\n" + GetBillName(row.BarSwipeFoodPrinterBillStyle);
                }
                if (!row.IsKitchenFoodProductionPrinterNull() && row.KitchenFoodProductionPrinter != "")
                {
                    row.KitchenFoodProductionPrinter = row.KitchenFoodProductionPrinter + "\r\n" + GetBillName(row.KitchenFoodProductionPrinterBillStyle);

                }
                if (!row.IsKitchenSwipeFoodPrinterNull() && row.KitchenSwipeFoodPrinter != "")
                {
                    row.KitchenSwipeFoodPrinter = row.KitchenSwipeFoodPrinter + "\r\n" + GetBillName(row.KitchenSwipeFoodPrinterBillStyle);

                }

                if (!row.IsOtherPrinterNull() && row.OtherPrinter != "")
                {
                    row.OtherPrinter = row.OtherPrinter + "\r\n" + GetBillName(row.OtherPrinterBillStyle);

                }

                if (!row.IsBackupPrinterNull() && row.BackupPrinter != "")
                {
                    row.BackupPrinter = row.BackupPrinter + "\r\n" + GetBillName(row.BackupPrinterBillStyle);

                }

            }
            return newDT;
        }


        /// <summary>
        /// Maps a stored bill style code to its display name. There are four sizes or a label for
        /// each of the five bill kinds. Any other value, null included, falls to the default
        /// "未定义单据".
        /// </summary>
        private string GetBillName(string mBillType)
        {
            string strBillName = "";
            switch (mBillType)
            {
                case "BarSwipeFood58":
                    strBillName = "前台划菜单58";
                    break;
                case "BarSwipeFood76":
                    strBillName = "前台划菜单76";
                    break;
                case "BarSwipeFood80":
                    strBillName = "前台划菜单80";
                    break;
                case "BarSwipeFood40X20":
                    strBillName = "前台划菜单标签";
                    break;

                case "KitchenSwipeFood58":
                    strBillName = "厨房划菜单58";
                    break;
                case "KitchenSwipeFood76":
                    strBillName = "厨房划菜单76";
                    break;
                case "KitchenSwipeFood80":
                    strBillName = "厨房划菜单80";
                    break;
                case "KitchenSwipeFood40X20":
                    strBillName = "厨房划菜单标签";
                    break;

                case "KitchenFoodProduction58":
                    strBillName = "厨房分单58";
                    break;
                case "KitchenFoodProduction76":
                    strBillName = "厨房分单76";
                    break;
                case "KitchenFoodProduction80":
                    strBillName = "厨房分单80";
                    break;
                case "KitchenFoodProduction40X20":
                    strBillName = "厨房分单标签";
                    break;

                case "BackupForm58":
                    strBillName = "备份单58";
                    break;
                case "BackupForm76":
                    strBillName = "备份单76";
                    break;
                case "BackupForm80":
                    strBillName = "备份单80";
                    break;
                case "BackupForm40X20":
                    strBillName = "备份单标签";
                    break;

                case "OtherForm58":
                    strBillName = "其它单58";
                    break;
                case "OtherForm76":
                    strBillName = "其它单76";
                    break;
                case "OtherForm80":
                    strBillName = "其它单80";
                    break;
                case "OtherForm40X20":
                    strBillName = "其它单标签";
                    break;
                default:
                    strBillName = "未定义单据";
                    break;
            }
            return strBillName;


        }

        public void DgvSetPrinter_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        void SetCurrentRow(DataGridView dgv, Int32 index)
        {

        }

        /// <summary>
        /// 清除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Does nothing if the grid currently shows no rows, which can happen when the filter
            // hides everything.
            if (DgvSetPrinter.RowCount < 1) return;
            // Asks for confirmation twice, and both answers must be yes before anything is
            // removed.
            if (Obneza.CommonBase.HotelMessageBox.ShowQuestionMessage(this, "确实要清除所有打印机设置吗？"))
            {
                if (Obneza.CommonBase.HotelMessageBox.ShowQuestionMessage(this, "确定后，将清除掉所有打印机设置"))
                {
                    //清除所有设置.
                    for (int i = foodprinterassigndatatalbe.Rows.Count - 1; i >= 0; i--)
                    {
                        // Goes backwards because rows in the Added state are removed from the
                        // collection at once, which would shift later indexes. Other rows are only
                        // marked Deleted until SetFoodsPrinters saves them.
                        foodprinterassigndatatalbe.Rows[i].Delete();
                    }

                    try
                    {
                        // Saving the table with every row deleted empties the stored settings, and
                        // RefreshDataSource then reloads the now-empty result. On failure the rows
                        // stay marked as deleted in memory.
                        orderfoodsprint.SetFoodsPrinters(foodprinterassigndatatalbe);
                        RefreshDataSource();
                        Obneza.CommonBase.HotelMessageBox.ShowInformationMessage("清除打印机成功");
                    }
                    catch
                    {
                        Obneza.CommonBase.HotelMessageBox.ShowInformationMessage("清除打印机失败");
                    }
                }
            }
        }
        /// <summary>
        /// 设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPrinters_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void DgvSetPrinter_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Sets the matching IsPrinterGroup* cell of the row to true or false, depending on whether
        /// the cell's text names a printer in mPrinterDT whose IsPrinterGroup flag is set. Which
        /// flag column it sets is chosen by the column's Name. A null cell value makes ToString
        /// throw, and the CellValueChanged handler catches that.
        /// </summary>
        private void SetIsPrinterGroup(Int32 rowIndex, DevExpress.XtraGrid.Columns.GridColumn mColumn)
        {
            String strPrinterName = String.Empty;
            String strColumnName = String.Empty;
            Guid mPid = Guid.Empty;
            Object objValue;
            objValue = DgvSetPrinter.GetRowCellValue(rowIndex, mColumn);
            strPrinterName = objValue.ToString();
            strColumnName = mColumn.Name;
            IsHave = false;
            if (mPrinterDT.Rows.Count > 0)
            {
                // Stops at the first matching group entry. A name that appears only as a non-group
                // printer leaves IsHave false.
                for (int i = 0; i < mPrinterDT.Rows.Count; i++)
                {
                    if (mPrinterDT[i].PrinterName == strPrinterName && mPrinterDT[i].IsPrinterGroup)
                    {
                        IsHave = true;
                        switch (strColumnName)
                        {
                            case "BarSwipeFoodPrinter":
                                DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupBarSwipeFoodPrinter", true);
                                break;
                            case "KitchenSwipeFoodPrinter":
                                DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenSwipeFoodPrinter", true);
                                break;
                            case "KitchenFoodProductionPrinter":
                                DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenFoodProductionPrinter", true);
                                break;
                            case "BackupPrinter":
                                DgvSetPrinter.SetRowCellValue(rowIndex,"IsPrinterGroupBackupPrinter", true);
                                break;
                            case "OtherPrinter":
                                DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupOtherPrinter", true);
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                }
                // No group match in a non-empty printer table: the matching flag is cleared.
                if (IsHave == false)
                {
                    switch (strColumnName)
                    {
                        case "BarSwipeFoodPrinter":
                            DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupBarSwipeFoodPrinter", false);
                            break;
                        case "KitchenSwipeFoodPrinter":
                            DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenSwipeFoodPrinter", false);
                            break;
                        case "KitchenFoodProductionPrinter":
                            DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenFoodProductionPrinter", false);
                            break;
                        case "BackupPrinter":
                            DgvSetPrinter.SetRowCellValue(rowIndex,"IsPrinterGroupBackupPrinter", false);
                            break;
                        case "OtherPrinter":
                            DgvSetPrinter.SetRowCellValue(rowIndex,"IsPrinterGroupOtherPrinter", false);
                            break;
                        default:
                            break;
                    }
                }
                return;
            }
            // Reached only when mPrinterDT is empty, where the flag is always set to false.
            switch (strColumnName)
            {
                case "BarSwipeFoodPrinter":
                    DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupBarSwipeFoodPrinter", false);
                    break;
                case "KitchenSwipeFoodPrinter":
                    DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenSwipeFoodPrinter", false);
                    break;
                case "KitchenFoodProductionPrinter":
                    DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupKitchenFoodProductionPrinter", false);
                    break;
                case "BackupPrinter":
                   DgvSetPrinter.SetRowCellValue(rowIndex, "IsPrinterGroupBackupPrinter", false);
                    break;
                case "OtherPrinter":
                    DgvSetPrinter.SetRowCellValue(rowIndex,"IsPrinterGroupOtherPrinter", false);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Builds a DataView row filter from the three selected ids and joins them with AND.
            // With a type and a table chosen, the result is "FoodTypeId =('<type id>')AND
            // DiningTableId= ('<table id>')". Ids are Guid strings, so they need no escaping.
            strFilter = ""; //初始化
            if (mFoodTypeId != Guid.Empty)
            {
                strFilter = "FoodTypeId =('" + mFoodTypeId.ToString() + "')";
            }
            if (mFoodsId != Guid.Empty)
            {
                if (strFilter != "")
                {
                    strFilter = strFilter + "AND FoodId=('" + mFoodsId.ToString() + "')";
                }
                else
                {
                    strFilter = "FoodId = ('" + mFoodsId.ToString() + "')";
                }
            }
            if (mDiningTableId != Guid.Empty)
            {
                if (strFilter != "")
                {
                    strFilter = strFilter + "AND DiningTableId= ('" + mDiningTableId.ToString() + "')";
                }
                else
                {
                    strFilter = "DiningTableId= ('" + mDiningTableId.ToString() + "')";
                }
            }
            // The filter applies to the display copy behind the grid, and the ids are read as they
            // were at the last dropdown change.
            foodPrinterAssignDataTableBindingSource.Filter = strFilter;//这里要传入最终的迭代值 使其查询有效
        }
        /// <summary>
        /// 创建菜类的添加行
        /// </summary>
        private void CreateNewFoodTypeRow()
        {
            // Placeholder "全部" row for the food type dropdown. Its Id is Guid.Empty so that
            // selecting it means no filter; the other fields are filled so the typed row can be
            // added.
            Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesRow foodTypesRow = QfoodtypesDT.NewFoodTypesRow();
            foodTypesRow.Id = Guid.Empty;
            foodTypesRow.FoodTypeNo = "%%";
            foodTypesRow.FoodTypeName = "全部";
            foodTypesRow.FoodTypeNameEng = string.Empty;
            foodTypesRow.FoodTypeNameOther = string.Empty;
            foodTypesRow.Spell = "qb";
            foodTypesRow.IsServing = true;
            // Needs at least one kitchen row. new Guid parses that first cell as text, so it must
            // hold a Guid.
            foodTypesRow.DepartmentId = new Guid(mDepartTable.Rows[0][0].ToString());
            QfoodtypesDT.AddFoodTypesRow(foodTypesRow);
        }
        /// <summary>
        /// 创建菜例的添加行
        /// </summary>
        private void CreateNewFoodsRow()
        {
           // Placeholder "全部" row for the food dropdown. Its FoodTypeId of Guid.Empty means it is
           // hidden whenever the food list is filtered by a real food type.
           Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsRow foodRow = QfoodsDT.NewFoodsRow();
            foodRow.Id = Guid.Empty;
            foodRow.FoodName = "全部";
            foodRow.FoodNo = "%%";
            foodRow.FoodNameOther = string.Empty;
            foodRow.FoodTypeId = Guid.Empty;
            foodRow.FoodNameEng = string.Empty;
            foodRow.Spell = "qb";
            foodRow.TiaoMa = string.Empty;
            foodRow.Specification = string.Empty;
            foodRow.Price = 0;
            foodRow.Commission = 0;
            foodRow.Description = string.Empty;
            foodRow.IsBasis = false;
            foodRow.IsConsignment = false;
            foodRow.IsCurrentPriceDishes = true;
            foodRow.IsDisableDiscount = false;
            foodRow.IsInActive = true;
            foodRow.IsNeedSubmit = true;
            foodRow.IsSpecial = false;
            foodRow.OnTouchScreen = true;
            foodRow.HasDefaultQuantity = true;
            foodRow.ProcessTime = 1;
            QfoodsDT.AddFoodsRow(foodRow);
        }

        /// <summary>
        /// 创建台位的添加行
        /// </summary>
        private void CreateNewTableRow()
        {
            // Placeholder "全部" row for the table dropdown. Its number "%%" contains no F, although
            // the F exclusion only applies to the imported rows anyway.
            Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesRow tableRow = QdiningTableDT.NewDiningTablesRow();
            tableRow.Id = Guid.Empty;
            tableRow.DiningAreaId = Guid.Empty;
            tableRow.DiningTableName = "全部";
            tableRow.DiningTableNo = "%%";
            tableRow.IsInActive = true;
            tableRow.Spell = "qb";
            tableRow.SeatAmount = 0;
            tableRow.LevelType = 0;
            tableRow.Charge4Room = 0;
            tableRow.ChargeLimit = 0;
            QdiningTableDT.AddDiningTablesRow(tableRow);
        }
        /// <summary>
        /// 菜类触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userTxtFoodType_Validated(object sender, EventArgs e)
        {
            // Filters the grid's food lookup source by the chosen type and records the type text
            // for change detection.
            GetFoodType(userTxtFoodType);
            mstringFoodTypeName = userTxtFoodType.Text;
            if (mFoodTypeId == Guid.Empty)
            {
                foodsbindingSource.Filter = "";
            }
            else
            {
                foodsbindingSource.Filter = "FoodTypeId = ('" + mFoodTypeId.ToString() + "')";
            }
        }
        /// <summary>
        /// 菜例触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userTxtFoods_Validated(object sender, EventArgs e)
        {
            // Updates mFoodsId from the food dropdown, which btnFind reads later.
            GetFoods(userTxtFoods);
        }
        /// <summary>
        /// 台位触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userTxtDiningTables_Validated(object sender, EventArgs e)
        {
            // Updates mDiningTableId from the table dropdown, which btnFind reads later.
            GetDiningTable(userTxtDiningTables);
        }
        /// <summary>
        /// 获取菜类触发事件的内容 获取选中某个菜类的ID
        /// </summary>
        /// <param name="txtE"></param>
        private void GetFoodType(DevExpress.XtraEditors.GridLookUpEdit txtE)
        {
            // A hidden editor leaves the previous id untouched. Empty text or "全部" clears the id.
            // Otherwise EditValue is parsed as a Guid, which throws FormatException if the edit
            // value is not one.
            if (txtE.Visible)
            {
                if (txtE.Text.Trim().Length < 1 || txtE.Text.Trim() == "全部")
                {
                    this.mFoodTypeId = Guid.Empty;
                }
                else
                {
                    mFoodTypeId = new Guid(txtE.EditValue.ToString());
                }
            }
        }
        /// <summary>
        /// 获取菜例触发事件的内容 获取点菜的ID
        /// </summary>
        /// <param name="txtE"></param>
        private void GetFoods(DevExpress.XtraEditors.GridLookUpEdit txtE)
        {
            // Same rule as GetFoodType, applied to the food dropdown.
            if (txtE.Visible)
            {
                if (txtE.Text.Trim().Length < 1 || txtE.Text.Trim() == "全部")
                {
                    this.mFoodsId = Guid.Empty;
                }
                else
                {
                    mFoodsId = new Guid(txtE.EditValue.ToString());
                }
            }
        }
        /// <summary>
        /// 获取台位触发事件的内容 获取餐桌的ID
        /// </summary>
        /// <param name="txtE"></param>
        private void GetDiningTable(DevExpress.XtraEditors.GridLookUpEdit txtE)
        {
            // Same rule as GetFoodType, applied to the table dropdown.
            if (txtE.Visible)
            {
                if (txtE.Text.Trim().Length < 1 || txtE.Text.Trim() == "全部")
                {
                    this.mDiningTableId = Guid.Empty;
                }
                else
                {
                    this.mDiningTableId = new Guid(txtE.EditValue.ToString());
                }
            }
        }
        /// <summary>
        /// 菜类改变事件 按菜类过滤菜例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userTxtFoodType_ValueChanged(object sender, EventArgs e)
        {
            // Limits the food dropdown to the chosen type. Picking "全部" removes the filter and
            // brings the food placeholder back.
            GetFoodType(userTxtFoodType);
            if (mFoodTypeId == Guid.Empty)
            {
                QfoodsbindingSource.Filter = "";
            }
            else
            {
                QfoodsbindingSource.Filter = "FoodTypeId = ('" + mFoodTypeId.ToString() + "')";
            }
            // When the type text differs from the last one and a specific food is still selected,
            // the food goes back to "全部" so it cannot stay on a food from another type.
            if (userTxtFoodType.Text != mstringFoodTypeName && userTxtFoods.Text != "全部")//检查菜类名称是否改变
            {
                userTxtFoods.EditValue = Guid.Empty;
                mFoodsId = Guid.Empty;
            }
            // Stored after the check so the next change compares against this value.
            mstringFoodTypeName = userTxtFoodType.Text;
        }

        /// <summary>
        /// 表格数据错误 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvSetPrinter_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Keeps a data error from raising further handling by marking it cancelled.
            e.Cancel = true;
        }
        private void DgvSetPrinter_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                // Works from the focused row and column, not from the event arguments. Any
                // exception is written to the console and never reaches the user.
                if (this.DgvSetPrinter.RowCount <= 0) return;

                Int32 rowIndex = this.DgvSetPrinter.FocusedRowHandle;
                DevExpress.XtraGrid.Columns.GridColumn mColumn = DgvSetPrinter.FocusedColumn;
                SetIsPrinterGroup(rowIndex, mColumn);//将选中的打印机数据组装到检查打印机是否存在中
            }
            catch (Exception er)
            {
                Console.WriteLine(er);
            }

        }

        private void DgvSetPrinter_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 打印菜类设置区域点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcSetPrinter_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 快捷设置打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcSetPrinter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on a data cell opens the editor. The focused row handle
            // must not be negative, which keeps out group and new-item rows.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = DgvSetPrinter.CalcHitInfo
                                (e.X, e.Y);
            if (!hi.InRowCell)
            {
                return;
            }
            if (DgvSetPrinter.FocusedColumn == null) return;

            if (this.DgvSetPrinter.FocusedRowHandle < 0) return;

            // Reads the Id from the display copy and finds the matching raw row, so the dialog
            // gets the plain printer name and style, not the "name\r\nbill" text shown in the
            // grid. If no raw row matches, it returns quietly.
            int mId = Convert.ToInt32(this.DgvSetPrinter.GetRowCellValue(DgvSetPrinter.FocusedRowHandle, "Id").ToString());
            Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignRow mPARow = foodprinterassigndatatalbe.FindById(mId);
            if (mPARow == null) return;

            // Display texts come from the lookup editors, so the dialog shows names rather than
            // Guids; an empty id shows as "全部".
            String strFoodType = this.DgvSetPrinter.GetRowCellDisplayText(this.DgvSetPrinter.FocusedRowHandle, "FoodTypeId");
            String strFood = this.DgvSetPrinter.GetRowCellDisplayText(this.DgvSetPrinter.FocusedRowHandle, "FoodId");
            String strTable = this.DgvSetPrinter.GetRowCellDisplayText(this.DgvSetPrinter.FocusedRowHandle, "DiningTableId");
            String strBillStyle = "";
            String strPrinter = "";
            String strColumn = this.DgvSetPrinter.FocusedColumn.Name;
            // Keys on the designer column names. Any column other than the five printer columns
            // returns before the dialog opens. A null printer slot leaves the printer and style
            // empty.
            switch (strColumn)
            {
                case "colBarSwipeFoodPrinter":
                    if (!mPARow.IsBarSwipeFoodPrinterNull())
                    {
                        strBillStyle = mPARow.BarSwipeFoodPrinterBillStyle;
                        strPrinter = mPARow.BarSwipeFoodPrinter;
                    }
                    break;
                case "colKitchenSwipeFoodPrinter":
                    if (!mPARow.IsKitchenSwipeFoodPrinterNull())
                    {
                        strBillStyle = mPARow.KitchenSwipeFoodPrinterBillStyle;
                        strPrinter = mPARow.KitchenSwipeFoodPrinter;
                    }
                    break;
                case "colKitchenFoodProductionPrinter":
                    if (!mPARow.IsKitchenFoodProductionPrinterNull())
                    {
                        strBillStyle = mPARow.KitchenFoodProductionPrinterBillStyle;
                        strPrinter = mPARow.KitchenFoodProductionPrinter;
                    }
                    break;
                case "colBackupPrinter":
                    if (!mPARow.IsBackupPrinterNull())
                    {
                        strBillStyle = mPARow.BackupPrinterBillStyle;
                        strPrinter = mPARow.BackupPrinter;
                    }
                    break;
                case "colOtherPrinter":
                    if (!mPARow.IsOtherPrinterNull())
                    {
                        strBillStyle = mPARow.OtherPrinterBillStyle;
                        strPrinter = mPARow.OtherPrinter;
                    }
                    break;
                default:
                    return;
            }
            // BillType receives the column name, for example "colOtherPrinter", so the dialog
            // knows which slot it is editing.
            FrmSetPrinterAndStyle frmset = new FrmSetPrinterAndStyle();
            frmset.FoodTypeName = strFoodType;
            frmset.FoodName = strFood;
            frmset.TableName = strTable;
            frmset.PrinterName = strPrinter;
            frmset.BillStyle = strBillStyle;
            frmset.BillType = strColumn;
            frmset.PrinterDT = mPrinterDT;
            frmset.ShowDialog();
            if (frmset.DialogResult == DialogResult.OK)
            {

                strBillStyle = frmset.BillStyle;
                strPrinter = frmset.PrinterName;
                bool _isPrinterGroup = false;
                // A name ending in "(组)" means a printer group. The marker is removed and the flag
                // set, so "Kitchen1(组)" is stored as "Kitchen1" with the group flag true.
                if (strPrinter.Contains("(组)"))
                {
                    _isPrinterGroup = true;
                    strPrinter = strPrinter.Replace("(组)", "");
                }
                // Updates the visible cell in the same "name\r\nbill name" form that MergeAssignDT
                // produces, so the grid matches without a reload.
                DgvSetPrinter.SetFocusedRowCellValue(DgvSetPrinter.FocusedColumn, strPrinter + "\r\n" + GetBillName(strBillStyle));


                switch (strColumn)
                {
                    case "colBarSwipeFoodPrinter":
                        mPARow.BarSwipeFoodPrinter = strPrinter;
                        mPARow.BarSwipeFoodPrinterBillStyle = strBillStyle;
                        mPARow.IsPrinterGroupBarSwipeFoodPrinter = _isPrinterGroup;
                        break;
                    case "colKitchenSwipeFoodPrinter":
                        mPARow.KitchenSwipeFoodPrinter = strPrinter;
                        mPARow.KitchenSwipeFoodPrinterBillStyle = strBillStyle;
                        mPARow.IsPrinterGroupKitchenSwipeFoodPrinter = _isPrinterGroup;
                        break;
                    case "colKitchenFoodProductionPrinter":
                        mPARow.KitchenFoodProductionPrinter = strPrinter;
                        mPARow.KitchenFoodProductionPrinterBillStyle = strBillStyle;
                        mPARow.IsPrinterGroupKitchenFoodProductionPrinter = _isPrinterGroup;
                        break;
                    case "colBackupPrinter":
                        mPARow.BackupPrinter = strPrinter;
                        mPARow.BackupPrinterBillStyle = strBillStyle;
                        mPARow.IsPrinterGroupBackupPrinter = _isPrinterGroup;
                        break;
                    case "colOtherPrinter":
                        mPARow.OtherPrinter = strPrinter;
                        mPARow.OtherPrinterBillStyle = strBillStyle;
                        mPARow.IsPrinterGroupOtherPrinter = _isPrinterGroup;
                        break;
                    default:
                        return;
                }

                // Writes only this raw row to the database at once through the table adapter,
                // separately from the whole-table save used by the clear action.
                mFpTA.Update(mPARow);


            }
            // Runs whether or not the user confirmed the dialog.
            frmset.Dispose();
        }
    }
}
