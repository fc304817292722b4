namespace Obneza.Meal.ProductionV2
{
    partial class frmPrinterSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lbKitchenSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.sButtonEx4 = new DevExpress.XtraEditors.SimpleButton();
            this.sButtonEx3 = new DevExpress.XtraEditors.SimpleButton();
            this.sButtonEx2 = new DevExpress.XtraEditors.SimpleButton();
            this.sButtonEx1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetOne = new DevExpress.XtraEditors.SimpleButton();
            this.lbOtherForm = new DevExpress.XtraEditors.LabelControl();
            this.lbBackupForm = new DevExpress.XtraEditors.LabelControl();
            this.lbBarSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.lbKitchenFoodProduction = new DevExpress.XtraEditors.LabelControl();
            this.comboxOtherForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBackupForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBarSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenFoodProduction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbKitChenFenDan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sLabelEx3 = new DevExpress.XtraEditors.LabelControl();
            this.cbBuckUp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOther = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbKitChen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBalance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sLabelEx5 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx4 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx2 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx1 = new DevExpress.XtraEditors.LabelControl();
            this.GBoxDiningTables = new DevExpress.XtraEditors.GroupControl();
            this.gcTableSelect = new DevExpress.XtraGrid.GridControl();
            this.diningTablesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DgvTableSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableSelectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTable = new DevExpress.XtraGrid.GridControl();
            this.DgvTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtListdiningArea = new DevExpress.XtraEditors.GridLookUpEdit();
            this.diningAreasbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbAllDiningTable = new System.Windows.Forms.CheckBox();
            this.sLabelEx10 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx9 = new DevExpress.XtraEditors.LabelControl();
            this.btnTableSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodTypeSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodTypeSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.sGroupBoxEx1 = new DevExpress.XtraEditors.GroupControl();
            this.gcFoodTypeSelect = new DevExpress.XtraGrid.GridControl();
            this.foodTypesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DgvFoodTypeSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFoodType = new DevExpress.XtraGrid.GridControl();
            this.DgvFoodType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sLabelEx7 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFoodTypeAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnFoodTypeAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenFenDan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuckUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBoxDiningTables)).BeginInit();
            this.GBoxDiningTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningTablesDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListdiningArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningAreasbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx1)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodTypeSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodTypesDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodTypeSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(924, 473);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave.Location = new System.Drawing.Point(831, 473);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "确定(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbKitchenSwipeFood
            // 
            this.lbKitchenSwipeFood.Location = new System.Drawing.Point(381, 735);
            this.lbKitchenSwipeFood.Name = "lbKitchenSwipeFood";
            this.lbKitchenSwipeFood.Size = new System.Drawing.Size(60, 14);
            this.lbKitchenSwipeFood.TabIndex = 30;
            this.lbKitchenSwipeFood.Text = "厨房划菜单";
            this.lbKitchenSwipeFood.Visible = false;
            // 
            // sButtonEx4
            // 
            this.sButtonEx4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sButtonEx4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sButtonEx4.Appearance.Options.UseFont = true;
            this.sButtonEx4.Appearance.Options.UseForeColor = true;
            this.sButtonEx4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sButtonEx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx4.Location = new System.Drawing.Point(746, 792);
            this.sButtonEx4.Name = "sButtonEx4";
            this.sButtonEx4.Size = new System.Drawing.Size(52, 27);
            this.sButtonEx4.TabIndex = 3;
            this.sButtonEx4.Tag = "其它单";
            this.sButtonEx4.Text = "...";
            this.sButtonEx4.Visible = false;
            this.sButtonEx4.Click += new System.EventHandler(this.btnSetOne_Click);
            // 
            // sButtonEx3
            // 
            this.sButtonEx3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sButtonEx3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sButtonEx3.Appearance.Options.UseFont = true;
            this.sButtonEx3.Appearance.Options.UseForeColor = true;
            this.sButtonEx3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sButtonEx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx3.Location = new System.Drawing.Point(746, 761);
            this.sButtonEx3.Name = "sButtonEx3";
            this.sButtonEx3.Size = new System.Drawing.Size(52, 27);
            this.sButtonEx3.TabIndex = 3;
            this.sButtonEx3.Tag = "备份单";
            this.sButtonEx3.Text = "...";
            this.sButtonEx3.Visible = false;
            this.sButtonEx3.Click += new System.EventHandler(this.btnSetOne_Click);
            // 
            // sButtonEx2
            // 
            this.sButtonEx2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sButtonEx2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sButtonEx2.Appearance.Options.UseFont = true;
            this.sButtonEx2.Appearance.Options.UseForeColor = true;
            this.sButtonEx2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sButtonEx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx2.Location = new System.Drawing.Point(746, 729);
            this.sButtonEx2.Name = "sButtonEx2";
            this.sButtonEx2.Size = new System.Drawing.Size(52, 27);
            this.sButtonEx2.TabIndex = 3;
            this.sButtonEx2.Tag = "厨房划菜单";
            this.sButtonEx2.Text = "...";
            this.sButtonEx2.Visible = false;
            this.sButtonEx2.Click += new System.EventHandler(this.btnSetOne_Click);
            // 
            // sButtonEx1
            // 
            this.sButtonEx1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sButtonEx1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sButtonEx1.Appearance.Options.UseFont = true;
            this.sButtonEx1.Appearance.Options.UseForeColor = true;
            this.sButtonEx1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sButtonEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx1.Location = new System.Drawing.Point(746, 698);
            this.sButtonEx1.Name = "sButtonEx1";
            this.sButtonEx1.Size = new System.Drawing.Size(52, 27);
            this.sButtonEx1.TabIndex = 3;
            this.sButtonEx1.Tag = "前台划菜单";
            this.sButtonEx1.Text = "...";
            this.sButtonEx1.Visible = false;
            this.sButtonEx1.Click += new System.EventHandler(this.btnSetOne_Click);
            // 
            // btnSetOne
            // 
            this.btnSetOne.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetOne.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSetOne.Appearance.Options.UseFont = true;
            this.btnSetOne.Appearance.Options.UseForeColor = true;
            this.btnSetOne.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetOne.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSetOne.Location = new System.Drawing.Point(746, 664);
            this.btnSetOne.Name = "btnSetOne";
            this.btnSetOne.Size = new System.Drawing.Size(52, 27);
            this.btnSetOne.TabIndex = 3;
            this.btnSetOne.Tag = "厨房分单";
            this.btnSetOne.Text = "...";
            this.btnSetOne.Visible = false;
            this.btnSetOne.Click += new System.EventHandler(this.btnSetOne_Click);
            // 
            // lbOtherForm
            // 
            this.lbOtherForm.Location = new System.Drawing.Point(381, 798);
            this.lbOtherForm.Name = "lbOtherForm";
            this.lbOtherForm.Size = new System.Drawing.Size(36, 14);
            this.lbOtherForm.TabIndex = 31;
            this.lbOtherForm.Text = "其它单";
            this.lbOtherForm.Visible = false;
            // 
            // lbBackupForm
            // 
            this.lbBackupForm.Location = new System.Drawing.Point(381, 766);
            this.lbBackupForm.Name = "lbBackupForm";
            this.lbBackupForm.Size = new System.Drawing.Size(36, 14);
            this.lbBackupForm.TabIndex = 29;
            this.lbBackupForm.Text = "备份单";
            this.lbBackupForm.Visible = false;
            // 
            // lbBarSwipeFood
            // 
            this.lbBarSwipeFood.Location = new System.Drawing.Point(381, 703);
            this.lbBarSwipeFood.Name = "lbBarSwipeFood";
            this.lbBarSwipeFood.Size = new System.Drawing.Size(60, 14);
            this.lbBarSwipeFood.TabIndex = 27;
            this.lbBarSwipeFood.Text = "前台划菜单";
            this.lbBarSwipeFood.Visible = false;
            // 
            // lbKitchenFoodProduction
            // 
            this.lbKitchenFoodProduction.Location = new System.Drawing.Point(381, 671);
            this.lbKitchenFoodProduction.Name = "lbKitchenFoodProduction";
            this.lbKitchenFoodProduction.Size = new System.Drawing.Size(48, 14);
            this.lbKitchenFoodProduction.TabIndex = 28;
            this.lbKitchenFoodProduction.Text = "厨房分单";
            this.lbKitchenFoodProduction.Visible = false;
            // 
            // comboxOtherForm
            // 
            this.comboxOtherForm.Location = new System.Drawing.Point(460, 793);
            this.comboxOtherForm.Name = "comboxOtherForm";
            this.comboxOtherForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxOtherForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "其它单58",
            "其它单80",
            "其它单(标签纸)"});
            this.comboxOtherForm.Size = new System.Drawing.Size(268, 20);
            this.comboxOtherForm.TabIndex = 26;
            this.comboxOtherForm.Visible = false;
            this.comboxOtherForm.SelectedIndexChanged += new System.EventHandler(this.comboxOtherForm_SelectedIndexChanged);
            this.comboxOtherForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenSwipeFood
            // 
            this.comboxKitchenSwipeFood.Location = new System.Drawing.Point(460, 730);
            this.comboxKitchenSwipeFood.Name = "comboxKitchenSwipeFood";
            this.comboxKitchenSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房划菜单58",
            "厨房划菜单80",
            "厨房划菜单(标签纸)"});
            this.comboxKitchenSwipeFood.Size = new System.Drawing.Size(268, 20);
            this.comboxKitchenSwipeFood.TabIndex = 20;
            this.comboxKitchenSwipeFood.Visible = false;
            this.comboxKitchenSwipeFood.SelectedIndexChanged += new System.EventHandler(this.comboxKitchenSwipeFood_SelectedIndexChanged);
            this.comboxKitchenSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBackupForm
            // 
            this.comboxBackupForm.Location = new System.Drawing.Point(460, 762);
            this.comboxBackupForm.Name = "comboxBackupForm";
            this.comboxBackupForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBackupForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "备份单58",
            "备份单80",
            "备份单(标签纸)"});
            this.comboxBackupForm.Size = new System.Drawing.Size(268, 20);
            this.comboxBackupForm.TabIndex = 24;
            this.comboxBackupForm.Visible = false;
            this.comboxBackupForm.SelectedIndexChanged += new System.EventHandler(this.comboxBackupForm_SelectedIndexChanged);
            this.comboxBackupForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBarSwipeFood
            // 
            this.comboxBarSwipeFood.Location = new System.Drawing.Point(460, 699);
            this.comboxBarSwipeFood.Name = "comboxBarSwipeFood";
            this.comboxBarSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBarSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "前台划菜单58",
            "前台划菜单80",
            "前台划菜单(标签纸)"});
            this.comboxBarSwipeFood.Size = new System.Drawing.Size(268, 20);
            this.comboxBarSwipeFood.TabIndex = 22;
            this.comboxBarSwipeFood.Visible = false;
            this.comboxBarSwipeFood.SelectedIndexChanged += new System.EventHandler(this.comboxBarSwipeFood_SelectedIndexChanged);
            this.comboxBarSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenFoodProduction
            // 
            this.comboxKitchenFoodProduction.Location = new System.Drawing.Point(460, 666);
            this.comboxKitchenFoodProduction.Name = "comboxKitchenFoodProduction";
            this.comboxKitchenFoodProduction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenFoodProduction.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房分单58",
            "厨房分单80",
            "厨房分单(标签纸)"});
            this.comboxKitchenFoodProduction.Size = new System.Drawing.Size(268, 20);
            this.comboxKitchenFoodProduction.TabIndex = 18;
            this.comboxKitchenFoodProduction.Visible = false;
            this.comboxKitchenFoodProduction.SelectedIndexChanged += new System.EventHandler(this.comboxKitchenFoodProduction_SelectedIndexChanged);
            this.comboxKitchenFoodProduction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // cbKitChenFenDan
            // 
            this.cbKitChenFenDan.Location = new System.Drawing.Point(-47, 666);
            this.cbKitChenFenDan.Name = "cbKitChenFenDan";
            this.cbKitChenFenDan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKitChenFenDan.Size = new System.Drawing.Size(364, 20);
            this.cbKitChenFenDan.TabIndex = 16;
            this.cbKitChenFenDan.Visible = false;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx3.Location = new System.Drawing.Point(-159, 671);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(84, 12);
            this.sLabelEx3.TabIndex = 4;
            this.sLabelEx3.Text = "厨房分单打印机";
            this.sLabelEx3.Visible = false;
            // 
            // cbBuckUp
            // 
            this.cbBuckUp.Location = new System.Drawing.Point(-47, 762);
            this.cbBuckUp.Name = "cbBuckUp";
            this.cbBuckUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBuckUp.Size = new System.Drawing.Size(364, 20);
            this.cbBuckUp.TabIndex = 15;
            this.cbBuckUp.Visible = false;
            // 
            // cbOther
            // 
            this.cbOther.Location = new System.Drawing.Point(-47, 793);
            this.cbOther.Name = "cbOther";
            this.cbOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOther.Size = new System.Drawing.Size(364, 20);
            this.cbOther.TabIndex = 14;
            this.cbOther.Visible = false;
            // 
            // cbKitChen
            // 
            this.cbKitChen.Location = new System.Drawing.Point(-47, 730);
            this.cbKitChen.Name = "cbKitChen";
            this.cbKitChen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKitChen.Size = new System.Drawing.Size(364, 20);
            this.cbKitChen.TabIndex = 13;
            this.cbKitChen.Visible = false;
            // 
            // cbBalance
            // 
            this.cbBalance.Location = new System.Drawing.Point(-47, 699);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBalance.Size = new System.Drawing.Size(364, 20);
            this.cbBalance.TabIndex = 12;
            this.cbBalance.Visible = false;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx5.Location = new System.Drawing.Point(-145, 798);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(72, 12);
            this.sLabelEx5.TabIndex = 8;
            this.sLabelEx5.Text = "其它单打印机";
            this.sLabelEx5.Visible = false;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx4.Location = new System.Drawing.Point(-145, 766);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(72, 12);
            this.sLabelEx4.TabIndex = 6;
            this.sLabelEx4.Text = "备份单打印机";
            this.sLabelEx4.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx2.Location = new System.Drawing.Point(-173, 735);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(96, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "厨房划菜单打印机";
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx1.Location = new System.Drawing.Point(-173, 703);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(96, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "前台划菜单打印机";
            this.sLabelEx1.Visible = false;
            // 
            // GBoxDiningTables
            // 
            this.GBoxDiningTables.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GBoxDiningTables.Appearance.Options.UseBackColor = true;
            this.GBoxDiningTables.Controls.Add(this.gcTableSelect);
            this.GBoxDiningTables.Controls.Add(this.gcTable);
            this.GBoxDiningTables.Controls.Add(this.txtListdiningArea);
            this.GBoxDiningTables.Controls.Add(this.cbAllDiningTable);
            this.GBoxDiningTables.Controls.Add(this.sLabelEx10);
            this.GBoxDiningTables.Controls.Add(this.sLabelEx9);
            this.GBoxDiningTables.Controls.Add(this.btnTableSub);
            this.GBoxDiningTables.Controls.Add(this.btnTableSubAll);
            this.GBoxDiningTables.Controls.Add(this.btnTableAddAll);
            this.GBoxDiningTables.Controls.Add(this.btnTableAdd);
            this.GBoxDiningTables.Location = new System.Drawing.Point(518, 14);
            this.GBoxDiningTables.Name = "GBoxDiningTables";
            this.GBoxDiningTables.Size = new System.Drawing.Size(493, 442);
            this.GBoxDiningTables.TabIndex = 1;
            // 
            // gcTableSelect
            // 
            this.gcTableSelect.DataSource = this.diningTablesDataTableBindingSource;
            this.gcTableSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTableSelect.Location = new System.Drawing.Point(275, 57);
            this.gcTableSelect.MainView = this.DgvTableSelect;
            this.gcTableSelect.Name = "gcTableSelect";
            this.gcTableSelect.Size = new System.Drawing.Size(210, 378);
            this.gcTableSelect.TabIndex = 35;
            this.gcTableSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvTableSelect});
            this.gcTableSelect.DoubleClick += new System.EventHandler(this.btnTableSub_Click);
            // 
            // diningTablesDataTableBindingSource
            // 
            this.diningTablesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable);
            // 
            // DgvTableSelect
            // 
            this.DgvTableSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.TableSelectId});
            this.DgvTableSelect.GridControl = this.gcTableSelect;
            this.DgvTableSelect.Name = "DgvTableSelect";
            this.DgvTableSelect.OptionsView.ColumnAutoWidth = false;
            this.DgvTableSelect.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "编号";
            this.gridColumn11.FieldName = "DiningTableNo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 60;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "台位名称";
            this.gridColumn12.FieldName = "DiningTableName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 100;
            // 
            // TableSelectId
            // 
            this.TableSelectId.Caption = "gridColumn9";
            this.TableSelectId.FieldName = "Id";
            this.TableSelectId.Name = "TableSelectId";
            // 
            // gcTable
            // 
            this.gcTable.DataSource = this.diningTablesDataTableBindingSource;
            this.gcTable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTable.Location = new System.Drawing.Point(10, 57);
            this.gcTable.MainView = this.DgvTable;
            this.gcTable.Name = "gcTable";
            this.gcTable.Size = new System.Drawing.Size(210, 378);
            this.gcTable.TabIndex = 34;
            this.gcTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvTable});
            this.gcTable.DoubleClick += new System.EventHandler(this.btnTableAdd_Click);
            // 
            // DgvTable
            // 
            this.DgvTable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10});
            this.DgvTable.GridControl = this.gcTable;
            this.DgvTable.Name = "DgvTable";
            this.DgvTable.OptionsView.ColumnAutoWidth = false;
            this.DgvTable.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "编号";
            this.gridColumn9.FieldName = "DiningTableNo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "台位名称";
            this.gridColumn10.FieldName = "DiningTableName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 100;
            // 
            // txtListdiningArea
            // 
            this.txtListdiningArea.EditValue = "";
            this.txtListdiningArea.Location = new System.Drawing.Point(73, 22);
            this.txtListdiningArea.Name = "txtListdiningArea";
            this.txtListdiningArea.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtListdiningArea.Properties.Appearance.Options.UseFont = true;
            this.txtListdiningArea.Properties.AutoHeight = false;
            this.txtListdiningArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtListdiningArea.Properties.DataSource = this.diningAreasbindingSource;
            this.txtListdiningArea.Properties.DisplayMember = "DiningAreaName";
            this.txtListdiningArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtListdiningArea.Properties.ValueMember = "Id";
            this.txtListdiningArea.Properties.View = this.gridView2;
            this.txtListdiningArea.Size = new System.Drawing.Size(146, 24);
            this.txtListdiningArea.TabIndex = 33;
            this.txtListdiningArea.EditValueChanged += new System.EventHandler(this.txtListdiningArea_ValueChanged);
            // 
            // diningAreasbindingSource
            // 
            this.diningAreasbindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningAreasDataTable);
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
            this.gridColumn4.FieldName = "DiningAreaNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "名称";
            this.gridColumn5.FieldName = "DiningAreaName";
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
            // cbAllDiningTable
            // 
            this.cbAllDiningTable.AutoSize = true;
            this.cbAllDiningTable.Location = new System.Drawing.Point(10, -1);
            this.cbAllDiningTable.Name = "cbAllDiningTable";
            this.cbAllDiningTable.Size = new System.Drawing.Size(74, 18);
            this.cbAllDiningTable.TabIndex = 32;
            this.cbAllDiningTable.Text = "全部台位";
            this.cbAllDiningTable.UseVisualStyleBackColor = true;
            this.cbAllDiningTable.CheckedChanged += new System.EventHandler(this.cbAllDiningTable_CheckedChanged);
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx10.Location = new System.Drawing.Point(10, 29);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx10.TabIndex = 12;
            this.sLabelEx10.Text = "台位区域";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx9.Location = new System.Drawing.Point(276, 29);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx9.TabIndex = 9;
            this.sLabelEx9.Text = "选择台位";
            // 
            // btnTableSub
            // 
            this.btnTableSub.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableSub.Appearance.Options.UseFont = true;
            this.btnTableSub.Appearance.Options.UseForeColor = true;
            this.btnTableSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTableSub.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableSub.Location = new System.Drawing.Point(227, 260);
            this.btnTableSub.Name = "btnTableSub";
            this.btnTableSub.Size = new System.Drawing.Size(41, 27);
            this.btnTableSub.TabIndex = 5;
            this.btnTableSub.Text = "<";
            this.btnTableSub.Click += new System.EventHandler(this.btnTableSub_Click);
            // 
            // btnTableSubAll
            // 
            this.btnTableSubAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableSubAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableSubAll.Appearance.Options.UseFont = true;
            this.btnTableSubAll.Appearance.Options.UseForeColor = true;
            this.btnTableSubAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTableSubAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableSubAll.Location = new System.Drawing.Point(227, 294);
            this.btnTableSubAll.Name = "btnTableSubAll";
            this.btnTableSubAll.Size = new System.Drawing.Size(41, 27);
            this.btnTableSubAll.TabIndex = 4;
            this.btnTableSubAll.Text = "<<";
            this.btnTableSubAll.Click += new System.EventHandler(this.btnTableSubAll_Click);
            // 
            // btnTableAddAll
            // 
            this.btnTableAddAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableAddAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableAddAll.Appearance.Options.UseFont = true;
            this.btnTableAddAll.Appearance.Options.UseForeColor = true;
            this.btnTableAddAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTableAddAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableAddAll.Location = new System.Drawing.Point(227, 142);
            this.btnTableAddAll.Name = "btnTableAddAll";
            this.btnTableAddAll.Size = new System.Drawing.Size(41, 27);
            this.btnTableAddAll.TabIndex = 3;
            this.btnTableAddAll.Text = ">>";
            this.btnTableAddAll.Click += new System.EventHandler(this.btnTableAddAll_Click);
            // 
            // btnTableAdd
            // 
            this.btnTableAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableAdd.Appearance.Options.UseFont = true;
            this.btnTableAdd.Appearance.Options.UseForeColor = true;
            this.btnTableAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTableAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableAdd.Location = new System.Drawing.Point(227, 108);
            this.btnTableAdd.Name = "btnTableAdd";
            this.btnTableAdd.Size = new System.Drawing.Size(41, 27);
            this.btnTableAdd.TabIndex = 2;
            this.btnTableAdd.Text = ">";
            this.btnTableAdd.Click += new System.EventHandler(this.btnTableAdd_Click);
            // 
            // btnFoodTypeSub
            // 
            this.btnFoodTypeSub.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFoodTypeSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFoodTypeSub.Appearance.Options.UseFont = true;
            this.btnFoodTypeSub.Appearance.Options.UseForeColor = true;
            this.btnFoodTypeSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodTypeSub.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodTypeSub.Location = new System.Drawing.Point(227, 260);
            this.btnFoodTypeSub.Name = "btnFoodTypeSub";
            this.btnFoodTypeSub.Size = new System.Drawing.Size(41, 27);
            this.btnFoodTypeSub.TabIndex = 5;
            this.btnFoodTypeSub.Text = "<";
            this.btnFoodTypeSub.Click += new System.EventHandler(this.btnFoodTypeSub_Click);
            // 
            // btnFoodTypeSubAll
            // 
            this.btnFoodTypeSubAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFoodTypeSubAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFoodTypeSubAll.Appearance.Options.UseFont = true;
            this.btnFoodTypeSubAll.Appearance.Options.UseForeColor = true;
            this.btnFoodTypeSubAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodTypeSubAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodTypeSubAll.Location = new System.Drawing.Point(227, 294);
            this.btnFoodTypeSubAll.Name = "btnFoodTypeSubAll";
            this.btnFoodTypeSubAll.Size = new System.Drawing.Size(41, 27);
            this.btnFoodTypeSubAll.TabIndex = 4;
            this.btnFoodTypeSubAll.Text = "<<";
            this.btnFoodTypeSubAll.Click += new System.EventHandler(this.btnFoodTypeSubAll_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sGroupBoxEx1.Appearance.Options.UseBackColor = true;
            this.sGroupBoxEx1.Controls.Add(this.gcFoodTypeSelect);
            this.sGroupBoxEx1.Controls.Add(this.gcFoodType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.btnFoodTypeSub);
            this.sGroupBoxEx1.Controls.Add(this.btnFoodTypeSubAll);
            this.sGroupBoxEx1.Controls.Add(this.btnFoodTypeAddAll);
            this.sGroupBoxEx1.Controls.Add(this.btnFoodTypeAdd);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(7, 14);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(504, 442);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.Text = "菜例类别";
            // 
            // gcFoodTypeSelect
            // 
            this.gcFoodTypeSelect.DataSource = this.foodTypesDataTableBindingSource;
            this.gcFoodTypeSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFoodTypeSelect.Location = new System.Drawing.Point(280, 57);
            this.gcFoodTypeSelect.MainView = this.DgvFoodTypeSelect;
            this.gcFoodTypeSelect.Name = "gcFoodTypeSelect";
            this.gcFoodTypeSelect.Size = new System.Drawing.Size(211, 378);
            this.gcFoodTypeSelect.TabIndex = 23;
            this.gcFoodTypeSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvFoodTypeSelect});
            this.gcFoodTypeSelect.DoubleClick += new System.EventHandler(this.btnFoodTypeSub_Click);
            // 
            // foodTypesDataTableBindingSource
            // 
            this.foodTypesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodTypesDataTable);
            // 
            // DgvFoodTypeSelect
            // 
            this.DgvFoodTypeSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colId});
            this.DgvFoodTypeSelect.GridControl = this.gcFoodTypeSelect;
            this.DgvFoodTypeSelect.Name = "DgvFoodTypeSelect";
            this.DgvFoodTypeSelect.OptionsView.ColumnAutoWidth = false;
            this.DgvFoodTypeSelect.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "菜类名称";
            this.gridColumn1.FieldName = "FoodTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // gcFoodType
            // 
            this.gcFoodType.DataSource = this.foodTypesDataTableBindingSource;
            this.gcFoodType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFoodType.Location = new System.Drawing.Point(7, 57);
            this.gcFoodType.MainView = this.DgvFoodType;
            this.gcFoodType.Name = "gcFoodType";
            this.gcFoodType.Size = new System.Drawing.Size(211, 378);
            this.gcFoodType.TabIndex = 22;
            this.gcFoodType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvFoodType});
            this.gcFoodType.DoubleClick += new System.EventHandler(this.btnFoodTypeAdd_Click);
            // 
            // DgvFoodType
            // 
            this.DgvFoodType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFoodName});
            this.DgvFoodType.GridControl = this.gcFoodType;
            this.DgvFoodType.Name = "DgvFoodType";
            this.DgvFoodType.OptionsView.ColumnAutoWidth = false;
            this.DgvFoodType.OptionsView.ShowGroupPanel = false;
            // 
            // colFoodName
            // 
            this.colFoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFoodName.Caption = "菜类名称";
            this.colFoodName.FieldName = "FoodTypeName";
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.OptionsColumn.AllowEdit = false;
            this.colFoodName.OptionsColumn.AllowFocus = false;
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 0;
            this.colFoodName.Width = 150;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx7.Location = new System.Drawing.Point(280, 31);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx7.TabIndex = 7;
            this.sLabelEx7.Text = "选择菜类";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx6.Location = new System.Drawing.Point(14, 31);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx6.TabIndex = 6;
            this.sLabelEx6.Text = "全部菜类";
            // 
            // btnFoodTypeAddAll
            // 
            this.btnFoodTypeAddAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFoodTypeAddAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFoodTypeAddAll.Appearance.Options.UseFont = true;
            this.btnFoodTypeAddAll.Appearance.Options.UseForeColor = true;
            this.btnFoodTypeAddAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodTypeAddAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodTypeAddAll.Location = new System.Drawing.Point(227, 142);
            this.btnFoodTypeAddAll.Name = "btnFoodTypeAddAll";
            this.btnFoodTypeAddAll.Size = new System.Drawing.Size(41, 27);
            this.btnFoodTypeAddAll.TabIndex = 3;
            this.btnFoodTypeAddAll.Text = ">>";
            this.btnFoodTypeAddAll.Click += new System.EventHandler(this.btnFoodTypeAddAll_Click);
            // 
            // btnFoodTypeAdd
            // 
            this.btnFoodTypeAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFoodTypeAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFoodTypeAdd.Appearance.Options.UseFont = true;
            this.btnFoodTypeAdd.Appearance.Options.UseForeColor = true;
            this.btnFoodTypeAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFoodTypeAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFoodTypeAdd.Location = new System.Drawing.Point(227, 108);
            this.btnFoodTypeAdd.Name = "btnFoodTypeAdd";
            this.btnFoodTypeAdd.Size = new System.Drawing.Size(41, 27);
            this.btnFoodTypeAdd.TabIndex = 2;
            this.btnFoodTypeAdd.Text = ">";
            this.btnFoodTypeAdd.Click += new System.EventHandler(this.btnFoodTypeAdd_Click);
            // 
            // frmPrinterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 506);
            this.Controls.Add(this.lbKitchenSwipeFood);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.sButtonEx4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.sButtonEx3);
            this.Controls.Add(this.sButtonEx2);
            this.Controls.Add(this.GBoxDiningTables);
            this.Controls.Add(this.sButtonEx1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.btnSetOne);
            this.Controls.Add(this.cbKitChenFenDan);
            this.Controls.Add(this.lbOtherForm);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lbBackupForm);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.lbBarSwipeFood);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.lbKitchenFoodProduction);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.comboxOtherForm);
            this.Controls.Add(this.cbBalance);
            this.Controls.Add(this.comboxKitchenSwipeFood);
            this.Controls.Add(this.cbKitChen);
            this.Controls.Add(this.comboxBackupForm);
            this.Controls.Add(this.cbOther);
            this.Controls.Add(this.comboxBarSwipeFood);
            this.Controls.Add(this.cbBuckUp);
            this.Controls.Add(this.comboxKitchenFoodProduction);
            this.Controls.Add(this.sLabelEx3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinterSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按菜类设置打印机";
            this.Load += new System.EventHandler(this.frmPrinterSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrinterSetting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenFenDan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuckUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GBoxDiningTables)).EndInit();
            this.GBoxDiningTables.ResumeLayout(false);
            this.GBoxDiningTables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningTablesDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListdiningArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningAreasbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx1)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodTypeSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodTypesDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodTypeSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFoodType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl sGroupBoxEx1;
        private DevExpress.XtraEditors.SimpleButton btnFoodTypeSub;
        private DevExpress.XtraEditors.SimpleButton btnFoodTypeSubAll;
        private DevExpress.XtraEditors.SimpleButton btnFoodTypeAddAll;
        private DevExpress.XtraEditors.SimpleButton btnFoodTypeAdd;
        private DevExpress.XtraEditors.GroupControl GBoxDiningTables;
        private DevExpress.XtraEditors.SimpleButton btnTableSub;
        private DevExpress.XtraEditors.SimpleButton btnTableSubAll;
        private DevExpress.XtraEditors.SimpleButton btnTableAddAll;
        private DevExpress.XtraEditors.SimpleButton btnTableAdd;
        private DevExpress.XtraEditors.LabelControl sLabelEx1;
        private DevExpress.XtraEditors.LabelControl sLabelEx5;
        private DevExpress.XtraEditors.LabelControl sLabelEx4;
        private DevExpress.XtraEditors.LabelControl sLabelEx3;
        private DevExpress.XtraEditors.LabelControl sLabelEx2;
        private DevExpress.XtraEditors.ComboBoxEdit cbKitChenFenDan;
        private DevExpress.XtraEditors.ComboBoxEdit cbBuckUp;
        private DevExpress.XtraEditors.ComboBoxEdit cbOther;
        private DevExpress.XtraEditors.ComboBoxEdit cbKitChen;
        private DevExpress.XtraEditors.ComboBoxEdit cbBalance;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.BindingSource foodTypesDataTableBindingSource;
        private System.Windows.Forms.BindingSource diningTablesDataTableBindingSource;
        private DevExpress.XtraEditors.LabelControl sLabelEx9;
        private DevExpress.XtraEditors.LabelControl sLabelEx7;
        private DevExpress.XtraEditors.LabelControl sLabelEx6;
        private DevExpress.XtraEditors.ComboBoxEdit comboxOtherForm;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBackupForm;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBarSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenFoodProduction;
        private DevExpress.XtraEditors.LabelControl lbKitchenSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbOtherForm;
        private DevExpress.XtraEditors.LabelControl lbBackupForm;
        private DevExpress.XtraEditors.LabelControl lbBarSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbKitchenFoodProduction;
        private DevExpress.XtraEditors.SimpleButton sButtonEx4;
        private DevExpress.XtraEditors.SimpleButton sButtonEx3;
        private DevExpress.XtraEditors.SimpleButton sButtonEx2;
        private DevExpress.XtraEditors.SimpleButton sButtonEx1;
        private DevExpress.XtraEditors.SimpleButton btnSetOne;
        private DevExpress.XtraEditors.LabelControl sLabelEx10;
        private System.Windows.Forms.BindingSource diningAreasbindingSource;
        private System.Windows.Forms.CheckBox cbAllDiningTable;
        private DevExpress.XtraGrid.GridControl gcFoodTypeSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvFoodTypeSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gcFoodType;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvFoodType;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodName;
        private DevExpress.XtraEditors.GridLookUpEdit txtListdiningArea;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.GridControl gcTableSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvTableSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn TableSelectId;
        private DevExpress.XtraGrid.GridControl gcTable;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
    }
}
