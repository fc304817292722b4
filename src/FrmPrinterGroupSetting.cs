/*
 * Edits one printer group: its name, its member printers, and the kitchen food types, dining areas
 * and bill styles it prints. The printer being edited is a typed PrintersRow (mRowPrinter) that
 * also holds the child tables for these settings. On load, Add mode builds a new row and Edit mode
 * reads the caller's row; then BindData loads the food types and dining areas and SetControlValue
 * fills the controls from them. The controls, combo handlers and dialogs keep the private id lists
 * and bill-style strings up to date. btnOK_Click validates, rebuilds every child table from that
 * state and saves it all through SavePrinterDetails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;
using Obneza.CommonBase;
using System.Collections.Generic;
using dsFood = Obneza.HsHotelDAL.MealDAL.FoodDataSet;
using dsAreas = Obneza.HsHotelDAL.MealDAL.AreasManageDataSet;
using dsMeal = Obneza.HsHotelDAL.MealDAL.NewProductionDataSet;

namespace Obneza.Meal.ProductionV2
{
    public partial class FrmPrinterGroupSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Appends one checkable item per row of DTfoodtypes, in that table's order, and checks it
        /// only when its Id is in mTypeId. Ids in mTypeId that match no food type are ignored, and
        /// an id listed twice still gives a single item. The list is not cleared first, so the
        /// caller must pass an empty ListView. Each item's Tag holds its FoodTypesRow; btnOK_Click
        /// and btnKitchenSpecialFoods_Click read the Tag back to get the Id. Example: with three
        /// food types and mTypeId holding only the second Id, the list shows three items and only
        /// the second is checked.
        /// </summary>
        void SetCheckedListView4FoodType(System.Windows.Forms.ListView controlListView, List<Guid> mTypeId)
        {
            System.Windows.Forms.ListViewItem lv = null;
            bool found = false;
            controlListView.BeginUpdate();
            foreach (dsFood.FoodTypesRow tr in DTfoodtypes)
            {
                found = false;
                for (int i = 0; i < mTypeId.Count; i++)
                {
                    if (mTypeId[i] == tr.Id)
                    {
                        lv = new System.Windows.Forms.ListViewItem();
                        lv.Text = tr.FoodTypeName;
                        lv.Tag = tr;
                        lv.Checked = true;
                        controlListView.Items.Add(lv);
                        found = true;
                        break;
                    }
                }
                // The food type was not in mTypeId, so it is still listed, but unchecked.
                if (!found)
                {
                    lv = new System.Windows.Forms.ListViewItem();
                    lv.Text = tr.FoodTypeName;
                    lv.Tag = tr;
                    lv.Checked = false;
                    controlListView.Items.Add(lv);
                }
            }
            controlListView.EndUpdate();
        }

        /// <summary>
        /// Works the same way as SetCheckedListView4FoodType, but over DTdiningAreas. Each item's
        /// Tag holds a DiningAreasRow, and an item is checked when its Id is in mAreaId.
        /// </summary>
        void SetCheckedListView4AreaTables(System.Windows.Forms.ListView controlListView, List<Guid> mAreaId)
        {
            System.Windows.Forms.ListViewItem lv = null;
            bool found = false;
            controlListView.BeginUpdate();
            foreach (dsAreas.DiningAreasRow dr in DTdiningAreas)
            {
                found = false;
                for (int i = 0; i < mAreaId.Count; i++)
                {
                    if (mAreaId[i] == dr.Id)
                    {
                        lv = new System.Windows.Forms.ListViewItem();
                        lv.Text = dr.DiningAreaName;
                        lv.Tag = dr;
                        lv.Checked = true;
                        controlListView.Items.Add(lv);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    lv = new System.Windows.Forms.ListViewItem();
                    lv.Text = dr.DiningAreaName;
                    lv.Tag = dr;
                    lv.Checked = false;
                    controlListView.Items.Add(lv);
                }
            }
            controlListView.EndUpdate();
        }

        #region 变量定义
        /// <summary>
        /// 窗体打开状态(添加、修改、查看)
        /// </summary>
        private EnumOpenFormFlag mOpenFormFlag;
        /// <summary>
        /// Picks the branches taken in Load, SetControlValue and btnOK_Click. Only Add and Edit are
        /// handled; any other value skips both the loading and the packing branches. Set it before
        /// the form is shown.
        /// </summary>
        public EnumOpenFormFlag OpenFormFlag
        {
            get { return mOpenFormFlag; }
            set { mOpenFormFlag = value; }
        }

        private dsMeal.PrintersRow mRowPrinter;
        /// <summary>
        /// In Edit mode the caller must set this before showing the form, because Load reads it at
        /// once. In Add mode Load replaces it with a new row. After a save it holds the row with
        /// all its rebuilt child tables.
        /// </summary>
        public dsMeal.PrintersRow RowPrinter
        {
            get { return mRowPrinter; }
            set { mRowPrinter = value; }
        }

        /// <summary>
        /// Replaced by BindData. If loading fails, it keeps this empty table and the food type list
        /// stays empty.
        /// </summary>
        private dsFood.FoodTypesDataTable DTfoodtypes = new dsFood.FoodTypesDataTable();
        /// <summary>
        /// Holds the foods last returned by FrmSpecialFoods. Only its rows are copied into
        /// mRowPrinter.FoodPrinterSettings_FoodsDT.
        /// </summary>
        private dsFood.FoodsDataTable mDTSpecialFoods;
        private dsAreas.DiningTablesDataTable mDTSpecialTables;
        /// <summary>
        /// Loads the food types for BindData; mdiningArea below does the same for the dining areas.
        /// </summary>
        private FoodType mfoodtype = new FoodType();
        private dsAreas.DiningAreasDataTable DTdiningAreas = new dsAreas.DiningAreasDataTable();
        private DiningArea mdiningArea = new DiningArea();

        /// <summary>
        /// Public lookup table of printers, used by FindById to turn stored printer ids into names
        /// and rows. The caller must fill it before SetControlValue or the printer picker runs; a
        /// printer missing from it is not shown in lvPrinters.
        /// </summary>
        public dsMeal.PrintersDataTable mPrinterDT = new dsMeal.PrintersDataTable();
        private dsMeal.PrintersRow rowPrinter;

        /// <summary>
        /// Ids of the printers in the group. One Production_NewPrinterGroupDetails row is written
        /// per entry on OK. It is filled in Edit mode from the saved details and replaced whenever
        /// the printer dialog returns OK.
        /// </summary>
        private List<Guid> mlistPrinterId = new List<Guid>();
        /// <summary>
        /// Scratch lists for the dialogs and for SetControlValue. Each is cleared and refilled
        /// before use, so its contents between calls carry no meaning.
        /// </summary>
        private List<Guid> mlistFoodTypeId = new List<Guid>();
        private List<Guid> mlistDiningAreaId = new List<Guid>();
        /// <summary>
        /// Ids of the special foods. In Edit mode it is reseeded from the saved rows each time the
        /// dialog opens; in Add mode it keeps the result of the last dialog.
        /// </summary>
        private List<Guid> mlistFoodsId = new List<Guid>();
        private List<Guid> mlistDiningTablesId = new List<Guid>();
        private dsMeal.Production_NewPrinterGroupDetailsRow mRowGroupDetail;
        #endregion
        #region Private Variables
        /// <summary>
        /// Written only by CheckKitchenPrinterData. Each records whether one part of the kitchen
        /// settings (food, tables, bill type) has any value.
        /// </summary>
        private bool mKitchenFoodType = false;
        private bool mKitchenDiningTables = false;
        private bool mKitchenBillType = false;

        /// <summary>
        /// Bill-style codes chosen in the five combo boxes; an empty string means that bill is not
        /// printed. Each non-empty code becomes one Production_FoodPrinterSettings row on OK.
        /// SetKitchenBillShow maps saved codes back to combo indexes by matching the code's prefix.
        /// </summary>
        private string strKitchenFoodProduction = string.Empty;//厨房分单
        private string strBarSwipeFood = string.Empty;//前台划菜单
        private string strBackupForm = string.Empty;//备份单
        private string strKitchenSwipeFood = string.Empty;//厨房划菜单
        private string strOtherForm = string.Empty;//其它单
        #endregion 
        #region 窗体初始化
        public FrmPrinterGroupSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting CancelButton lets Esc run btnExit_Click, which closes the form with
        /// DialogResult.Cancel.
        /// </summary>
        private void FrmPrinterGroupSetting_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            // A new group gets a fresh Guid, and the same Id is stamped as PrinterId on every
            // child row built later. IsPrinterGroup stays false until OK sets it to true.
            if (mOpenFormFlag == EnumOpenFormFlag.Add)
            {
                dsMeal.PrintersDataTable DTPrinter = new dsMeal.PrintersDataTable();
                mRowPrinter = DTPrinter.NewPrintersRow();
                mRowPrinter.Id = Guid.NewGuid();
                mRowPrinter.PrinterName = "";
                mRowPrinter.PrinterIOType = "";
                mRowPrinter.IsPrinterGroup = false;
                DTPrinter.AddPrintersRow(mRowPrinter);
            }
            // GetDetails is called before any of the row's detail tables are read in
            // SetControlValue or in the special-food and special-table handlers.
            if (mOpenFormFlag == EnumOpenFormFlag.Edit)
            {
                mRowPrinter.GetDetails();
                txtPrinterGroupName.Text = mRowPrinter.PrinterName;
            }
            // BindData must run first, because SetControlValue builds both check lists from the
            // tables BindData loads.
            BindData();
            SetControlValue();
        }
        #endregion
        /// <summary>
        /// 选择打印机
        /// </summary>
        private void btnSelectPrinters_Click(object sender, EventArgs e)
        {
            // The current list view, not mlistPrinterId, is the source for the preselection passed
            // to the dialog; the id list is rebuilt from the item Tags. If the user cancels, the
            // list view is left as it was.
            try
            {
                System.Windows.Forms.ListViewItem li = null;
                FrmSelectPrinters frm = new FrmSelectPrinters();
                mlistPrinterId.Clear();
                if (lvPrinters.Items.Count > 0)
                {
                    foreach (System.Windows.Forms.ListViewItem lvi in lvPrinters.Items)
                    {
                        dsMeal.PrintersRow mrowPrinters = (dsMeal.PrintersRow)lvi.Tag;
                        mlistPrinterId.Add(mrowPrinters.Id);
                    }
                }
                frm.PrinterIdlist = mlistPrinterId;
                frm.ShowDialog();
                // On OK the dialog's list replaces mlistPrinterId completely, and lvPrinters is
                // cleared and rebuilt in the order of that list.
                if (frm.DialogResult == DialogResult.OK)
                {
                    mlistPrinterId = frm.PrinterIdlist;
                    lvPrinters.BeginUpdate();
                    lvPrinters.Clear();
                    for (int i = 0; i < mlistPrinterId.Count; i++)
                    {
                        li = new System.Windows.Forms.ListViewItem();
                        // Each id is looked up in mPrinterDT twice, once for the displayed name
                        // and once for the Tag row. The Tag is what the next call of this handler
                        // reads back.
                        li.Text = mPrinterDT.FindById(mlistPrinterId[i]).PrinterName;
                        li.Tag = mPrinterDT.FindById(mlistPrinterId[i]);
                        lvPrinters.Items.Add(li);
                    }
                    lvPrinters.EndUpdate();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.ToString());
            }
        }
        /// <summary>
        /// 厨房单据中的菜例是否全选
        /// </summary>
        private void cbKitchenAllFoodTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state of the special-food button follows the All box here. The list
            // items are changed in the Click handler below, so setting Checked from code (as the
            // ItemChecked handlers do) does not re-check the whole list.
            if (cbKitchenAllFoodTypes.Checked)
            {
                btnKitchenSpecialFoods.Enabled = false;
            }
            else
            {
                btnKitchenSpecialFoods.Enabled = true;
            }
        }

        /// <summary>
        /// Click is raised only by the user, not by setting Checked in code. Checking or unchecking
        /// All therefore applies to every food type, while ItemChecked can update the box without
        /// looping back into the list.
        /// </summary>
        private void cbKitchenAllFoodTypes_Click(object sender, EventArgs e)
        {
            if (cbKitchenAllFoodTypes.Checked)
            {
                SetListViewShow(lvKitchenFoodTypes, true);
            }
            else
            {
                SetListViewShow(lvKitchenFoodTypes, false);
            }
        }
        /// <summary>
        /// 厨房单据中是否全选台位
        /// </summary>
        private void cbKitchenAllTables_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing as for food types: CheckedChanged toggles the special-table button, and
            // Click applies the choice to every area.
            if (cbKitchenAllTables.Checked)
            {
                btnKitchenSpecialTables.Enabled = false;
            }
            else
            {
                btnKitchenSpecialTables.Enabled = true;
            }
        }

        private void cbKitchenAllTables_Click(object sender, EventArgs e)
        {
            if (cbKitchenAllTables.Checked)
            {
                SetListViewShow(lvKitchenTables, true);
            }
            else
            {
                SetListViewShow(lvKitchenTables, false);
            }
        }

        /// <summary>
        /// 厨房是否特殊菜例
        /// </summary>
        private void btnKitchenSpecialFoods_Click(object sender, EventArgs e)
        {
            // The food types checked now are passed to the dialog along with the special foods
            // chosen before. In Edit mode that preselection comes from the row's saved FoodsDT
            // rows; in Add mode it is the list left by the last OK.
            mlistFoodTypeId.Clear();
            if (mOpenFormFlag == EnumOpenFormFlag.Edit)
            {
                mlistFoodsId.Clear();
                if (mRowPrinter.FoodPrinterSettings_FoodsDT.Rows.Count > 0)
                {
                    for (int i = 0; i < mRowPrinter.FoodPrinterSettings_FoodsDT.Rows.Count; i++)
                    {
                        mlistFoodsId.Add(mRowPrinter.FoodPrinterSettings_FoodsDT[i].FoodId);
                    }
                }
            }
            foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenFoodTypes.CheckedItems)
            {
                dsFood.FoodTypesRow mFoodTypesrow = (dsFood.FoodTypesRow)lvi.Tag;
                mlistFoodTypeId.Add(mFoodTypesrow.Id);
            }
            FrmSpecialFoods frm = new FrmSpecialFoods();
            frm.FoodIdList = mlistFoodsId;
            frm.FoodTypeList = mlistFoodTypeId;
            frm.ShowDialog();
            // On OK the saved special foods are replaced, never merged: a new FoodsDT gets one row
            // per returned food, each with a new Guid and the group's PrinterId. Cancel leaves
            // everything unchanged. Example: if the dialog returns two foods, FoodsDT ends with
            // two rows and mlistFoodsId with their two ids.
            if (frm.DialogResult == DialogResult.OK)
            {
                mDTSpecialFoods = new dsFood.FoodsDataTable();
                mDTSpecialFoods = frm.ReturnDTFoods;
                mlistFoodsId.Clear();
                if (mDTSpecialFoods.Rows.Count > 0)
                {
                    cbKitchenSpecialFoods.Checked = true;
                    cbKitchenSpecialFoods.Enabled = false;
                    // Any row count above zero lets CheckKitchenPrinterData count the food part as
                    // set, even when no food type is checked.
                    mRowPrinter.FoodPrinterSettings_FoodsDT = new dsMeal.Production_FoodPrinterSettings_FoodsDataTable();
                    for (int i = 0; i < mDTSpecialFoods.Rows.Count; i++)
                    {
                        dsFood.FoodsRow mFoodsRow = mDTSpecialFoods[i];
                        dsMeal.Production_FoodPrinterSettings_FoodsRow mPrinterSettingsFoodsRow;
                        mPrinterSettingsFoodsRow = mRowPrinter.FoodPrinterSettings_FoodsDT.NewProduction_FoodPrinterSettings_FoodsRow();
                        mPrinterSettingsFoodsRow.Id = Guid.NewGuid();
                        mPrinterSettingsFoodsRow.PrinterId = mRowPrinter.Id;
                        mPrinterSettingsFoodsRow.FoodId = mFoodsRow.Id;
                        mlistFoodsId.Add(mFoodsRow.Id);
                        mRowPrinter.FoodPrinterSettings_FoodsDT.AddProduction_FoodPrinterSettings_FoodsRow(mPrinterSettingsFoodsRow);
                    }
                }
                else
                {
                    // An empty result from the dialog clears both the special-food table and the
                    // id list.
                    cbKitchenSpecialFoods.Checked = false;
                    mlistFoodsId.Clear();
                    mRowPrinter.FoodPrinterSettings_FoodsDT = new dsMeal.Production_FoodPrinterSettings_FoodsDataTable();
                }
            }
            frm.Dispose();
        }
        /// <summary>
        /// 厨房是否特殊台位
        /// </summary>
        private void btnKitchenSpecialTables_Click(object sender, EventArgs e)
        {
            // Mirrors the special-food handler, using the checked dining areas and the saved
            // special tables. On OK, DiningTablesDT is replaced with one row per returned table.
            mlistDiningAreaId.Clear();
            if (mOpenFormFlag == EnumOpenFormFlag.Edit)
            {
                mlistDiningTablesId.Clear();
                if (mRowPrinter.FoodPrinterSettings_DiningTablesDT.Rows.Count > 0)
                {
                    for (int i = 0; i < mRowPrinter.FoodPrinterSettings_DiningTablesDT.Rows.Count; i++)
                    {
                        mlistDiningTablesId.Add(mRowPrinter.FoodPrinterSettings_DiningTablesDT[i].DiningTableId);
                    }
                }
            }
            foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenTables.CheckedItems)
            {
                dsAreas.DiningAreasRow mDiningAreasrow = (dsAreas.DiningAreasRow)lvi.Tag;
                mlistDiningAreaId.Add(mDiningAreasrow.Id);
            }
            FrmSpecialTables frm = new FrmSpecialTables();
            frm.AreaTableIdlist = mlistDiningAreaId;
            frm.TableIdlist = mlistDiningTablesId;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                mDTSpecialTables = new dsAreas.DiningTablesDataTable();
                mDTSpecialTables = frm.ReturnDTTables;
                mlistDiningTablesId.Clear();
                if (mDTSpecialTables.Rows.Count > 0)
                {
                    cbKitchenSpecialTables.Checked = true;
                    mRowPrinter.FoodPrinterSettings_DiningTablesDT = new dsMeal.Production_FoodPrinterSettings_DiningTablesDataTable();
                    for (int i = 0; i < mDTSpecialTables.Rows.Count; i++)
                    {
                        dsAreas.DiningTablesRow mDiningTablesRow = mDTSpecialTables[i];
                        dsMeal.Production_FoodPrinterSettings_DiningTablesRow mPrinterSettingsDiningTablesRow;
                        mPrinterSettingsDiningTablesRow = mRowPrinter.FoodPrinterSettings_DiningTablesDT.NewProduction_FoodPrinterSettings_DiningTablesRow();
                        mPrinterSettingsDiningTablesRow.Id = Guid.NewGuid();
                        mPrinterSettingsDiningTablesRow.PrinterId = mRowPrinter.Id;
                        mPrinterSettingsDiningTablesRow.DiningTableId = mDiningTablesRow.Id;
                        mlistDiningTablesId.Add(mDiningTablesRow.Id);
                        mRowPrinter.FoodPrinterSettings_DiningTablesDT.AddProduction_FoodPrinterSettings_DiningTablesRow(mPrinterSettingsDiningTablesRow);
                    }
                }
                else
                {
                    cbKitchenSpecialTables.Checked = false;
                    mRowPrinter.FoodPrinterSettings_DiningTablesDT = new dsMeal.Production_FoodPrinterSettings_DiningTablesDataTable();
                }
            }
            frm.Dispose();
        }
        /// <summary>
        /// 设置checklis控件的选中状态
        /// </summary>
        void SetListViewShow(System.Windows.Forms.ListView listviewControl, bool IsChecked)
        {
            // Sets every item in the list; each change raises ItemChecked, which in turn updates
            // the matching All box.
            foreach (System.Windows.Forms.ListViewItem lvi in listviewControl.Items)
            {
                lvi.Checked = IsChecked;
            }
        }
        /// <summary>
        /// 重写回车键功能
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, wrapping at the end and stepping
            // into nested containers. The key is then still passed to the base dialog processing.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// 设置comboBoxEdit冻结
        /// </summary>
        private void comboxKitchenFoodProduction_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every combo box on the form routes KeyPress here. Blocking typed text keeps each
            // combo's Text equal to one of its listed items, which is what the
            // SelectedIndexChanged switches compare against.
            e.Handled = true;
        }
        #region 页面基本方法
        /// <summary>
        /// 绑定基本数据
        /// </summary>
        private void BindData()
        {
            // If either load fails, the error is shown and the form keeps running with whatever
            // tables it already had (empty at first), so both check lists come up empty.
            try
            {
                DTfoodtypes = mfoodtype.GetFoodTypes();
                DTdiningAreas = mdiningArea.GetDiningAreas();
            }
            catch (Exception e)
            {
                HotelMessageBox.ShowErrMessage("获取数据失败，" + e.Message);
            }
        }
        /// <summary>
        /// 设置控件绑定值
        /// </summary>
        private void SetControlValue()
        {
            // Fills the controls from mRowPrinter in Edit mode or with defaults in Add mode. Any
            // exception is reported and stops the rest of the filling.
            System.Windows.Forms.ListViewItem li = null;
            try
            {
                #region 高级设置中厨房设置了打印机分配比例(新功能开启按照新界面逻辑打印单据)
                //高级设置中厨房设置打印机分配比例则厨房单据不允许设置
                if (MealEnvironment.IsUseOldPrinterAssign)
                {
                    // When this global setting is on, the whole kitchen bill section is hidden and
                    // lbMessage is given the text that sends the user to the advanced settings.
                    // The lists and combos below are still filled.
                    gbKitchenbills.Visible = false;
                    lbMessage.Dock = DockStyle.Fill;
                    lbMessage.Visible = true;
                    lbMessage.Text = "请到高级设置中设置厨房单据";
                }
                #endregion
                if (mOpenFormFlag == EnumOpenFormFlag.Edit)
                {
                    if (mRowPrinter.NewPrinterGroupDetailsDT.Rows.Count > 0)
                    {
                        lvPrinters.BeginUpdate();
                        // An id is added to mlistPrinterId for each saved detail row, but a list
                        // item appears only for printers found in mPrinterDT.
                        foreach (dsMeal.Production_NewPrinterGroupDetailsRow mPrinterGroupDetailRow in mRowPrinter.NewPrinterGroupDetailsDT)
                        {
                            mlistPrinterId.Add(mPrinterGroupDetailRow.PrinterId);
                            li = new System.Windows.Forms.ListViewItem();
                            if (mPrinterDT.FindById(mPrinterGroupDetailRow.PrinterId) != null)
                            {
                                li.Text = mPrinterDT.FindById(mPrinterGroupDetailRow.PrinterId).PrinterName;
                                li.Tag = mPrinterDT.FindById(mPrinterGroupDetailRow.PrinterId);
                                lvPrinters.Items.Add(li);
                            }
                        }
                        lvPrinters.EndUpdate();
                    }
                    mlistFoodTypeId.Clear();
                    if (mRowPrinter.FoodPrinterSettings_FoodTypesDT.Rows.Count > 0)
                    {
                        for (int i = 0; i < mRowPrinter.FoodPrinterSettings_FoodTypesDT.Rows.Count; i++)
                        {
                            // A saved Guid.Empty food type row stands for every food type. It is
                            // expanded here into all current ids so that the whole list comes up
                            // checked. Example: one Guid.Empty row with four food types loaded
                            // gives four ids and four checked items.
                            if (mRowPrinter.FoodPrinterSettings_FoodTypesDT[i].FoodTypeId == Guid.Empty)
                            {
                                for (int j = 0; j < DTfoodtypes.Rows.Count; j++)
                                {
                                    mlistFoodTypeId.Add(DTfoodtypes[j].Id);
                                }
                            }
                            else
                            {
                                mlistFoodTypeId.Add(mRowPrinter.FoodPrinterSettings_FoodTypesDT[i].FoodTypeId);
                            }
                        }
                    }
                    // Every food type is listed, and those in mlistFoodTypeId are checked.
                    SetCheckedListView4FoodType(lvKitchenFoodTypes, mlistFoodTypeId);
                    lvKitchenFoodTypes_ItemChecked(lvKitchenFoodTypes, null);//加入已勾选的项时 Mono 不触发 ItemChecked，由此同步“全部”
                    // Checks the hidden special-food box when special foods are saved;
                    // CheckKitchenPrinterData reads the row count directly, not this box.
                    if (mRowPrinter.FoodPrinterSettings_FoodsDT.Rows.Count > 0)
                    {
                        cbKitchenSpecialFoods.Checked = true;
                    }
                    mlistDiningAreaId.Clear();

                    if (mRowPrinter.FoodPrinterSettings_DiningAreasDT.Rows.Count > 0)
                    {
                        for (int i = 0; i < mRowPrinter.FoodPrinterSettings_DiningAreasDT.Rows.Count; i++)
                        {
                            // Guid.Empty means all dining areas, expanded the same way as for food
                            // types above.
                            if (mRowPrinter.FoodPrinterSettings_DiningAreasDT[i].DiningAreaId == Guid.Empty)
                            {
                                for (int j = 0; j < DTdiningAreas.Rows.Count; j++)
                                {
                                    mlistDiningAreaId.Add(DTdiningAreas[j].Id);
                                }
                            }
                            else
                            {
                                mlistDiningAreaId.Add(mRowPrinter.FoodPrinterSettings_DiningAreasDT[i].DiningAreaId);
                            }
                        }
                    }
                    // Lists the areas and then syncs the All box, as done for food types.
                    SetCheckedListView4AreaTables(lvKitchenTables, mlistDiningAreaId);
                    lvKitchenTables_ItemChecked(lvKitchenTables, null);
                    if (mRowPrinter.FoodPrinterSettings_DiningTablesDT.Rows.Count > 0)
                    {
                        cbKitchenSpecialTables.Checked = true;
                    }
                    // Resetting each combo to "不打印" (no printing) runs its SelectedIndexChanged
                    // handler and clears the bill codes. SetKitchenBillShow then sets only the
                    // bills that have saved rows, so the others stay at no printing.
                    comboxKitchenFoodProduction.SelectedIndex = 0;
                    comboxKitchenSwipeFood.SelectedIndex = 0;
                    comboxBarSwipeFood.SelectedIndex = 0;
                    comboxBackupForm.SelectedIndex = 0;
                    comboxOtherForm.SelectedIndex = 0;
                    if (mRowPrinter.FoodPrinterSettingsDT.Rows.Count > 0)
                    {
                        SetKitchenBillShow();
                    }
                }

                // A new group starts with every food type and area unchecked and every bill set to
                // no printing.
                if (mOpenFormFlag == EnumOpenFormFlag.Add)
                {
                    SetFoodTypeListShow(lvKitchenFoodTypes);
                    SetDiningAreaListShow(lvKitchenTables);

                    comboxKitchenFoodProduction.SelectedIndex = 0;
                    comboxKitchenSwipeFood.SelectedIndex = 0;
                    comboxBarSwipeFood.SelectedIndex = 0;
                    comboxBackupForm.SelectedIndex = 0;
                    comboxOtherForm.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                HotelMessageBox.ShowErrMessage("初始化数据失败，" + e.Message);
            }

        }
        /// <summary>
        /// 确定按钮，保存数据
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Steps run in a fixed order: both validations, the user's confirmation, packing every
            // child table, then one SavePrinterDetails call. Any earlier return leaves
            // mRowPrinter's tables as they were.
            string ErrorMessage = string.Empty;
            try
            {
                // The name and member-printer checks come first, so their message is shown before
                // any kitchen setting problem.
                if (!CheckData(out ErrorMessage))
                {
                    HotelMessageBox.ShowErrMessage(ErrorMessage);
                    return;
                }

                if (!CheckKitchenPrinterData(out ErrorMessage))
                {
                    HotelMessageBox.ShowErrMessage(ErrorMessage);
                    return;
                }

                // The user must confirm that the group settings will replace the old printer
                // settings; answering no saves nothing.
                if (!HotelMessageBox.ShowQuestionMessage(this, "原打印机设置将被打印机组设置取代，是否继续？"))
                {
                    return;
                }
                // Sets the row as a driver-type group with empty connection fields and
                // PrinterStatus 1, then rebuilds the food type and dining area tables from the
                // check lists.
                if (mOpenFormFlag == EnumOpenFormFlag.Add)
                {
                    mRowPrinter.IsPrinterGroup = true;
                    mRowPrinter.PrinterName = txtPrinterGroupName.Text;
                    mRowPrinter.PrinterIOType = "DRV";
                    mRowPrinter.portName = string.Empty;
                    mRowPrinter.portRate = string.Empty;
                    mRowPrinter.NETIP = string.Empty;
                    mRowPrinter.BrandAndType = string.Empty;
                    mRowPrinter.driverName = string.Empty;
                    mRowPrinter.PrinterStatus = 1;
                    mRowPrinter.ChangePrinterName = string.Empty;
                    #region 厨房单据的数据打包保存

                    // The food type table is always rebuilt from scratch, so unchecking a type in
                    // the list drops its saved row.
                    mRowPrinter.FoodPrinterSettings_FoodTypesDT = new dsMeal.Production_FoodPrinterSettings_FoodTypesDataTable();
                    // When All is checked, a single Guid.Empty row is stored instead of one row
                    // per type; SetControlValue expands it back to every type on the next edit. If
                    // neither All nor any item is checked, the table stays empty.
                    if (cbKitchenAllFoodTypes.Checked)
                    {
                        dsMeal.Production_FoodPrinterSettings_FoodTypesRow fsRow;
                        fsRow = mRowPrinter.FoodPrinterSettings_FoodTypesDT.NewProduction_FoodPrinterSettings_FoodTypesRow();
                        fsRow.Id = Guid.NewGuid();
                        fsRow.FoodTypeId = Guid.Empty;
                        fsRow.PrinterId = mRowPrinter.Id;
                        mRowPrinter.FoodPrinterSettings_FoodTypesDT.AddProduction_FoodPrinterSettings_FoodTypesRow(fsRow);
                    }
                    else
                    {
                        foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenFoodTypes.CheckedItems)
                        {
                            dsFood.FoodTypesRow mFoodTypesrow = (dsFood.FoodTypesRow)lvi.Tag;
                            dsMeal.Production_FoodPrinterSettings_FoodTypesRow fsRow;
                            fsRow = mRowPrinter.FoodPrinterSettings_FoodTypesDT.NewProduction_FoodPrinterSettings_FoodTypesRow();
                            fsRow.Id = Guid.NewGuid();
                            fsRow.FoodTypeId = mFoodTypesrow.Id;
                            fsRow.PrinterId = mRowPrinter.Id;
                            mRowPrinter.FoodPrinterSettings_FoodTypesDT.AddProduction_FoodPrinterSettings_FoodTypesRow(fsRow);
                        }
                    }


                    //保存台位数据
                    mRowPrinter.FoodPrinterSettings_DiningAreasDT = new dsMeal.Production_FoodPrinterSettings_DiningAreasDataTable();
                    // Same rule for areas: All gives one Guid.Empty row, otherwise one row per
                    // checked area.
                    if (cbKitchenAllTables.Checked)
                    {
                        dsMeal.Production_FoodPrinterSettings_DiningAreasRow psRow;
                        psRow = mRowPrinter.FoodPrinterSettings_DiningAreasDT.NewProduction_FoodPrinterSettings_DiningAreasRow();
                        psRow.Id = Guid.NewGuid();
                        psRow.PrinterId = mRowPrinter.Id;
                        psRow.DiningAreaId = Guid.Empty;
                        mRowPrinter.FoodPrinterSettings_DiningAreasDT.AddProduction_FoodPrinterSettings_DiningAreasRow(psRow);
                    }
                    else
                    {
                        foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenTables.CheckedItems)
                        {
                            dsAreas.DiningAreasRow mDiningAreasrow = (dsAreas.DiningAreasRow)lvi.Tag;
                            dsMeal.Production_FoodPrinterSettings_DiningAreasRow psRow;
                            psRow = mRowPrinter.FoodPrinterSettings_DiningAreasDT.NewProduction_FoodPrinterSettings_DiningAreasRow();
                            psRow.Id = Guid.NewGuid();
                            psRow.PrinterId = mRowPrinter.Id;
                            psRow.DiningAreaId = mDiningAreasrow.Id;
                            mRowPrinter.FoodPrinterSettings_DiningAreasDT.AddProduction_FoodPrinterSettings_DiningAreasRow(psRow);
                        }
                    }
                    #endregion
                }
                // Same field values and packing as the Add branch, applied to the caller's
                // existing row.
                if (mOpenFormFlag == EnumOpenFormFlag.Edit)
                {
                    mRowPrinter.IsPrinterGroup = true;
                    mRowPrinter.PrinterName = txtPrinterGroupName.Text;
                    mRowPrinter.PrinterIOType = "DRV";
                    mRowPrinter.portName = string.Empty;
                    mRowPrinter.portRate = string.Empty;
                    mRowPrinter.NETIP = string.Empty;
                    mRowPrinter.BrandAndType = string.Empty;
                    mRowPrinter.driverName = string.Empty;
                    mRowPrinter.PrinterStatus = 1;
                    mRowPrinter.ChangePrinterName = string.Empty;
                    #region 厨房单据的数据打包保存

                    mRowPrinter.FoodPrinterSettings_FoodTypesDT = new dsMeal.Production_FoodPrinterSettings_FoodTypesDataTable();
                    if (cbKitchenAllFoodTypes.Checked)
                    {
                        dsMeal.Production_FoodPrinterSettings_FoodTypesRow fsRow;
                        fsRow = mRowPrinter.FoodPrinterSettings_FoodTypesDT.NewProduction_FoodPrinterSettings_FoodTypesRow();
                        fsRow.Id = Guid.NewGuid();
                        fsRow.FoodTypeId = Guid.Empty;
                        fsRow.PrinterId = mRowPrinter.Id;
                        mRowPrinter.FoodPrinterSettings_FoodTypesDT.AddProduction_FoodPrinterSettings_FoodTypesRow(fsRow);
                    }
                    else
                    {
                        foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenFoodTypes.CheckedItems)
                        {
                            dsFood.FoodTypesRow mFoodTypesrow = (dsFood.FoodTypesRow)lvi.Tag;
                            dsMeal.Production_FoodPrinterSettings_FoodTypesRow fsRow;
                            fsRow = mRowPrinter.FoodPrinterSettings_FoodTypesDT.NewProduction_FoodPrinterSettings_FoodTypesRow();
                            fsRow.Id = Guid.NewGuid();
                            fsRow.FoodTypeId = mFoodTypesrow.Id;
                            fsRow.PrinterId = mRowPrinter.Id;
                            mRowPrinter.FoodPrinterSettings_FoodTypesDT.AddProduction_FoodPrinterSettings_FoodTypesRow(fsRow);
                        }
                    }


                    //保存台位数据
                    mRowPrinter.FoodPrinterSettings_DiningAreasDT = new dsMeal.Production_FoodPrinterSettings_DiningAreasDataTable();
                    if (cbKitchenAllTables.Checked)
                    {
                        dsMeal.Production_FoodPrinterSettings_DiningAreasRow psRow;
                        psRow = mRowPrinter.FoodPrinterSettings_DiningAreasDT.NewProduction_FoodPrinterSettings_DiningAreasRow();
                        psRow.Id = Guid.NewGuid();
                        psRow.PrinterId = mRowPrinter.Id;
                        psRow.DiningAreaId = Guid.Empty;
                        mRowPrinter.FoodPrinterSettings_DiningAreasDT.AddProduction_FoodPrinterSettings_DiningAreasRow(psRow);
                    }
                    else
                    {
                        foreach (System.Windows.Forms.ListViewItem lvi in lvKitchenTables.CheckedItems)
                        {
                            dsAreas.DiningAreasRow mDiningAreasrow = (dsAreas.DiningAreasRow)lvi.Tag;
                            dsMeal.Production_FoodPrinterSettings_DiningAreasRow psRow;
                            psRow = mRowPrinter.FoodPrinterSettings_DiningAreasDT.NewProduction_FoodPrinterSettings_DiningAreasRow();
                            psRow.Id = Guid.NewGuid();
                            psRow.PrinterId = mRowPrinter.Id;
                            psRow.DiningAreaId = mDiningAreasrow.Id;
                            mRowPrinter.FoodPrinterSettings_DiningAreasDT.AddProduction_FoodPrinterSettings_DiningAreasRow(psRow);
                        }
                    }
                    #endregion
                }
                #region 厨房单据打包数据
                // The bill-style table is rebuilt from the five codes, one row per code that is
                // not empty. Example: KitchenFoodProduction80 plus BackupForm58 gives two rows,
                // and the other three bills get none.
                mRowPrinter.FoodPrinterSettingsDT = new dsMeal.Production_FoodPrinterSettingsDataTable();
                if (!String.IsNullOrEmpty(strKitchenFoodProduction))
                {
                    SaveBillTypeData(strKitchenFoodProduction);
                }
                if (!String.IsNullOrEmpty(strKitchenSwipeFood))
                {
                    SaveBillTypeData(strKitchenSwipeFood);
                }
                if (!String.IsNullOrEmpty(strBarSwipeFood))
                {
                    SaveBillTypeData(strBarSwipeFood);
                }
                if (!String.IsNullOrEmpty(strBackupForm))
                {
                    SaveBillTypeData(strBackupForm);
                }
                if (!String.IsNullOrEmpty(strOtherForm))
                {
                    SaveBillTypeData(strOtherForm);
                }
                #endregion 
                #region 打印机组数据保存
                // The group-detail table is rebuilt from mlistPrinterId, one row per printer, with
                // PrinterGroupId set to this group's Id and an empty PrinterIp.
                mRowPrinter.NewPrinterGroupDetailsDT = new dsMeal.Production_NewPrinterGroupDetailsDataTable();
                for (int i = 0; i < mlistPrinterId.Count; i++)
                {
                    dsMeal.Production_NewPrinterGroupDetailsRow mrowNewPrinterGroupDetails = mRowPrinter.NewPrinterGroupDetailsDT.NewProduction_NewPrinterGroupDetailsRow();
                    mrowNewPrinterGroupDetails.Id = Guid.NewGuid();
                    mrowNewPrinterGroupDetails.PrinterGroupId = mRowPrinter.Id;
                    mrowNewPrinterGroupDetails.PrinterId = mlistPrinterId[i];
                    mrowNewPrinterGroupDetails.PrinterIp = string.Empty;
                    mRowPrinter.NewPrinterGroupDetailsDT.AddProduction_NewPrinterGroupDetailsRow(mrowNewPrinterGroupDetails);
                }
                // Everything built above is saved in this one call; the global flag is passed
                // through unchanged.
                mRowPrinter.SavePrinterDetails(MealEnvironment.IsPrintManyAdviceNoteBill);
                #endregion 
                HotelMessageBox.ShowInformationMessage("保存成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // A save error whose message contains this constraint name is shown as a duplicate
                // group name, and the form stays open so the name can be changed.
                if (ex.Message.Contains("UK_Printers_PrinterName"))
                {
                    HotelMessageBox.ShowInformationMessage("打印机名称重复，请修改");
                    return;
                }
                HotelMessageBox.ShowErrMessage(ex.Message);
            }
        }
        /// <summary>
        /// 关闭页面
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Nothing on mRowPrinter is saved here, but changes already made by the special-food
            // and special-table dialogs stay on the row object.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 数据正确性验证
        /// </summary>
        private bool CheckData(out string ErrorMessage)
        {
            // Checks that the trimmed name is not empty and that lvPrinters holds at least one
            // printer. On failure it moves focus to the control to fix and returns the message.
            ErrorMessage = string.Empty;

            if (txtPrinterGroupName.Text.Trim().Length < 1)
            {
                ErrorMessage = "打印机组名称不允许为空";
                txtPrinterGroupName.Focus();
                return false;
            }
            if (lvPrinters.Items.Count < 1)
            {
                ErrorMessage = "打印机组中必须包含至少一个打印机";
                btnSelectPrinters.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 数据正确性验证
        /// </summary>
        private bool CheckKitchenPrinterData(out string ErrorMessage)
        {
            // Kitchen settings are all-or-nothing: the check passes when food, tables and bill
            // type are all set, or when none of them is. Each missing part overwrites ErrorMessage
            // in turn, so the last missing part's message is returned. Example: with food types
            // checked but no area and no bill, it returns false with the bill-type message. When
            // nothing is set it returns true, with ErrorMessage still holding the bill message,
            // which the caller ignores.
            ErrorMessage = string.Empty;
            mKitchenFoodType = false;
            mKitchenDiningTables = false;
            mKitchenBillType = false;
            // Special foods saved on the row count as a food setting even when no food type is
            // checked.
            if (lvKitchenFoodTypes.CheckedItems.Count > 0 || mRowPrinter.FoodPrinterSettings_FoodsDT.Rows.Count > 0)
            {
                mKitchenFoodType = true;
            }
            else
            {
                ErrorMessage = "厨房单据中的“菜例信息”设置不完整，不允许保存";
            }
            if (lvKitchenTables.CheckedItems.Count > 0 || mRowPrinter.FoodPrinterSettings_DiningTablesDT.Rows.Count > 0)
            {
                mKitchenDiningTables = true;
            }
            else
            {
                ErrorMessage = "厨房单据中的“台位信息”设置不完整，不允许保存";
            }
            // Any one bill set to something other than no printing is enough for the bill part.
            if (!String.IsNullOrEmpty(strKitchenFoodProduction) || !String.IsNullOrEmpty(strBarSwipeFood) || !String.IsNullOrEmpty(strBackupForm) || !String.IsNullOrEmpty(strKitchenSwipeFood) || !String.IsNullOrEmpty(strOtherForm))
            {
                mKitchenBillType = true;
            }
            else
            {
                ErrorMessage = "厨房单据中的“单据信息”设置不完整，不允许保存";
            }
            if (!mKitchenDiningTables && !mKitchenFoodType && !mKitchenBillType)
            {
                return true;
            }
            else if (mKitchenDiningTables && mKitchenFoodType && mKitchenBillType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 菜例列表展示
        /// </summary>
        /// <param name="mControlListView"></param>
        void SetFoodTypeListShow(System.Windows.Forms.ListView mControlListView)
        {
            // Lists every loaded food type unchecked, for a new group; SetDiningAreaListShow below
            // does the same for dining areas.
            System.Windows.Forms.ListViewItem li = null;
            mControlListView.BeginUpdate();
            foreach (dsFood.FoodTypesRow mTypesrow in DTfoodtypes)
            {
                li = new System.Windows.Forms.ListViewItem();
                li.Text = mTypesrow.FoodTypeName;
                li.Tag = mTypesrow;
                li.Checked = false;
                mControlListView.Items.Add(li);
            }
            mControlListView.EndUpdate();
        }

        void SetDiningAreaListShow(System.Windows.Forms.ListView mControlListView)
        {
            System.Windows.Forms.ListViewItem li = null;
            mControlListView.BeginUpdate();
            foreach (dsAreas.DiningAreasRow mAreasrow in DTdiningAreas)
            {
                li = new System.Windows.Forms.ListViewItem();
                li.Text = mAreasrow.DiningAreaName;
                li.Tag = mAreasrow;
                li.Checked = false;
                mControlListView.Items.Add(li);
            }
            mControlListView.EndUpdate();
        }
        /// <summary>
        /// 厨房分单
        /// </summary>
        private void comboxKitchenFoodProduction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the chosen item text to the stored bill-style code. The label item maps to the
            // KitchenFoodProduction40X20 code.
            switch (comboxKitchenFoodProduction.Text)
            {
                case "不打印":
                    strKitchenFoodProduction = "";
                    break;
                case "厨房分单58":
                    strKitchenFoodProduction = "KitchenFoodProduction58";
                    break;
                case "厨房分单80":
                    strKitchenFoodProduction = "KitchenFoodProduction80";
                    break;
                case "厨房分单(标签纸)":
                    strKitchenFoodProduction = "KitchenFoodProduction40X20";
                    break;
                // Any other text falls back to the 58 code, so the code is never left unset by an
                // unmatched value.
                default:
                    strKitchenFoodProduction = "KitchenFoodProduction58";
                    break;
            }
        }
        /// <summary>
        /// 前台划菜单
        /// </summary>
        private void comboxBarSwipeFood_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the kitchen production combo. The 76 case is matched only if such an
            // item exists in the list.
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
        /// Same mapping for the backup bill; the bill in the next handler is mapped the same way.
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
        /// 厨房划菜单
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
        /// <summary>
        /// 保存厨房单据的打印数据(FoodPrinterSettings表)
        /// </summary>
        private void SaveBillTypeData(string BillName)
        {
            // Adds one row to the bill-style table that btnOK_Click has just recreated, carrying
            // the group's Id and the code. It must not be called before that table is replaced.
            dsMeal.Production_FoodPrinterSettingsRow mRow;
            mRow = mRowPrinter.FoodPrinterSettingsDT.NewProduction_FoodPrinterSettingsRow();
            mRow.Id = Guid.NewGuid();
            mRow.PrinterId = mRowPrinter.Id;
            mRow.BillStyle = BillName;
            mRowPrinter.FoodPrinterSettingsDT.AddProduction_FoodPrinterSettingsRow(mRow);
        }
        #endregion

        private void lvKitchenFoodTypes_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // Checks the All box only when every item is checked; an empty list counts as all
            // checked (0 < 0 is false). Setting Checked from here changes the special-food button
            // but does not raise Click, so the list is not changed in return.
            if (lvKitchenFoodTypes.CheckedItems.Count < lvKitchenFoodTypes.Items.Count)
            {
                cbKitchenAllFoodTypes.Checked = false;
            }
            else
            {
                cbKitchenAllFoodTypes.Checked = true;
            }
        }

        private void lvKitchenFoodTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting an item flips its checkbox, so clicking a row name acts like clicking its
            // box. The flip raises ItemChecked, which resyncs the All box.
            if (lvKitchenFoodTypes.SelectedItems.Count > 0)
            {
                if (lvKitchenFoodTypes.SelectedItems[0].Checked)
                {
                    lvKitchenFoodTypes.SelectedItems[0].Checked = false;
                }
                else
                {
                    lvKitchenFoodTypes.SelectedItems[0].Checked = true;
                }
            }
        }

        private void lvKitchenTables_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // Same rule as for food types, applied to the table list and cbKitchenAllTables.
            if (lvKitchenTables.CheckedItems.Count < lvKitchenTables.Items.Count)
            {
                cbKitchenAllTables.Checked = false;
            }
            else
            {
                cbKitchenAllTables.Checked = true;
            }
        }

        private void lvKitchenTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row selection toggles the checkbox, as in the food type list.
            if (lvKitchenTables.SelectedItems.Count > 0)
            {
                if (lvKitchenTables.SelectedItems[0].Checked)
                {
                    lvKitchenTables.SelectedItems[0].Checked = false;
                }
                else
                {
                    lvKitchenTables.SelectedItems[0].Checked = true;
                }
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

        private void SetKitchenBillShow()
        {
            string strBillName = string.Empty;
            // Each saved BillStyle picks its combo by prefix and its index by exact code; unknown
            // codes fall back to index 0. Setting SelectedIndex runs the combo's handler, which
            // restores the matching str field. Example: BackupForm80 selects index 2 of
            // comboxBackupForm, and strBackupForm becomes BackupForm80 again.
            for (int i = 0; i < mRowPrinter.FoodPrinterSettingsDT.Rows.Count; i++)
            {
                strBillName = mRowPrinter.FoodPrinterSettingsDT[i].BillStyle;
                // Prefix tests run in this order, and the first match wins.
                if (strBillName.Contains("BarSwipeFood"))
                {
                    switch (strBillName)
                    {
                        case "不打印":
                            comboxBarSwipeFood.SelectedIndex = 0;
                            break;
                        case "BarSwipeFood58":
                            comboxBarSwipeFood.SelectedIndex = 1;
                            break;
                        case "BarSwipeFood80":
                            comboxBarSwipeFood.SelectedIndex = 2;
                            break;
                        case "BarSwipeFood40X20":
                            comboxBarSwipeFood.SelectedIndex = 3;
                            break;
                        default:
                            comboxBarSwipeFood.SelectedIndex = 0;
                            break;
                    }
                }
                else if (strBillName.Contains("KitchenSwipeFood"))
                {
                    switch (strBillName)
                    {
                        case "不打印":
                            comboxKitchenSwipeFood.SelectedIndex = 0;
                            break;
                        case "KitchenSwipeFood58":
                            comboxKitchenSwipeFood.SelectedIndex = 1;
                            break;
                        case "KitchenSwipeFood80":
                            comboxKitchenSwipeFood.SelectedIndex = 2;
                            break;
                        case "KitchenSwipeFood40X20":
                            comboxKitchenSwipeFood.SelectedIndex = 3;
                            break;
                        default:
                            comboxKitchenSwipeFood.SelectedIndex = 0;
                            break;
                    }
                }
                #region InitControl
                else if (strBillName.Contains("KitchenFoodProduction"))
                {
                    switch (strBillName)
                    {
                        case "不打印":
                            comboxKitchenFoodProduction.SelectedIndex = 0;
                            break;
                        case "KitchenFoodProduction58":
                            comboxKitchenFoodProduction.SelectedIndex = 1;
                            break;
                        case "KitchenFoodProduction80":
                            comboxKitchenFoodProduction.SelectedIndex = 2;
                            break;
                        case "KitchenFoodProduction40X20":
                            comboxKitchenFoodProduction.SelectedIndex = 3;
                            break;
                        default:
                            comboxKitchenFoodProduction.SelectedIndex = 0;
                            break;
                    }
                }
                else if (strBillName.Contains("BackupForm"))
                {
                    switch (strBillName)
                    {
                        case "不打印":
                            comboxBackupForm.SelectedIndex = 0;
                            break;
                        case "BackupForm58":
                            comboxBackupForm.SelectedIndex = 1;
                            break;
                        case "BackupForm80":
                            comboxBackupForm.SelectedIndex = 2;
                            break;
                        case "BackupForm40X20":
                            comboxBackupForm.SelectedIndex = 3;
                            break;
                        default:
                            comboxBackupForm.SelectedIndex = 0;
                            break;
                    }
                }
                else if (strBillName.Contains("OtherForm"))
                {
                    switch (strBillName)
                    {
                        case "不打印":
                            comboxOtherForm.SelectedIndex = 0;
                            break;
                        case "OtherForm58":
                            comboxOtherForm.SelectedIndex = 1;
                            break;
                        case "OtherForm80":
                            comboxOtherForm.SelectedIndex = 2;
                            break;
                        case "OtherForm40X20":
                            comboxOtherForm.SelectedIndex = 3;
                            break;
                        default:
                            comboxOtherForm.SelectedIndex = 0;
                            break;
                    }
                }
                #endregion
            }

        }
        /// <summary>
        /// 打开单据预览
        /// </summary>
        private void btnBillsModelPreview_Click(object sender, EventArgs e)
        {
            // Opens the bill-style form in preview mode, waits for it to close, and disposes it.
            FrmMealPrintBillSetting frm = new FrmMealPrintBillSetting();
            frm.OpenFormFlag = EnumOpenFormFlag.PrintBillPreview;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnClearOldSetting_Click(object sender, EventArgs e)
        {
            ClearOldSetting(gbKitchenbills);
        }

        void ClearOldSetting(DevExpress.XtraEditors.GroupControl Page)
        {
            // Only the kitchen bill page is handled. Unchecking items raises ItemChecked, which
            // clears the All boxes, and resetting the combos to index 0 empties the bill codes.
            // Nothing is saved until OK is pressed.
            if (Page.Name == "gbKitchenbills")
            {
                foreach (System.Windows.Forms.ListViewItem lvi in this.lvKitchenTables.CheckedItems)
                {
                    lvi.Checked = false;
                }
                foreach (System.Windows.Forms.ListViewItem lvi in this.lvKitchenFoodTypes.CheckedItems)
                {
                    lvi.Checked = false;
                }

                comboxKitchenFoodProduction.SelectedIndex = 0;
                comboxKitchenSwipeFood.SelectedIndex = 0;
                comboxBarSwipeFood.SelectedIndex = 0;
                comboxBackupForm.SelectedIndex = 0;
                comboxOtherForm.SelectedIndex = 0;
            }
            
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help PDF path is built from the application's startup folder and shown in a
            // maximized modal viewer.
            string str = System.Windows.Forms.Application.StartupPath;
            Obneza.Meal.ProductionV2.FrmShowDocument frm = new Obneza.Meal.ProductionV2.FrmShowDocument();
            frm.PDFUrl = str + @"\帮助\什么是打印机组.pdf";
            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            frm.ShowDialog();
            frm.Dispose();
        }


    }
}
