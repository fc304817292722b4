namespace Obneza.Meal.ProductionV2
{
    partial class frmOldPrinters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.printerbindingSource = new System.Windows.Forms.BindingSource();
            this.foodtypebindingSource = new System.Windows.Forms.BindingSource();
            this.foodsbindingSource = new System.Windows.Forms.BindingSource();
            this.QdiningTablebindingSource = new System.Windows.Forms.BindingSource();
            this.foodPrinterAssignDataTableBindingSource = new System.Windows.Forms.BindingSource();
            this.tablebindingSource = new System.Windows.Forms.BindingSource();
            this.userPanelSetColor1 = new DevExpress.XtraEditors.PanelControl();
            this.gcSetPrinter = new DevExpress.XtraGrid.GridControl();
            this.DgvSetPrinter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFoodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDiningTableId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBarSwipeFoodPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colKitchenSwipeFoodPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKitchenFoodProductionPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBackupPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherPrinterBillStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroupBarSwipeFoodPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBackupPrinterBillStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarSwipeFoodPrinterBillStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKitchenSwipeFoodPrinterBillStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKitchenFoodProductionPrinterBillStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroupKitchenSwipeFoodPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroupKitchenFoodProductionPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroupBackupPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroupOtherPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userPanelSetColor2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetFoodsPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.lbFoodType = new DevExpress.XtraEditors.LabelControl();
            this.lbFoods = new DevExpress.XtraEditors.LabelControl();
            this.lbTables = new DevExpress.XtraEditors.LabelControl();
            this.QfoodtypebindingSource = new System.Windows.Forms.BindingSource();
            this.QfoodsbindingSource = new System.Windows.Forms.BindingSource();
            this.userTxtFoods = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userTxtDiningTables = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userTxtFoodType = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.printerbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodtypebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QdiningTablebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodPrinterAssignDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPanelSetColor1)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSetPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSetPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPanelSetColor2)).BeginInit();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QfoodtypebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QfoodsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtDiningTables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtFoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Location = new System.Drawing.Point(530, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清除(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSetPrinter
            // 
            this.btnSetPrinter.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetPrinter.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSetPrinter.Appearance.Options.UseFont = true;
            this.btnSetPrinter.Appearance.Options.UseForeColor = true;
            this.btnSetPrinter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetPrinter.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSetPrinter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSetPrinter.Location = new System.Drawing.Point(767, 2);
            this.btnSetPrinter.Name = "btnSetPrinter";
            this.btnSetPrinter.Size = new System.Drawing.Size(150, 27);
            this.btnSetPrinter.TabIndex = 2;
            this.btnSetPrinter.Text = "按菜类设置打印机(&S)";
            this.btnSetPrinter.Click += new System.EventHandler(this.btnSetPrinter_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Location = new System.Drawing.Point(917, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // foodtypebindingSource
            // 
            this.foodtypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable);
            // 
            // foodsbindingSource
            // 
            this.foodsbindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable);
            // 
            // QdiningTablebindingSource
            // 
            this.QdiningTablebindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable);
            // 
            // foodPrinterAssignDataTableBindingSource
            // 
            this.foodPrinterAssignDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrinterAssignDataTable);
            // 
            // tablebindingSource
            // 
            this.tablebindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userPanelSetColor1.Controls.Add(this.gcSetPrinter);
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor2);
            this.userPanelSetColor1.Location = new System.Drawing.Point(7, 42);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(1010, 772);
            this.userPanelSetColor1.TabIndex = 4;
            // 
            // gcSetPrinter
            // 
            this.gcSetPrinter.DataSource = this.foodPrinterAssignDataTableBindingSource;
            this.gcSetPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSetPrinter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSetPrinter.Location = new System.Drawing.Point(2, 2);
            this.gcSetPrinter.MainView = this.DgvSetPrinter;
            this.gcSetPrinter.Name = "gcSetPrinter";
            this.gcSetPrinter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemMemoEdit1});
            this.gcSetPrinter.Size = new System.Drawing.Size(1006, 737);
            this.gcSetPrinter.TabIndex = 4;
            this.gcSetPrinter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvSetPrinter});
            this.gcSetPrinter.Click += new System.EventHandler(this.gcSetPrinter_Click);
            this.gcSetPrinter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcSetPrinter_MouseDoubleClick);
            // 
            // DgvSetPrinter
            // 
            this.DgvSetPrinter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFoodTypeId,
            this.colFoodId,
            this.colDiningTableId,
            this.colBarSwipeFoodPrinter,
            this.colKitchenSwipeFoodPrinter,
            this.colKitchenFoodProductionPrinter,
            this.colBackupPrinter,
            this.colOtherPrinter,
            this.colOtherPrinterBillStyle,
            this.colIsPrinterGroupBarSwipeFoodPrinter,
            this.colBackupPrinterBillStyle,
            this.colBarSwipeFoodPrinterBillStyle,
            this.colKitchenSwipeFoodPrinterBillStyle,
            this.colKitchenFoodProductionPrinterBillStyle,
            this.colIsPrinterGroupKitchenSwipeFoodPrinter,
            this.colIsPrinterGroupKitchenFoodProductionPrinter,
            this.colIsPrinterGroupBackupPrinter,
            this.colIsPrinterGroupOtherPrinter});
            this.DgvSetPrinter.GridControl = this.gcSetPrinter;
            this.DgvSetPrinter.Name = "DgvSetPrinter";
            this.DgvSetPrinter.OptionsView.ColumnAutoWidth = false;
            this.DgvSetPrinter.OptionsView.RowAutoHeight = true;
            this.DgvSetPrinter.OptionsView.ShowGroupPanel = false;
            this.DgvSetPrinter.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DgvSetPrinter_CellValueChanged);
            this.DgvSetPrinter.DoubleClick += new System.EventHandler(this.DgvSetPrinter_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colFoodTypeId
            // 
            this.colFoodTypeId.Caption = "菜类名称";
            this.colFoodTypeId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colFoodTypeId.FieldName = "FoodTypeId";
            this.colFoodTypeId.Name = "colFoodTypeId";
            this.colFoodTypeId.OptionsColumn.AllowEdit = false;
            this.colFoodTypeId.Visible = true;
            this.colFoodTypeId.VisibleIndex = 0;
            this.colFoodTypeId.Width = 110;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.foodtypebindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "FoodTypeName";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "全部";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // colFoodId
            // 
            this.colFoodId.Caption = "菜例名称";
            this.colFoodId.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colFoodId.FieldName = "FoodId";
            this.colFoodId.Name = "colFoodId";
            this.colFoodId.OptionsColumn.AllowEdit = false;
            this.colFoodId.Visible = true;
            this.colFoodId.VisibleIndex = 1;
            this.colFoodId.Width = 120;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.foodsbindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "FoodName";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "全部";
            this.repositoryItemLookUpEdit2.ValueMember = "Id";
            // 
            // colDiningTableId
            // 
            this.colDiningTableId.Caption = "台位名称";
            this.colDiningTableId.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colDiningTableId.FieldName = "DiningTableId";
            this.colDiningTableId.Name = "colDiningTableId";
            this.colDiningTableId.OptionsColumn.AllowEdit = false;
            this.colDiningTableId.Visible = true;
            this.colDiningTableId.VisibleIndex = 2;
            this.colDiningTableId.Width = 100;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.DataSource = this.tablebindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "DiningTableName";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "全部";
            this.repositoryItemLookUpEdit3.ValueMember = "Id";
            // 
            // colBarSwipeFoodPrinter
            // 
            this.colBarSwipeFoodPrinter.Caption = "前台划菜单打印机";
            this.colBarSwipeFoodPrinter.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colBarSwipeFoodPrinter.FieldName = "BarSwipeFoodPrinter";
            this.colBarSwipeFoodPrinter.Name = "colBarSwipeFoodPrinter";
            this.colBarSwipeFoodPrinter.OptionsColumn.AllowEdit = false;
            this.colBarSwipeFoodPrinter.Visible = true;
            this.colBarSwipeFoodPrinter.VisibleIndex = 3;
            this.colBarSwipeFoodPrinter.Width = 120;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colKitchenSwipeFoodPrinter
            // 
            this.colKitchenSwipeFoodPrinter.Caption = "厨房划菜单打印机";
            this.colKitchenSwipeFoodPrinter.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colKitchenSwipeFoodPrinter.FieldName = "KitchenSwipeFoodPrinter";
            this.colKitchenSwipeFoodPrinter.Name = "colKitchenSwipeFoodPrinter";
            this.colKitchenSwipeFoodPrinter.OptionsColumn.AllowEdit = false;
            this.colKitchenSwipeFoodPrinter.Visible = true;
            this.colKitchenSwipeFoodPrinter.VisibleIndex = 4;
            this.colKitchenSwipeFoodPrinter.Width = 120;
            // 
            // colKitchenFoodProductionPrinter
            // 
            this.colKitchenFoodProductionPrinter.Caption = "厨房分单打印机";
            this.colKitchenFoodProductionPrinter.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colKitchenFoodProductionPrinter.FieldName = "KitchenFoodProductionPrinter";
            this.colKitchenFoodProductionPrinter.Name = "colKitchenFoodProductionPrinter";
            this.colKitchenFoodProductionPrinter.OptionsColumn.AllowEdit = false;
            this.colKitchenFoodProductionPrinter.Visible = true;
            this.colKitchenFoodProductionPrinter.VisibleIndex = 5;
            this.colKitchenFoodProductionPrinter.Width = 120;
            // 
            // colBackupPrinter
            // 
            this.colBackupPrinter.Caption = "备份单打印机";
            this.colBackupPrinter.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colBackupPrinter.FieldName = "BackupPrinter";
            this.colBackupPrinter.Name = "colBackupPrinter";
            this.colBackupPrinter.OptionsColumn.AllowEdit = false;
            this.colBackupPrinter.Visible = true;
            this.colBackupPrinter.VisibleIndex = 6;
            this.colBackupPrinter.Width = 120;
            // 
            // colOtherPrinter
            // 
            this.colOtherPrinter.Caption = "其他单打印机";
            this.colOtherPrinter.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOtherPrinter.FieldName = "OtherPrinter";
            this.colOtherPrinter.Name = "colOtherPrinter";
            this.colOtherPrinter.OptionsColumn.AllowEdit = false;
            this.colOtherPrinter.Visible = true;
            this.colOtherPrinter.VisibleIndex = 7;
            this.colOtherPrinter.Width = 120;
            // 
            // colOtherPrinterBillStyle
            // 
            this.colOtherPrinterBillStyle.Caption = "其他单格式";
            this.colOtherPrinterBillStyle.FieldName = "OtherPrinterBillStyle";
            this.colOtherPrinterBillStyle.Name = "colOtherPrinterBillStyle";
            this.colOtherPrinterBillStyle.OptionsColumn.AllowEdit = false;
            this.colOtherPrinterBillStyle.Width = 100;
            // 
            // colIsPrinterGroupBarSwipeFoodPrinter
            // 
            this.colIsPrinterGroupBarSwipeFoodPrinter.FieldName = "IsPrinterGroupBarSwipeFoodPrinter";
            this.colIsPrinterGroupBarSwipeFoodPrinter.Name = "colIsPrinterGroupBarSwipeFoodPrinter";
            // 
            // colBackupPrinterBillStyle
            // 
            this.colBackupPrinterBillStyle.Caption = "备份单格式";
            this.colBackupPrinterBillStyle.FieldName = "BackupPrinterBillStyle";
            this.colBackupPrinterBillStyle.Name = "colBackupPrinterBillStyle";
            this.colBackupPrinterBillStyle.OptionsColumn.AllowEdit = false;
            this.colBackupPrinterBillStyle.OptionsColumn.AllowFocus = false;
            this.colBackupPrinterBillStyle.Width = 100;
            // 
            // colBarSwipeFoodPrinterBillStyle
            // 
            this.colBarSwipeFoodPrinterBillStyle.Caption = "前台划菜单格式";
            this.colBarSwipeFoodPrinterBillStyle.FieldName = "BarSwipeFoodPrinterBillStyle";
            this.colBarSwipeFoodPrinterBillStyle.Name = "colBarSwipeFoodPrinterBillStyle";
            this.colBarSwipeFoodPrinterBillStyle.OptionsColumn.AllowEdit = false;
            this.colBarSwipeFoodPrinterBillStyle.OptionsColumn.AllowFocus = false;
            this.colBarSwipeFoodPrinterBillStyle.Width = 100;
            // 
            // colKitchenSwipeFoodPrinterBillStyle
            // 
            this.colKitchenSwipeFoodPrinterBillStyle.Caption = "厨房划菜单打印机";
            this.colKitchenSwipeFoodPrinterBillStyle.FieldName = "KitchenSwipeFoodPrinterBillStyle";
            this.colKitchenSwipeFoodPrinterBillStyle.Name = "colKitchenSwipeFoodPrinterBillStyle";
            this.colKitchenSwipeFoodPrinterBillStyle.OptionsColumn.AllowEdit = false;
            this.colKitchenSwipeFoodPrinterBillStyle.OptionsColumn.AllowFocus = false;
            this.colKitchenSwipeFoodPrinterBillStyle.Width = 100;
            // 
            // colKitchenFoodProductionPrinterBillStyle
            // 
            this.colKitchenFoodProductionPrinterBillStyle.Caption = "厨房分单格式";
            this.colKitchenFoodProductionPrinterBillStyle.FieldName = "KitchenFoodProductionPrinterBillStyle";
            this.colKitchenFoodProductionPrinterBillStyle.Name = "colKitchenFoodProductionPrinterBillStyle";
            this.colKitchenFoodProductionPrinterBillStyle.OptionsColumn.AllowEdit = false;
            this.colKitchenFoodProductionPrinterBillStyle.OptionsColumn.AllowFocus = false;
            this.colKitchenFoodProductionPrinterBillStyle.Width = 100;
            // 
            // colIsPrinterGroupKitchenSwipeFoodPrinter
            // 
            this.colIsPrinterGroupKitchenSwipeFoodPrinter.FieldName = "IsPrinterGroupKitchenSwipeFoodPrinter";
            this.colIsPrinterGroupKitchenSwipeFoodPrinter.Name = "colIsPrinterGroupKitchenSwipeFoodPrinter";
            // 
            // colIsPrinterGroupKitchenFoodProductionPrinter
            // 
            this.colIsPrinterGroupKitchenFoodProductionPrinter.FieldName = "IsPrinterGroupKitchenFoodProductionPrinter";
            this.colIsPrinterGroupKitchenFoodProductionPrinter.Name = "colIsPrinterGroupKitchenFoodProductionPrinter";
            // 
            // colIsPrinterGroupBackupPrinter
            // 
            this.colIsPrinterGroupBackupPrinter.FieldName = "IsPrinterGroupBackupPrinter";
            this.colIsPrinterGroupBackupPrinter.Name = "colIsPrinterGroupBackupPrinter";
            // 
            // colIsPrinterGroupOtherPrinter
            // 
            this.colIsPrinterGroupOtherPrinter.FieldName = "IsPrinterGroupOtherPrinter";
            this.colIsPrinterGroupOtherPrinter.Name = "colIsPrinterGroupOtherPrinter";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor2.Appearance.Options.UseBackColor = true;
            this.userPanelSetColor2.Controls.Add(this.btnClear);
            this.userPanelSetColor2.Controls.Add(this.btnSetFoodsPrinter);
            this.userPanelSetColor2.Controls.Add(this.btnSetPrinter);
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(2, 739);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(1006, 31);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // btnSetFoodsPrinter
            // 
            this.btnSetFoodsPrinter.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetFoodsPrinter.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSetFoodsPrinter.Appearance.Options.UseFont = true;
            this.btnSetFoodsPrinter.Appearance.Options.UseForeColor = true;
            this.btnSetFoodsPrinter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetFoodsPrinter.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSetFoodsPrinter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSetFoodsPrinter.Location = new System.Drawing.Point(617, 2);
            this.btnSetFoodsPrinter.Name = "btnSetFoodsPrinter";
            this.btnSetFoodsPrinter.Size = new System.Drawing.Size(150, 27);
            this.btnSetFoodsPrinter.TabIndex = 3;
            this.btnSetFoodsPrinter.Text = "按菜例设置打印机(&R)";
            this.btnSetFoodsPrinter.Click += new System.EventHandler(this.btnSetFoodsPrinter_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Appearance.Options.UseFont = true;
            this.btnFind.Appearance.Options.UseForeColor = true;
            this.btnFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.Location = new System.Drawing.Point(929, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(87, 31);
            this.btnFind.TabIndex = 5;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // lbFoodType
            // 
            this.lbFoodType.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFoodType.Location = new System.Drawing.Point(23, 14);
            this.lbFoodType.Name = "lbFoodType";
            this.lbFoodType.Size = new System.Drawing.Size(48, 12);
            this.lbFoodType.TabIndex = 0;
            this.lbFoodType.Text = "菜类名称";
            // 
            // lbFoods
            // 
            this.lbFoods.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFoods.Location = new System.Drawing.Point(236, 14);
            this.lbFoods.Name = "lbFoods";
            this.lbFoods.Size = new System.Drawing.Size(48, 12);
            this.lbFoods.TabIndex = 1;
            this.lbFoods.Text = "菜例名称";
            // 
            // lbTables
            // 
            this.lbTables.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTables.Location = new System.Drawing.Point(455, 14);
            this.lbTables.Name = "lbTables";
            this.lbTables.Size = new System.Drawing.Size(48, 12);
            this.lbTables.TabIndex = 3;
            this.lbTables.Text = "台位名称";
            // 
            // QfoodtypebindingSource
            // 
            this.QfoodtypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable);
            // 
            // QfoodsbindingSource
            // 
            this.QfoodsbindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable);
            // 
            // userTxtFoods
            // 
            this.userTxtFoods.EditValue = "";
            this.userTxtFoods.Location = new System.Drawing.Point(304, 14);
            this.userTxtFoods.Name = "userTxtFoods";
            this.userTxtFoods.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.userTxtFoods.Properties.Appearance.Options.UseFont = true;
            this.userTxtFoods.Properties.AutoHeight = false;
            this.userTxtFoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userTxtFoods.Properties.DataSource = this.QfoodsbindingSource;
            this.userTxtFoods.Properties.DisplayMember = "FoodName";
            this.userTxtFoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.userTxtFoods.Properties.ValueMember = "Id";
            this.userTxtFoods.Properties.View = this.gridView1;
            this.userTxtFoods.Size = new System.Drawing.Size(136, 21);
            this.userTxtFoods.TabIndex = 2;
            this.userTxtFoods.EditValueChanged += new System.EventHandler(this.userTxtFoods_Validated);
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
            this.gridColumn1.FieldName = "FoodNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "名称";
            this.gridColumn2.FieldName = "FoodName";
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
            // userTxtDiningTables
            // 
            this.userTxtDiningTables.EditValue = "";
            this.userTxtDiningTables.Location = new System.Drawing.Point(524, 14);
            this.userTxtDiningTables.Name = "userTxtDiningTables";
            this.userTxtDiningTables.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.userTxtDiningTables.Properties.Appearance.Options.UseFont = true;
            this.userTxtDiningTables.Properties.AutoHeight = false;
            this.userTxtDiningTables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userTxtDiningTables.Properties.DataSource = this.QdiningTablebindingSource;
            this.userTxtDiningTables.Properties.DisplayMember = "DiningTableName";
            this.userTxtDiningTables.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.userTxtDiningTables.Properties.ValueMember = "Id";
            this.userTxtDiningTables.Properties.View = this.gridView2;
            this.userTxtDiningTables.Size = new System.Drawing.Size(136, 21);
            this.userTxtDiningTables.TabIndex = 4;
            this.userTxtDiningTables.EditValueChanged += new System.EventHandler(this.userTxtDiningTables_Validated);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "编号";
            this.gridColumn4.FieldName = "DiningTableNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "名称";
            this.gridColumn5.FieldName = "DiningTableName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "助记码";
            this.gridColumn6.FieldName = "Spell";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // userTxtFoodType
            // 
            this.userTxtFoodType.EditValue = "";
            this.userTxtFoodType.Location = new System.Drawing.Point(92, 14);
            this.userTxtFoodType.Name = "userTxtFoodType";
            this.userTxtFoodType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.userTxtFoodType.Properties.Appearance.Options.UseFont = true;
            this.userTxtFoodType.Properties.AutoHeight = false;
            this.userTxtFoodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userTxtFoodType.Properties.DataSource = this.QfoodtypebindingSource;
            this.userTxtFoodType.Properties.DisplayMember = "FoodTypeName";
            this.userTxtFoodType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.userTxtFoodType.Properties.ValueMember = "Id";
            this.userTxtFoodType.Properties.View = this.gridView3;
            this.userTxtFoodType.Size = new System.Drawing.Size(136, 21);
            this.userTxtFoodType.TabIndex = 0;
            this.userTxtFoodType.EditValueChanged += new System.EventHandler(this.userTxtFoodType_ValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "编号";
            this.gridColumn7.FieldName = "FoodTypeNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "名称";
            this.gridColumn8.FieldName = "FoodTypeName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "助记码";
            this.gridColumn9.FieldName = "Spell";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // frmOldPrinters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 821);
            this.Controls.Add(this.userTxtFoodType);
            this.Controls.Add(this.userTxtDiningTables);
            this.Controls.Add(this.userTxtFoods);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.lbFoods);
            this.Controls.Add(this.lbTables);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lbFoodType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmOldPrinters";
            this.Padding = new System.Windows.Forms.Padding(7);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置打印机";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrinters_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrinters_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.printerbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodtypebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QdiningTablebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodPrinterAssignDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPanelSetColor1)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSetPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSetPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPanelSetColor2)).EndInit();
            this.userPanelSetColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QfoodtypebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QfoodsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtDiningTables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userTxtFoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnSetPrinter;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.BindingSource foodPrinterAssignDataTableBindingSource;
        private System.Windows.Forms.BindingSource foodtypebindingSource;
        private System.Windows.Forms.BindingSource tablebindingSource;
        private System.Windows.Forms.BindingSource printerbindingSource;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.PanelControl userPanelSetColor1;
        private DevExpress.XtraEditors.PanelControl userPanelSetColor2;
        private System.Windows.Forms.BindingSource foodsbindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn foodTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn diningTableIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn barSwipeFoodPrinterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn kitchenSwipeFoodPrinterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn kitchenFoodProductionPrinterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn backupPrinterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn otherPrinterDataGridViewTextBoxColumn;
        private DevExpress.XtraEditors.SimpleButton btnSetFoodsPrinter;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl lbTables;
        private DevExpress.XtraEditors.LabelControl lbFoods;
        private DevExpress.XtraEditors.LabelControl lbFoodType;
        private System.Windows.Forms.BindingSource QfoodtypebindingSource;
        private System.Windows.Forms.BindingSource QfoodsbindingSource;
        private System.Windows.Forms.BindingSource QdiningTablebindingSource;
        private DevExpress.XtraEditors.GridLookUpEdit userTxtFoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GridLookUpEdit userTxtDiningTables;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GridLookUpEdit userTxtFoodType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.GridControl gcSetPrinter;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvSetPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodId;
        private DevExpress.XtraGrid.Columns.GridColumn colDiningTableId;
        private DevExpress.XtraGrid.Columns.GridColumn colBarSwipeFoodPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colBarSwipeFoodPrinterBillStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colKitchenSwipeFoodPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colKitchenSwipeFoodPrinterBillStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colKitchenFoodProductionPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colKitchenFoodProductionPrinterBillStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colBackupPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colBackupPrinterBillStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherPrinterBillStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroupBarSwipeFoodPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroupKitchenSwipeFoodPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroupKitchenFoodProductionPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroupBackupPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroupOtherPrinter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
