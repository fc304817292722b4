/*
 * A dialog with two lists, where the user moves food rows between an available list
 * (foodsdatatable, bound through bindingSourceFoods) and a selected list (foodsdatatableSelect).
 * Before showing the form, the caller sets FoodTypeList to hide whole food types and FoodIdList to
 * preselect foods, because Load reads both once. The move buttons copy each row field by field
 * through foodsAddOrSub and then delete the original, so a food sits in only one list at a time. A
 * type lookup and a code text box share strFoodTypeId and strFoodFilter, and together they build
 * the row filter of the available list. OK copies the visible selected rows into ReturnDTFoods and
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Obneza.Common;
using Obneza.CommonBase;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
	/// <summary>
	///  特殊菜例选择.
	/// </summary>
    public class FrmSpecialFoods : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Food type Ids whose types and foods Load removes entirely; an empty list hides nothing.
        /// </summary>
        private List<Guid> mFoodTypeList = new List<Guid>();
        /// <summary>
        /// Food Ids that Load moves into the selected list before the form is shown; a duplicate Id
        /// here adds that food to the selected list twice.
        /// </summary>
        private List<Guid> mFoodIdList = new List<Guid>();//选中的菜例编码id列表
        private FoodDataSet.FoodsDataTable foodsdatatable = new FoodDataSet.FoodsDataTable();
        private FoodDataSet.FoodTypesDataTable foodtypesdatatable = new FoodDataSet.FoodTypesDataTable();
        /// <summary>
        /// Scratch rows reused by every move handler and by Load; they hold no state between calls.
        /// </summary>
        FoodDataSet.FoodsRow foodsrow;
        FoodDataSet.FoodsRow foodsrowNew;  
        /// <summary>
        /// Stays null until OK is clicked, so a caller that sees Cancel must not read it.
        /// </summary>
        FoodDataSet.FoodsDataTable mReturnDTFoods;
        private FoodDataSet.FoodsDataTable foodsdatatableSelect = new FoodDataSet.FoodsDataTable();
        private FoodType foodtype = new FoodType();
        private Food mFood = new Food();
        private EmployeeDataSet.DepartmentsDataTable mDepartTable;
        private Department mDepartment = new Department();
        /// <summary>
        /// Current code prefix typed by the user; both filter handlers combine it with
        /// strFoodTypeId, so each handler must keep it up to date before building a filter.
        /// </summary>
        private string strFoodFilter = string.Empty;
        /// <summary>
        /// Id of the chosen type as a string, or empty when "全部" is chosen, meaning no type
        /// restriction.
        /// </summary>
        private string strFoodTypeId = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbFoodsNo;
        private DevExpress.XtraEditors.TextEdit txtFoodsNo;
        private DevExpress.XtraEditors.GroupControl gbFoods;
        private DevExpress.XtraEditors.LabelControl sLabelEx7;
        private DevExpress.XtraEditors.SimpleButton btnFoodsSub;
        private DevExpress.XtraEditors.SimpleButton btnFoodsSubAll;
        private DevExpress.XtraEditors.SimpleButton btnFoodsAddAll;
        private DevExpress.XtraEditors.SimpleButton btnFoodsAdd;
        private DevExpress.XtraEditors.LabelControl lbFoodtypes;
        private DevExpress.XtraEditors.PanelControl panelbutton;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.BindingSource bindingSourceFoodTypes;
        private System.Windows.Forms.BindingSource bindingSourceFoods;
        private DevExpress.XtraEditors.LabelControl lbAllFoods;
        private GridControl gcFoodsSelect;
        private GridView DgvFoodsSelect;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn FoodId;
        private GridControl gcFoods;
        private GridView DgvFoods;
        private GridColumn colFoodNo;
        private GridColumn colFoodName;
        private DevExpress.XtraEditors.GridLookUpEdit txtFoodTypes;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;

        /// <summary>
        /// Read only in Load, so assignments made after the form has loaded have no effect.
        /// </summary>
        public List<Guid> FoodTypeList
        {
            set { mFoodTypeList = value; }
            get { return mFoodTypeList; }
        }
        public List<Guid> FoodIdList
        {
            set { mFoodIdList = value; }
            get { return mFoodIdList; }
        }

        /// <summary>
        /// Filled only by btnOK_Click, in reverse grid order.
        /// </summary>
        public FoodDataSet.FoodsDataTable ReturnDTFoods
        {
            get { return mReturnDTFoods; }
            set { mReturnDTFoods = value; }
        }
        public FrmSpecialFoods()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs the setup in a fixed order: prune the types, add the "全部" row, bind, then load the
        /// foods, prune them by type, move the preselected foods and remove them from the available
        /// list. Any exception stops the remaining steps and is shown in a message box.
        /// </summary>
        private void FrmSpecialFoods_Load(object sender, System.EventArgs e)
        {
            // Makes Esc click btnExit, which closes the form with Cancel.
            this.CancelButton = this.btnExit;
            try
            {
                mDepartTable = mDepartment.GetKichens();
                foodtypesdatatable = foodtype.GetFoodTypes();
                if (mFoodTypeList.Count > 0)
                {
                    for (int i = 0; i < mFoodTypeList.Count; ++i)
                    {
                        // Walks backward so that removing a row does not shift the rows still to
                        // be checked; break stops at the first match because type Ids are expected
                        // once per table.
                        for (int m = foodtypesdatatable.Rows.Count - 1; m >= 0; --m)
                        {
                            FoodDataSet.FoodTypesRow foodRow = foodtypesdatatable[m];
                            if (foodRow.Id == mFoodTypeList[i])
                            {
                                foodtypesdatatable.RemoveFoodTypesRow(foodRow);
                                break;
                            }
                        }
                    }
                }

                // The "全部" row must be added before binding so that the "%%" edit value below
                // finds a row whose FoodTypeNo is "%%" and shows its name.
                this.CreateNewFoodTypeRow();
                // Sorting the DefaultView affects the lookup because a bound DataTable is shown
                // through its default view.
                foodtypesdatatable.DefaultView.Sort="FoodTypeNo asc";
                this.bindingSourceFoodTypes.DataSource = foodtypesdatatable;
                this.txtFoodTypes.EditValue = "%%";
                foodsdatatable = mFood.GetFoods();
                this.bindingSourceFoods.DataSource = foodsdatatable;
                foodsdatatableSelect.Clear();
                // Replaces the designer's binding to bindingSourceFoods, so the two grids show
                // separate tables and the type and code filters apply only to the available list.
                this.gcFoodsSelect.DataSource = foodsdatatableSelect;
                if (mFoodTypeList.Count > 0)
                {
                    for (int i = 0; i < mFoodTypeList.Count; ++i)
                    {
                        // No break here: one type owns many foods, so every matching row is
                        // removed, again walking backward.
                        for (int m = foodsdatatable.Rows.Count - 1; m >= 0; --m)
                        {
                            FoodDataSet.FoodsRow foodRow = foodsdatatable[m];
                            if (foodRow.FoodTypeId == mFoodTypeList[i])
                            {
                                foodsdatatable.RemoveFoodsRow(foodRow);
                            }
                        }
                    }
                }

                if (mFoodIdList.Count > 0)
                {
                    // Copies are added to the selected table while this loop walks foodsdatatable;
                    // the rows are removed from foodsdatatable only in the next block, because
                    // removing them here would change the collection being enumerated.
                    foreach (FoodDataSet.FoodsRow foodRow in foodsdatatable.Rows)
                    {
                        for (int j = 0; j < mFoodIdList.Count; ++j)
                        {
                            if (mFoodIdList[j] == foodRow.Id)
                            {
                                foodsrowNew = foodsdatatableSelect.NewFoodsRow();
                                foodsAddOrSub(foodRow, foodsrowNew);
                                foodsdatatableSelect.Rows.Add(foodsrowNew);
                            }
                        }
                    }
                }

                //删除选中列表已经有的菜例
                if (mFoodIdList.Count > 0)
                {
                    for (int i = 0; i < mFoodIdList.Count; ++i)
                    {
                        // Removes every available row with a preselected Id, so a food never shows
                        // in both lists.
                        for (int j = foodsdatatable.Rows.Count - 1; j >= 0; --j)
                        {
                            FoodDataSet.FoodsRow itemRow = foodsdatatable[j];
                            if (itemRow.Id == mFoodIdList[i])
                            {
                                foodsdatatable.RemoveFoodsRow(itemRow);
                            }
                        }
                    }
                }

                GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.txtFoodTypes.Properties);
                
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.ToString());
            }

        }
        #region 单击事件
        /// <summary>
        /// Also wired to gcFoods.DoubleClick. The focused row belongs to the filtered view, so only
        /// a visible row can move. Its values are copied before DeleteRow, because a deleted row
        /// can no longer be read.
        /// </summary>
        private void btnFoodsAdd_Click(object sender, System.EventArgs e)
        {
            //一行数据移动
            if (this.DgvFoods.RowCount < 1)
            {
                return;
            }
            foodsrow = this.DgvFoods.GetFocusedDataRow() as FoodDataSet.FoodsRow;
            foodsrowNew = foodsdatatableSelect.NewFoodsRow();
            foodsAddOrSub(foodsrow, foodsrowNew);

            //从已存在表中删除并添加进本表中
            DgvFoods.DeleteRow(DgvFoods.FocusedRowHandle);
            foodsdatatableSelect.Rows.Add(foodsrowNew);
        }

        private void btnFoodsAddAll_Click(object sender, System.EventArgs e)
        {
            if (this.DgvFoods.RowCount < 1)
            {
                return;
            }
            // Counts down because each DeleteRow shifts the handles of later rows; RowCount covers
            // only the rows the current filter shows. With visible rows A, B and C, C is appended
            // first, so the selected list receives C, B, A.
            for (int i = DgvFoods.RowCount - 1; i >= 0; --i)
            {
                foodsrow = this.DgvFoods.GetDataRow(i) as FoodDataSet.FoodsRow;
                foodsrowNew = foodsdatatableSelect.NewFoodsRow();
                foodsAddOrSub(foodsrow, foodsrowNew);
                //从已存在表中删除并添加进本表中
                DgvFoods.DeleteRow(i);
                foodsdatatableSelect.Rows.Add(foodsrowNew);
            }


        }

        /// <summary>
        /// Mirror of btnFoodsAdd_Click that moves the focused selected row back to foodsdatatable,
        /// where the current filter decides whether it shows.
        /// </summary>
        private void btnFoodsSub_Click(object sender, System.EventArgs e)
        {
            //一行数据移动
            if (this.DgvFoodsSelect.RowCount < 1)
            {
                return;
            }
            foodsrow = this.DgvFoodsSelect.GetFocusedDataRow() as FoodDataSet.FoodsRow;
            foodsrowNew = foodsdatatable.NewFoodsRow();
            foodsAddOrSub(foodsrow, foodsrowNew);

            //从已存在表中删除并添加进本表中
            DgvFoodsSelect.DeleteRow(DgvFoodsSelect.FocusedRowHandle);
            foodsdatatable.Rows.Add(foodsrowNew);
        }

        /// <summary>
        /// Copies every row back, then swaps in a new empty table and rebinds the grid instead of
        /// deleting the rows one by one; foodsdatatableSelect must be replaced together with the
        /// grid's DataSource, or later moves would write to a table that is no longer shown.
        /// </summary>
        private void btnFoodsSubAll_Click(object sender, System.EventArgs e)
        {
            if (this.DgvFoodsSelect.RowCount < 1)
            {
                return;
            }
            for (int i = DgvFoodsSelect.RowCount - 1; i >= 0; --i)
            {
                foodsrow = this.DgvFoodsSelect.GetDataRow(i) as FoodDataSet.FoodsRow;
                foodsrowNew = foodsdatatable.NewFoodsRow();
                foodsAddOrSub(foodsrow, foodsrowNew);
                foodsdatatable.Rows.Add(foodsrowNew);
            }
            foodsdatatableSelect = new FoodDataSet.FoodsDataTable();
            this.gcFoodsSelect.DataSource = foodsdatatableSelect;
        }
        #endregion

        #region 确定按钮
        /// <summary>
        /// ImportRow copies each row into the new table, so the returned rows do not depend on this
        /// form's tables. Walking backward reverses the grid order: a grid showing X, Y returns Y,
        /// X.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {

            mReturnDTFoods = new FoodDataSet.FoodsDataTable();
            for (int i = DgvFoodsSelect.RowCount - 1; i >= 0; --i)
            {
                FoodDataSet.FoodsRow itemRow = this.DgvFoodsSelect.GetDataRow(i) as FoodDataSet.FoodsRow;
                mReturnDTFoods.ImportRow(itemRow);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 退出按钮
        /// <summary>
        /// Also reached by Esc through CancelButton.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 菜品类型
        /// <summary>
        /// Builds the synthetic "全部" entry. Its Id is a fresh Guid, so it matches no food's
        /// FoodTypeId; the handlers detect it by its display text instead.
        /// </summary>
        private void CreateNewFoodTypeRow()
        {
           FoodDataSet.FoodTypesRow row = this.foodtypesdatatable.NewFoodTypesRow();
            row.Id = Guid.NewGuid();
            row.FoodTypeNo = "%%";
            row.FoodTypeName = "全部";
            row.FoodTypeNameEng = String.Empty;
            row.FoodTypeNameOther = String.Empty;           
            row.Spell = "qb";
            row.IsServing = true;           
            // Takes the department from the first cell of the first kitchen row, so at least one
            // kitchen row must exist; otherwise this indexing throws and Load's catch reports it.
            row.DepartmentId = new Guid(mDepartTable.Rows[0][0].ToString());
            this.foodtypesdatatable.AddFoodTypesRow(row);
        }

        #endregion

        #region 助记码

        /// <summary>
        /// Wired to both EditValueChanged and TextChanged, so it can run twice per edit; it
        /// rebuilds the whole filter each time, so the result is the same. The mask allows only
        /// digits, up to 8. The code prefix is applied only while the binding source currently
        /// shows at least one row; otherwise only the type filter, or none, is set. Example: with
        /// no type chosen and "12" typed, the filter becomes "FoodNo like '12%'".
        /// </summary>
        private void txtFoodNo_TextChanged(object sender, System.EventArgs e)
        {

            strFoodFilter = this.txtFoodsNo.Text.Trim();
            if (this.txtFoodsNo.Text.Trim().Length > 0 && this.bindingSourceFoods.Count > 0)
            {
                if (!string.IsNullOrEmpty(strFoodTypeId))
                {
                    // A LIKE pattern ending in % matches codes that start with the typed digits.
                    this.bindingSourceFoods.Filter = "FoodTypeId = ('" + strFoodTypeId + "') AND FoodNo Like'" + strFoodFilter + "%'";
                }
                else
                {
                    this.bindingSourceFoods.Filter = "FoodNo like '" + strFoodFilter + "%'";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(strFoodTypeId))
                {
                    this.bindingSourceFoods.Filter = "FoodTypeId = ('" + strFoodTypeId + "')";
                }
                else
                {
                    this.bindingSourceFoods.Filter = "";
                }
            }

        }      

      
        #endregion

        #region 菜例类型Validating事件
        private void txtFoodTypes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.txtFoodTypes.Text == "全部")                    
                {                    
                    strFoodTypeId = "";
                    if (strFoodFilter == "")
                    {
                        this.bindingSourceFoods.Filter = "";
                    }
                    else
                    {
                        this.bindingSourceFoods.Filter = "FoodNo like '" + strFoodFilter + "%'";
                    }
                }
                else
                {
                    strFoodTypeId = foodtype.GetIdByFoodTypeName(this.txtFoodTypes.Text);
                    this.bindingSourceFoods.Filter = "FoodTypeId = ('" + strFoodTypeId + "') AND FoodNo like '" + strFoodFilter + "%'";

                }
            }
            catch(Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.Message);
                return;
            }
        }
        #endregion

        #region 跳转设置
        /// <summary>

        /// 将一行菜例数据复制到另一行

        /// </summary>

        /// <param name="beginDgvrow">开始列数据</param>

        /// <param name="endDgvRow">结束列数据</param>

        private void foodsAddOrSub(FoodDataSet.FoodsRow beginDgvrow,FoodDataSet.FoodsRow endDgvRow)
        {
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
        /// Enter moves focus to the next control in tab order, wrapping past the last one and
        /// descending into nested containers. The key is still passed to the base method
        /// afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)           
        {            
            if (keyData == Keys.Return)                
            {               
                SelectNextControl(ActiveControl, true, true, true, true);              
            }              
            return base.ProcessDialogKey(keyData);            
        }

        /// <summary>
        /// Hooked to the lookup's EditValueChanged, including the "%%" assignment made in Load. It
        /// decides on the displayed text rather than the value. For a real type it looks up the Id
        /// by name, and when strFoodFilter is empty the pattern "like '%'" matches every code, so
        /// only the type restricts the list.
        /// </summary>
        private void txtFoodTypes_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtFoodTypes.Text == "全部")                    
                {                    
                    strFoodTypeId = "";
                    if (strFoodFilter == "")
                    {
                        this.bindingSourceFoods.Filter = "";
                    }
                    else
                    {
                        this.bindingSourceFoods.Filter = "FoodNo like '" + strFoodFilter + "%'";
                    }
                }
                else
                {
                    // If the name lookup throws, the catch shows the message and leaves the
                    // previous filter and strFoodTypeId unchanged.
                    strFoodTypeId = foodtype.GetIdByFoodTypeName(this.txtFoodTypes.Text);
                    this.bindingSourceFoods.Filter = "FoodTypeId = ('" + strFoodTypeId + "') AND FoodNo like '" + strFoodFilter + "%'";

                }
            }
            catch(Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.Message);
                return;
            }
        }


        #endregion  

        /// <summary>
        /// components owns the two binding sources, so disposing it releases them along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout. Both grids start bound to bindingSourceFoods until Load rebinds the
        /// selected grid, and the event wiring here decides which handlers run: for example, the
        /// code box raises txtFoodNo_TextChanged on two events, and double-clicking the available
        /// grid runs the single-move handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbFoodsNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.gbFoods = new DevExpress.XtraEditors.GroupControl();
            this.gcFoodsSelect = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFoods = new System.Windows.Forms.BindingSource(this.components);
            this.DgvFoodsSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FoodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFoods = new DevExpress.XtraGrid.GridControl();
            this.DgvFoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFoodNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbAllFoods = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx7 = new DevExpress.XtraEditors.LabelControl();
            this.btnFoodsSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodsSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodsAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodsAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lbFoodtypes = new DevExpress.XtraEditors.LabelControl();
            this.panelbutton = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceFoodTypes = new System.Windows.Forms.BindingSource(this.components);
            this.txtFoodTypes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFoods)).BeginInit();
            this.gbFoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).BeginInit();
            this.panelbutton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFoodTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFoodsNo
            // 
            this.lbFoodsNo.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFoodsNo.Location = new System.Drawing.Point(304, 17);
            this.lbFoodsNo.Name = "lbFoodsNo";
            this.lbFoodsNo.Size = new System.Drawing.Size(48, 12);
            this.lbFoodsNo.TabIndex = 2;
            this.lbFoodsNo.Text = "菜例编码";
            // 
            // txtFoodsNo
            // 
            this.txtFoodsNo.Location = new System.Drawing.Point(359, 10);
            this.txtFoodsNo.Name = "txtFoodsNo";
            this.txtFoodsNo.Properties.AutoHeight = false;
            this.txtFoodsNo.Properties.Mask.EditMask = "[0-9]*";
            this.txtFoodsNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFoodsNo.Properties.MaxLength = 8;
            this.txtFoodsNo.Size = new System.Drawing.Size(201, 24);
            this.txtFoodsNo.TabIndex = 3;
            this.txtFoodsNo.EditValueChanged += new System.EventHandler(this.txtFoodNo_TextChanged);
            this.txtFoodsNo.TextChanged += new System.EventHandler(this.txtFoodNo_TextChanged);
            // 
            // gbFoods
            // 
            this.gbFoods.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbFoods.Appearance.Options.UseBackColor = true;
            this.gbFoods.Controls.Add(this.gcFoodsSelect);
            this.gbFoods.Controls.Add(this.gcFoods);
            this.gbFoods.Controls.Add(this.lbAllFoods);
            this.gbFoods.Controls.Add(this.sLabelEx7);
            this.gbFoods.Controls.Add(this.btnFoodsSub);
            this.gbFoods.Controls.Add(this.btnFoodsSubAll);
            this.gbFoods.Controls.Add(this.btnFoodsAddAll);
            this.gbFoods.Controls.Add(this.btnFoodsAdd);
            this.gbFoods.Location = new System.Drawing.Point(7, 49);
            this.gbFoods.Name = "gbFoods";
            this.gbFoods.Size = new System.Drawing.Size(560, 549);
            this.gbFoods.TabIndex = 4;
            this.gbFoods.Text = "菜例信息";
            // 
            // gcFoodsSelect
            // 
            this.gcFoodsSelect.DataSource = this.bindingSourceFoods;
            this.gcFoodsSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFoodsSelect.Location = new System.Drawing.Point(308, 41);
            this.gcFoodsSelect.MainView = this.DgvFoodsSelect;
            this.gcFoodsSelect.Name = "gcFoodsSelect";
            this.gcFoodsSelect.Size = new System.Drawing.Size(245, 502);
            this.gcFoodsSelect.TabIndex = 24;
            this.gcFoodsSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvFoodsSelect});
            // 
            // bindingSourceFoods
            // 
            this.bindingSourceFoods.DataSource = typeof(FoodDataSet.FoodsDataTable);
            // 
            // DgvFoodsSelect
            // 
            this.DgvFoodsSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.FoodId});
            this.DgvFoodsSelect.GridControl = this.gcFoodsSelect;
            this.DgvFoodsSelect.Name = "DgvFoodsSelect";
            this.DgvFoodsSelect.OptionsView.ColumnAutoWidth = false;
            this.DgvFoodsSelect.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "菜例编号";
            this.gridColumn7.FieldName = "FoodNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "菜例名称";
            this.gridColumn8.FieldName = "FoodName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 135;
            // 
            // FoodId
            // 
            this.FoodId.Caption = "FoodId";
            this.FoodId.FieldName = "Id";
            this.FoodId.Name = "FoodId";
            // 
            // gcFoods
            // 
            this.gcFoods.DataSource = this.bindingSourceFoods;
            this.gcFoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFoods.Location = new System.Drawing.Point(9, 41);
            this.gcFoods.MainView = this.DgvFoods;
            this.gcFoods.Name = "gcFoods";
            this.gcFoods.Size = new System.Drawing.Size(245, 502);
            this.gcFoods.TabIndex = 23;
            this.gcFoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvFoods});
            this.gcFoods.DoubleClick += new System.EventHandler(this.btnFoodsAdd_Click);
            // 
            // DgvFoods
            // 
            this.DgvFoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFoodNo,
            this.colFoodName});
            this.DgvFoods.GridControl = this.gcFoods;
            this.DgvFoods.Name = "DgvFoods";
            this.DgvFoods.OptionsView.ColumnAutoWidth = false;
            this.DgvFoods.OptionsView.ShowGroupPanel = false;
            // 
            // colFoodNo
            // 
            this.colFoodNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFoodNo.Caption = "菜例编号";
            this.colFoodNo.FieldName = "FoodNo";
            this.colFoodNo.Name = "colFoodNo";
            this.colFoodNo.OptionsColumn.AllowEdit = false;
            this.colFoodNo.OptionsColumn.AllowFocus = false;
            this.colFoodNo.Visible = true;
            this.colFoodNo.VisibleIndex = 0;
            this.colFoodNo.Width = 70;
            // 
            // colFoodName
            // 
            this.colFoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFoodName.Caption = "菜例名称";
            this.colFoodName.FieldName = "FoodName";
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.OptionsColumn.AllowEdit = false;
            this.colFoodName.OptionsColumn.AllowFocus = false;
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 1;
            this.colFoodName.Width = 135;
            // 
            // lbAllFoods
            // 
            this.lbAllFoods.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAllFoods.Location = new System.Drawing.Point(13, 24);
            this.lbAllFoods.Name = "lbAllFoods";
            this.lbAllFoods.Size = new System.Drawing.Size(48, 12);
            this.lbAllFoods.TabIndex = 0;
            this.lbAllFoods.Text = "全部菜例";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx7.Location = new System.Drawing.Point(307, 24);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx7.TabIndex = 2;
            this.sLabelEx7.Text = "已选菜例";
            // 
            // btnFoodsSub
            // 
            this.btnFoodsSub.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFoodsSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFoodsSub.Appearance.Options.UseFont = true;
            this.btnFoodsSub.Appearance.Options.UseForeColor = true;
            this.btnFoodsSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodsSub.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodsSub.Location = new System.Drawing.Point(260, 303);
            this.btnFoodsSub.Name = "btnFoodsSub";
            this.btnFoodsSub.Size = new System.Drawing.Size(41, 27);
            this.btnFoodsSub.TabIndex = 6;
            this.btnFoodsSub.Text = "<";
            this.btnFoodsSub.Click += new System.EventHandler(this.btnFoodsSub_Click);
            // 
            // btnFoodsSubAll
            // 
            this.btnFoodsSubAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFoodsSubAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFoodsSubAll.Appearance.Options.UseFont = true;
            this.btnFoodsSubAll.Appearance.Options.UseForeColor = true;
            this.btnFoodsSubAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodsSubAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodsSubAll.Location = new System.Drawing.Point(260, 337);
            this.btnFoodsSubAll.Name = "btnFoodsSubAll";
            this.btnFoodsSubAll.Size = new System.Drawing.Size(41, 27);
            this.btnFoodsSubAll.TabIndex = 7;
            this.btnFoodsSubAll.Text = "<<";
            this.btnFoodsSubAll.Click += new System.EventHandler(this.btnFoodsSubAll_Click);
            // 
            // btnFoodsAddAll
            // 
            this.btnFoodsAddAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFoodsAddAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFoodsAddAll.Appearance.Options.UseFont = true;
            this.btnFoodsAddAll.Appearance.Options.UseForeColor = true;
            this.btnFoodsAddAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodsAddAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodsAddAll.Location = new System.Drawing.Point(260, 185);
            this.btnFoodsAddAll.Name = "btnFoodsAddAll";
            this.btnFoodsAddAll.Size = new System.Drawing.Size(41, 27);
            this.btnFoodsAddAll.TabIndex = 5;
            this.btnFoodsAddAll.Text = ">>";
            this.btnFoodsAddAll.Click += new System.EventHandler(this.btnFoodsAddAll_Click);
            // 
            // btnFoodsAdd
            // 
            this.btnFoodsAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFoodsAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFoodsAdd.Appearance.Options.UseFont = true;
            this.btnFoodsAdd.Appearance.Options.UseForeColor = true;
            this.btnFoodsAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodsAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodsAdd.Location = new System.Drawing.Point(260, 152);
            this.btnFoodsAdd.Name = "btnFoodsAdd";
            this.btnFoodsAdd.Size = new System.Drawing.Size(41, 27);
            this.btnFoodsAdd.TabIndex = 4;
            this.btnFoodsAdd.Text = ">";
            this.btnFoodsAdd.Click += new System.EventHandler(this.btnFoodsAdd_Click);
            // 
            // lbFoodtypes
            // 
            this.lbFoodtypes.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFoodtypes.Location = new System.Drawing.Point(14, 17);
            this.lbFoodtypes.Name = "lbFoodtypes";
            this.lbFoodtypes.Size = new System.Drawing.Size(48, 12);
            this.lbFoodtypes.TabIndex = 0;
            this.lbFoodtypes.Text = "菜例类别";
            // 
            // panelbutton
            // 
            this.panelbutton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelbutton.Appearance.Options.UseBackColor = true;
            this.panelbutton.Controls.Add(this.btnOK);
            this.panelbutton.Controls.Add(this.btnExit);
            this.panelbutton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutton.Location = new System.Drawing.Point(0, 598);
            this.panelbutton.Name = "panelbutton";
            this.panelbutton.Size = new System.Drawing.Size(568, 47);
            this.panelbutton.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(374, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Location = new System.Drawing.Point(471, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bindingSourceFoodTypes
            // 
            this.bindingSourceFoodTypes.DataSource = typeof(FoodDataSet.FoodTypesDataTable);
            // 
            // txtFoodTypes
            // 
            this.txtFoodTypes.EditValue = "";
            this.txtFoodTypes.Location = new System.Drawing.Point(68, 10);
            this.txtFoodTypes.Name = "txtFoodTypes";
            this.txtFoodTypes.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtFoodTypes.Properties.Appearance.Options.UseFont = true;
            this.txtFoodTypes.Properties.AutoHeight = false;
            this.txtFoodTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFoodTypes.Properties.DataSource = this.bindingSourceFoodTypes;
            this.txtFoodTypes.Properties.DisplayMember = "FoodTypeName";
            this.txtFoodTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtFoodTypes.Properties.ValueMember = "FoodTypeNo";
            this.txtFoodTypes.Properties.View = this.gridView1;
            this.txtFoodTypes.Size = new System.Drawing.Size(193, 24);
            this.txtFoodTypes.TabIndex = 21;
            this.txtFoodTypes.EditValueChanged += new System.EventHandler(this.txtFoodTypes_ValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "FoodTypeNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "名称";
            this.gridColumn2.FieldName = "FoodTypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "助记码";
            this.gridColumn3.FieldName = "Spell";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // FrmSpecialFoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 645);
            this.Controls.Add(this.txtFoodTypes);
            this.Controls.Add(this.panelbutton);
            this.Controls.Add(this.lbFoodtypes);
            this.Controls.Add(this.gbFoods);
            this.Controls.Add(this.txtFoodsNo);
            this.Controls.Add(this.lbFoodsNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSpecialFoods";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "特殊菜例设置";
            this.Load += new System.EventHandler(this.FrmSpecialFoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFoods)).EndInit();
            this.gbFoods.ResumeLayout(false);
            this.gbFoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).EndInit();
            this.panelbutton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFoodTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
