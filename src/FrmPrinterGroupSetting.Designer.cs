namespace Obneza.Meal.ProductionV2
{
    partial class FrmPrinterGroupSetting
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
            this.gbPrinterGroups = new DevExpress.XtraEditors.GroupControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectPrinters = new DevExpress.XtraEditors.SimpleButton();
            this.lvPrinters = new System.Windows.Forms.ListView();
            this.lbPrinters = new DevExpress.XtraEditors.LabelControl();
            this.txtPrinterGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lbPrinterGroupName = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.btnClearOldSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnBillsModelPreview = new DevExpress.XtraEditors.SimpleButton();
            this.gbKitchenbills = new DevExpress.XtraEditors.GroupControl();
            this.lbMessage = new DevExpress.XtraEditors.LabelControl();
            this.gbKitchenTables = new DevExpress.XtraEditors.GroupControl();
            this.lvKitchenTables = new System.Windows.Forms.ListView();
            this.cbKitchenAllTables = new System.Windows.Forms.CheckBox();
            this.cbKitchenSpecialTables = new System.Windows.Forms.CheckBox();
            this.btnKitchenSpecialTables = new DevExpress.XtraEditors.SimpleButton();
            this.sGroupBoxEx3 = new DevExpress.XtraEditors.GroupControl();
            this.lvKitchenFoodTypes = new System.Windows.Forms.ListView();
            this.cbKitchenSpecialFoods = new System.Windows.Forms.CheckBox();
            this.btnKitchenSpecialFoods = new DevExpress.XtraEditors.SimpleButton();
            this.cbKitchenAllFoodTypes = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.lbKitchenSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.lbOtherForm = new DevExpress.XtraEditors.LabelControl();
            this.lbBackupForm = new DevExpress.XtraEditors.LabelControl();
            this.lbBarSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.lbKitchenFoodProduction = new DevExpress.XtraEditors.LabelControl();
            this.comboxOtherForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBackupForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBarSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenFoodProduction = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrinterGroups)).BeginInit();
            this.gbPrinterGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKitchenbills)).BeginInit();
            this.gbKitchenbills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKitchenTables)).BeginInit();
            this.gbKitchenTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx3)).BeginInit();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrinterGroups
            // 
            this.gbPrinterGroups.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbPrinterGroups.Appearance.Options.UseBackColor = true;
            this.gbPrinterGroups.Controls.Add(this.label3);
            this.gbPrinterGroups.Controls.Add(this.btnHelp);
            this.gbPrinterGroups.Controls.Add(this.btnSelectPrinters);
            this.gbPrinterGroups.Controls.Add(this.lvPrinters);
            this.gbPrinterGroups.Controls.Add(this.lbPrinters);
            this.gbPrinterGroups.Controls.Add(this.txtPrinterGroupName);
            this.gbPrinterGroups.Controls.Add(this.lbPrinterGroupName);
            this.gbPrinterGroups.Location = new System.Drawing.Point(5, 6);
            this.gbPrinterGroups.Name = "gbPrinterGroups";
            this.gbPrinterGroups.Size = new System.Drawing.Size(899, 194);
            this.gbPrinterGroups.TabIndex = 0;
            this.gbPrinterGroups.Text = "打印机组信息";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(363, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(7, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "*";
            // 
            // btnHelp
            // 
            this.btnHelp.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHelp.Location = new System.Drawing.Point(15, 153);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(138, 30);
            this.btnHelp.TabIndex = 34;
            this.btnHelp.Text = "什么是打印机组";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnSelectPrinters
            // 
            this.btnSelectPrinters.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectPrinters.Appearance.Options.UseFont = true;
            this.btnSelectPrinters.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelectPrinters.Location = new System.Drawing.Point(728, 153);
            this.btnSelectPrinters.Name = "btnSelectPrinters";
            this.btnSelectPrinters.Size = new System.Drawing.Size(146, 30);
            this.btnSelectPrinters.TabIndex = 4;
            this.btnSelectPrinters.Text = "选择打印机";
            this.btnSelectPrinters.Click += new System.EventHandler(this.btnSelectPrinters_Click);
            // 
            // lvPrinters
            // 
            this.lvPrinters.BackColor = System.Drawing.Color.White;
            this.lvPrinters.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvPrinters.Location = new System.Drawing.Point(162, 57);
            this.lvPrinters.Name = "lvPrinters";
            this.lvPrinters.Size = new System.Drawing.Size(711, 86);
            this.lvPrinters.TabIndex = 3;
            this.lvPrinters.UseCompatibleStateImageBehavior = false;
            this.lvPrinters.View = System.Windows.Forms.View.List;
            // 
            // lbPrinters
            // 
            this.lbPrinters.Location = new System.Drawing.Point(23, 58);
            this.lbPrinters.Name = "lbPrinters";
            this.lbPrinters.Size = new System.Drawing.Size(108, 14);
            this.lbPrinters.TabIndex = 2;
            this.lbPrinters.Text = "打印机组包含打印机";
            // 
            // txtPrinterGroupName
            // 
            this.txtPrinterGroupName.Location = new System.Drawing.Point(163, 25);
            this.txtPrinterGroupName.Name = "txtPrinterGroupName";
            this.txtPrinterGroupName.Properties.MaxLength = 30;
            this.txtPrinterGroupName.Size = new System.Drawing.Size(195, 20);
            this.txtPrinterGroupName.TabIndex = 1;
            // 
            // lbPrinterGroupName
            // 
            this.lbPrinterGroupName.Location = new System.Drawing.Point(63, 27);
            this.lbPrinterGroupName.Name = "lbPrinterGroupName";
            this.lbPrinterGroupName.Size = new System.Drawing.Size(72, 14);
            this.lbPrinterGroupName.TabIndex = 0;
            this.lbPrinterGroupName.Text = "打印机组名称";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbPrinterGroups);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(914, 209);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Appearance.Options.UseBackColor = true;
            this.panel3.Controls.Add(this.btnClearOldSetting);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Controls.Add(this.btnOK);
            this.panel3.Controls.Add(this.btnBillsModelPreview);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 611);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(914, 51);
            this.panel3.TabIndex = 2;
            // 
            // btnClearOldSetting
            // 
            this.btnClearOldSetting.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearOldSetting.Appearance.Options.UseFont = true;
            this.btnClearOldSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearOldSetting.Location = new System.Drawing.Point(405, 9);
            this.btnClearOldSetting.Name = "btnClearOldSetting";
            this.btnClearOldSetting.Size = new System.Drawing.Size(122, 30);
            this.btnClearOldSetting.TabIndex = 35;
            this.btnClearOldSetting.Text = "清空当前设置";
            this.btnClearOldSetting.Click += new System.EventHandler(this.btnClearOldSetting_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Location = new System.Drawing.Point(794, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(106, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(681, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBillsModelPreview
            // 
            this.btnBillsModelPreview.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBillsModelPreview.Appearance.Options.UseFont = true;
            this.btnBillsModelPreview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBillsModelPreview.Location = new System.Drawing.Point(534, 9);
            this.btnBillsModelPreview.Name = "btnBillsModelPreview";
            this.btnBillsModelPreview.Size = new System.Drawing.Size(140, 30);
            this.btnBillsModelPreview.TabIndex = 29;
            this.btnBillsModelPreview.Text = "单据样式预览";
            this.btnBillsModelPreview.Click += new System.EventHandler(this.btnBillsModelPreview_Click);
            // 
            // gbKitchenbills
            // 
            this.gbKitchenbills.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbKitchenbills.Appearance.Options.UseBackColor = true;
            this.gbKitchenbills.Controls.Add(this.lbMessage);
            this.gbKitchenbills.Controls.Add(this.gbKitchenTables);
            this.gbKitchenbills.Controls.Add(this.sGroupBoxEx3);
            this.gbKitchenbills.Controls.Add(this.groupBox1);
            this.gbKitchenbills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbKitchenbills.Location = new System.Drawing.Point(6, 215);
            this.gbKitchenbills.Name = "gbKitchenbills";
            this.gbKitchenbills.Size = new System.Drawing.Size(914, 396);
            this.gbKitchenbills.TabIndex = 0;
            this.gbKitchenbills.Text = "打印厨房单据";
            // 
            // lbMessage
            // 
            this.lbMessage.Appearance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(27, 248);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(22, 20);
            this.lbMessage.TabIndex = 4;
            this.lbMessage.Text = "lb";
            this.lbMessage.Visible = false;
            // 
            // gbKitchenTables
            // 
            this.gbKitchenTables.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbKitchenTables.Appearance.Options.UseBackColor = true;
            this.gbKitchenTables.Controls.Add(this.lvKitchenTables);
            this.gbKitchenTables.Controls.Add(this.cbKitchenAllTables);
            this.gbKitchenTables.Controls.Add(this.cbKitchenSpecialTables);
            this.gbKitchenTables.Controls.Add(this.btnKitchenSpecialTables);
            this.gbKitchenTables.Location = new System.Drawing.Point(14, 21);
            this.gbKitchenTables.Margin = new System.Windows.Forms.Padding(9);
            this.gbKitchenTables.Name = "gbKitchenTables";
            this.gbKitchenTables.Size = new System.Drawing.Size(362, 268);
            this.gbKitchenTables.TabIndex = 1;
            this.gbKitchenTables.Text = "台位";
            // 
            // lvKitchenTables
            // 
            this.lvKitchenTables.BackColor = System.Drawing.Color.White;
            this.lvKitchenTables.CheckBoxes = true;
            this.lvKitchenTables.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvKitchenTables.Location = new System.Drawing.Point(7, 49);
            this.lvKitchenTables.Name = "lvKitchenTables";
            this.lvKitchenTables.Size = new System.Drawing.Size(338, 174);
            this.lvKitchenTables.TabIndex = 1;
            this.lvKitchenTables.UseCompatibleStateImageBehavior = false;
            this.lvKitchenTables.View = System.Windows.Forms.View.List;
            this.lvKitchenTables.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvKitchenTables_ItemChecked);
            this.lvKitchenTables.SelectedIndexChanged += new System.EventHandler(this.lvKitchenTables_SelectedIndexChanged);
            // 
            // cbKitchenAllTables
            // 
            this.cbKitchenAllTables.AutoSize = true;
            this.cbKitchenAllTables.Location = new System.Drawing.Point(8, 24);
            this.cbKitchenAllTables.Name = "cbKitchenAllTables";
            this.cbKitchenAllTables.Size = new System.Drawing.Size(50, 18);
            this.cbKitchenAllTables.TabIndex = 0;
            this.cbKitchenAllTables.Text = "全部";
            this.cbKitchenAllTables.UseVisualStyleBackColor = true;
            this.cbKitchenAllTables.CheckedChanged += new System.EventHandler(this.cbKitchenAllTables_CheckedChanged);
            this.cbKitchenAllTables.Click += new System.EventHandler(this.cbKitchenAllTables_Click);
            // 
            // cbKitchenSpecialTables
            // 
            this.cbKitchenSpecialTables.AutoSize = true;
            this.cbKitchenSpecialTables.Enabled = false;
            this.cbKitchenSpecialTables.Location = new System.Drawing.Point(9, 232);
            this.cbKitchenSpecialTables.Name = "cbKitchenSpecialTables";
            this.cbKitchenSpecialTables.Size = new System.Drawing.Size(74, 18);
            this.cbKitchenSpecialTables.TabIndex = 2;
            this.cbKitchenSpecialTables.Text = "特殊台位";
            this.cbKitchenSpecialTables.UseVisualStyleBackColor = true;
            this.cbKitchenSpecialTables.Visible = false;
            // 
            // btnKitchenSpecialTables
            // 
            this.btnKitchenSpecialTables.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKitchenSpecialTables.Appearance.Options.UseFont = true;
            this.btnKitchenSpecialTables.Location = new System.Drawing.Point(94, 227);
            this.btnKitchenSpecialTables.Name = "btnKitchenSpecialTables";
            this.btnKitchenSpecialTables.Size = new System.Drawing.Size(106, 30);
            this.btnKitchenSpecialTables.TabIndex = 3;
            this.btnKitchenSpecialTables.Text = "选择特殊台位";
            this.btnKitchenSpecialTables.Visible = false;
            this.btnKitchenSpecialTables.Click += new System.EventHandler(this.btnKitchenSpecialTables_Click);
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sGroupBoxEx3.Appearance.Options.UseBackColor = true;
            this.sGroupBoxEx3.Controls.Add(this.lvKitchenFoodTypes);
            this.sGroupBoxEx3.Controls.Add(this.cbKitchenSpecialFoods);
            this.sGroupBoxEx3.Controls.Add(this.btnKitchenSpecialFoods);
            this.sGroupBoxEx3.Controls.Add(this.cbKitchenAllFoodTypes);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(384, 21);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(497, 268);
            this.sGroupBoxEx3.TabIndex = 0;
            this.sGroupBoxEx3.Text = "菜例";
            // 
            // lvKitchenFoodTypes
            // 
            this.lvKitchenFoodTypes.BackColor = System.Drawing.Color.White;
            this.lvKitchenFoodTypes.CheckBoxes = true;
            this.lvKitchenFoodTypes.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvKitchenFoodTypes.Location = new System.Drawing.Point(7, 49);
            this.lvKitchenFoodTypes.Name = "lvKitchenFoodTypes";
            this.lvKitchenFoodTypes.Size = new System.Drawing.Size(471, 175);
            this.lvKitchenFoodTypes.TabIndex = 1;
            this.lvKitchenFoodTypes.UseCompatibleStateImageBehavior = false;
            this.lvKitchenFoodTypes.View = System.Windows.Forms.View.List;
            this.lvKitchenFoodTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvKitchenFoodTypes_ItemChecked);
            this.lvKitchenFoodTypes.SelectedIndexChanged += new System.EventHandler(this.lvKitchenFoodTypes_SelectedIndexChanged);
            // 
            // cbKitchenSpecialFoods
            // 
            this.cbKitchenSpecialFoods.AutoSize = true;
            this.cbKitchenSpecialFoods.Enabled = false;
            this.cbKitchenSpecialFoods.Location = new System.Drawing.Point(7, 232);
            this.cbKitchenSpecialFoods.Name = "cbKitchenSpecialFoods";
            this.cbKitchenSpecialFoods.Size = new System.Drawing.Size(74, 18);
            this.cbKitchenSpecialFoods.TabIndex = 2;
            this.cbKitchenSpecialFoods.Text = "特殊菜例";
            this.cbKitchenSpecialFoods.UseVisualStyleBackColor = true;
            this.cbKitchenSpecialFoods.Visible = false;
            // 
            // btnKitchenSpecialFoods
            // 
            this.btnKitchenSpecialFoods.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKitchenSpecialFoods.Appearance.Options.UseFont = true;
            this.btnKitchenSpecialFoods.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKitchenSpecialFoods.Location = new System.Drawing.Point(99, 229);
            this.btnKitchenSpecialFoods.Name = "btnKitchenSpecialFoods";
            this.btnKitchenSpecialFoods.Size = new System.Drawing.Size(115, 30);
            this.btnKitchenSpecialFoods.TabIndex = 3;
            this.btnKitchenSpecialFoods.Text = "选择特殊菜例";
            this.btnKitchenSpecialFoods.Visible = false;
            this.btnKitchenSpecialFoods.Click += new System.EventHandler(this.btnKitchenSpecialFoods_Click);
            // 
            // cbKitchenAllFoodTypes
            // 
            this.cbKitchenAllFoodTypes.AutoSize = true;
            this.cbKitchenAllFoodTypes.Location = new System.Drawing.Point(10, 24);
            this.cbKitchenAllFoodTypes.Name = "cbKitchenAllFoodTypes";
            this.cbKitchenAllFoodTypes.Size = new System.Drawing.Size(50, 18);
            this.cbKitchenAllFoodTypes.TabIndex = 0;
            this.cbKitchenAllFoodTypes.Text = "全部";
            this.cbKitchenAllFoodTypes.UseVisualStyleBackColor = true;
            this.cbKitchenAllFoodTypes.CheckedChanged += new System.EventHandler(this.cbKitchenAllFoodTypes_CheckedChanged);
            this.cbKitchenAllFoodTypes.Click += new System.EventHandler(this.cbKitchenAllFoodTypes_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Appearance.Options.UseBackColor = true;
            this.groupBox1.Controls.Add(this.lbKitchenSwipeFood);
            this.groupBox1.Controls.Add(this.lbOtherForm);
            this.groupBox1.Controls.Add(this.lbBackupForm);
            this.groupBox1.Controls.Add(this.lbBarSwipeFood);
            this.groupBox1.Controls.Add(this.lbKitchenFoodProduction);
            this.groupBox1.Controls.Add(this.comboxOtherForm);
            this.groupBox1.Controls.Add(this.comboxKitchenSwipeFood);
            this.groupBox1.Controls.Add(this.comboxBackupForm);
            this.groupBox1.Controls.Add(this.comboxBarSwipeFood);
            this.groupBox1.Controls.Add(this.comboxKitchenFoodProduction);
            this.groupBox1.Location = new System.Drawing.Point(14, 311);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(867, 89);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "单据";
            // 
            // lbKitchenSwipeFood
            // 
            this.lbKitchenSwipeFood.Location = new System.Drawing.Point(40, 60);
            this.lbKitchenSwipeFood.Name = "lbKitchenSwipeFood";
            this.lbKitchenSwipeFood.Size = new System.Drawing.Size(60, 14);
            this.lbKitchenSwipeFood.TabIndex = 16;
            this.lbKitchenSwipeFood.Text = "厨房划菜单";
            // 
            // lbOtherForm
            // 
            this.lbOtherForm.Location = new System.Drawing.Point(339, 60);
            this.lbOtherForm.Name = "lbOtherForm";
            this.lbOtherForm.Size = new System.Drawing.Size(36, 14);
            this.lbOtherForm.TabIndex = 18;
            this.lbOtherForm.Text = "其它单";
            // 
            // lbBackupForm
            // 
            this.lbBackupForm.Location = new System.Drawing.Point(630, 26);
            this.lbBackupForm.Name = "lbBackupForm";
            this.lbBackupForm.Size = new System.Drawing.Size(36, 14);
            this.lbBackupForm.TabIndex = 17;
            this.lbBackupForm.Text = "备份单";
            // 
            // lbBarSwipeFood
            // 
            this.lbBarSwipeFood.Location = new System.Drawing.Point(339, 26);
            this.lbBarSwipeFood.Name = "lbBarSwipeFood";
            this.lbBarSwipeFood.Size = new System.Drawing.Size(60, 14);
            this.lbBarSwipeFood.TabIndex = 20;
            this.lbBarSwipeFood.Text = "前台划菜单";
            // 
            // lbKitchenFoodProduction
            // 
            this.lbKitchenFoodProduction.Location = new System.Drawing.Point(40, 26);
            this.lbKitchenFoodProduction.Name = "lbKitchenFoodProduction";
            this.lbKitchenFoodProduction.Size = new System.Drawing.Size(48, 14);
            this.lbKitchenFoodProduction.TabIndex = 19;
            this.lbKitchenFoodProduction.Text = "厨房分单";
            // 
            // comboxOtherForm
            // 
            this.comboxOtherForm.Location = new System.Drawing.Point(422, 60);
            this.comboxOtherForm.Name = "comboxOtherForm";
            this.comboxOtherForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxOtherForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "其它单58",
            "其它单80",
            "其它单(标签纸)"});
            this.comboxOtherForm.Size = new System.Drawing.Size(146, 20);
            this.comboxOtherForm.TabIndex = 15;
            this.comboxOtherForm.SelectedIndexChanged += new System.EventHandler(this.comboxOtherForm_SelectedIndexChanged);
            this.comboxOtherForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenSwipeFood
            // 
            this.comboxKitchenSwipeFood.Location = new System.Drawing.Point(118, 60);
            this.comboxKitchenSwipeFood.Name = "comboxKitchenSwipeFood";
            this.comboxKitchenSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房划菜单58",
            "厨房划菜单80",
            "厨房划菜单(标签纸)"});
            this.comboxKitchenSwipeFood.Size = new System.Drawing.Size(146, 20);
            this.comboxKitchenSwipeFood.TabIndex = 14;
            this.comboxKitchenSwipeFood.SelectedIndexChanged += new System.EventHandler(this.comboxKitchenSwipeFood_SelectedIndexChanged);
            this.comboxKitchenSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBackupForm
            // 
            this.comboxBackupForm.Location = new System.Drawing.Point(685, 26);
            this.comboxBackupForm.Name = "comboxBackupForm";
            this.comboxBackupForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBackupForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "备份单58",
            "备份单80",
            "备份单(标签纸)"});
            this.comboxBackupForm.Size = new System.Drawing.Size(146, 20);
            this.comboxBackupForm.TabIndex = 13;
            this.comboxBackupForm.SelectedIndexChanged += new System.EventHandler(this.comboxBackupForm_SelectedIndexChanged);
            this.comboxBackupForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBarSwipeFood
            // 
            this.comboxBarSwipeFood.Location = new System.Drawing.Point(422, 26);
            this.comboxBarSwipeFood.Name = "comboxBarSwipeFood";
            this.comboxBarSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBarSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "前台划菜单58",
            "前台划菜单80",
            "前台划菜单(标签纸)"});
            this.comboxBarSwipeFood.Size = new System.Drawing.Size(146, 20);
            this.comboxBarSwipeFood.TabIndex = 12;
            this.comboxBarSwipeFood.SelectedIndexChanged += new System.EventHandler(this.comboxBarSwipeFood_SelectedIndexChanged);
            this.comboxBarSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenFoodProduction
            // 
            this.comboxKitchenFoodProduction.Location = new System.Drawing.Point(118, 26);
            this.comboxKitchenFoodProduction.Name = "comboxKitchenFoodProduction";
            this.comboxKitchenFoodProduction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenFoodProduction.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房分单58",
            "厨房分单80",
            "厨房分单(标签纸)"});
            this.comboxKitchenFoodProduction.Size = new System.Drawing.Size(146, 20);
            this.comboxKitchenFoodProduction.TabIndex = 11;
            this.comboxKitchenFoodProduction.SelectedIndexChanged += new System.EventHandler(this.comboxKitchenFoodProduction_SelectedIndexChanged);
            this.comboxKitchenFoodProduction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // FrmPrinterGroupSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 668);
            this.Controls.Add(this.gbKitchenbills);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrinterGroupSetting";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机组设置";
            this.Load += new System.EventHandler(this.FrmPrinterGroupSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbPrinterGroups)).EndInit();
            this.gbPrinterGroups.ResumeLayout(false);
            this.gbPrinterGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinterGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbKitchenbills)).EndInit();
            this.gbKitchenbills.ResumeLayout(false);
            this.gbKitchenbills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbKitchenTables)).EndInit();
            this.gbKitchenTables.ResumeLayout(false);
            this.gbKitchenTables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx3)).EndInit();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gbPrinterGroups;
        private DevExpress.XtraEditors.TextEdit txtPrinterGroupName;
        private DevExpress.XtraEditors.LabelControl lbPrinterGroupName;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.GroupControl gbKitchenbills;
        private DevExpress.XtraEditors.SimpleButton btnBillsModelPreview;
        private System.Windows.Forms.ListView lvPrinters;
        private DevExpress.XtraEditors.LabelControl lbPrinters;
        private DevExpress.XtraEditors.SimpleButton btnSelectPrinters;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl gbKitchenTables;
        private System.Windows.Forms.ListView lvKitchenTables;
        private System.Windows.Forms.CheckBox cbKitchenAllTables;
        private System.Windows.Forms.CheckBox cbKitchenSpecialTables;
        private DevExpress.XtraEditors.SimpleButton btnKitchenSpecialTables;
        private DevExpress.XtraEditors.GroupControl sGroupBoxEx3;
        private System.Windows.Forms.ListView lvKitchenFoodTypes;
        private System.Windows.Forms.CheckBox cbKitchenSpecialFoods;
        private DevExpress.XtraEditors.SimpleButton btnKitchenSpecialFoods;
        private System.Windows.Forms.CheckBox cbKitchenAllFoodTypes;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lbKitchenSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbOtherForm;
        private DevExpress.XtraEditors.LabelControl lbBackupForm;
        private DevExpress.XtraEditors.LabelControl lbBarSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbKitchenFoodProduction;
        private DevExpress.XtraEditors.ComboBoxEdit comboxOtherForm;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBackupForm;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBarSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenFoodProduction;
        private DevExpress.XtraEditors.LabelControl lbMessage;
        private DevExpress.XtraEditors.SimpleButton btnClearOldSetting;
    }
}
