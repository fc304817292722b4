namespace Obneza.Meal.ProductionV2
{
    partial class FrmBitchSetPrinter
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
            this.sLabelEx1 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx2 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx3 = new DevExpress.XtraEditors.LabelControl();
            this.lbKitchenFoodProduction = new DevExpress.XtraEditors.LabelControl();
            this.cbKitChenFenDan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenFoodProduction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbBarSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.cbBalance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBarSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbKitchenSwipeFood = new DevExpress.XtraEditors.LabelControl();
            this.cbKitChen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxKitchenSwipeFood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbBackupForm = new DevExpress.XtraEditors.LabelControl();
            this.cbBuckUp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBackupForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbOtherForm = new DevExpress.XtraEditors.LabelControl();
            this.cbOther = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxOtherForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenFenDan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuckUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Location = new System.Drawing.Point(24, 20);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(80, 14);
            this.sLabelEx1.Text = "单据";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Location = new System.Drawing.Point(130, 20);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(80, 14);
            this.sLabelEx2.Text = "打印机";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Location = new System.Drawing.Point(346, 20);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(80, 14);
            this.sLabelEx3.Text = "单据样式";
            // 
            // lbKitchenFoodProduction
            // 
            this.lbKitchenFoodProduction.Location = new System.Drawing.Point(24, 51);
            this.lbKitchenFoodProduction.Name = "lbKitchenFoodProduction";
            this.lbKitchenFoodProduction.Size = new System.Drawing.Size(80, 14);
            this.lbKitchenFoodProduction.Text = "厨房分单";
            // 
            // cbKitChenFenDan
            // 
            this.cbKitChenFenDan.Location = new System.Drawing.Point(130, 48);
            this.cbKitChenFenDan.Name = "cbKitChenFenDan";
            this.cbKitChenFenDan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKitChenFenDan.Size = new System.Drawing.Size(200, 20);
            this.cbKitChenFenDan.TabIndex = 0;
            this.cbKitChenFenDan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenFoodProduction
            // 
            this.comboxKitchenFoodProduction.Location = new System.Drawing.Point(346, 48);
            this.comboxKitchenFoodProduction.Name = "comboxKitchenFoodProduction";
            this.comboxKitchenFoodProduction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenFoodProduction.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房分单58",
            "厨房分单80",
            "厨房分单(标签纸)"});
            this.comboxKitchenFoodProduction.Size = new System.Drawing.Size(180, 20);
            this.comboxKitchenFoodProduction.TabIndex = 1;
            this.comboxKitchenFoodProduction.Text = "不打印";
            this.comboxKitchenFoodProduction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // lbBarSwipeFood
            // 
            this.lbBarSwipeFood.Location = new System.Drawing.Point(24, 85);
            this.lbBarSwipeFood.Name = "lbBarSwipeFood";
            this.lbBarSwipeFood.Size = new System.Drawing.Size(80, 14);
            this.lbBarSwipeFood.Text = "前台划菜单";
            // 
            // cbBalance
            // 
            this.cbBalance.Location = new System.Drawing.Point(130, 82);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBalance.Size = new System.Drawing.Size(200, 20);
            this.cbBalance.TabIndex = 2;
            this.cbBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBarSwipeFood
            // 
            this.comboxBarSwipeFood.Location = new System.Drawing.Point(346, 82);
            this.comboxBarSwipeFood.Name = "comboxBarSwipeFood";
            this.comboxBarSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBarSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "前台划菜单58",
            "前台划菜单80",
            "前台划菜单(标签纸)"});
            this.comboxBarSwipeFood.Size = new System.Drawing.Size(180, 20);
            this.comboxBarSwipeFood.TabIndex = 3;
            this.comboxBarSwipeFood.Text = "不打印";
            this.comboxBarSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // lbKitchenSwipeFood
            // 
            this.lbKitchenSwipeFood.Location = new System.Drawing.Point(24, 119);
            this.lbKitchenSwipeFood.Name = "lbKitchenSwipeFood";
            this.lbKitchenSwipeFood.Size = new System.Drawing.Size(80, 14);
            this.lbKitchenSwipeFood.Text = "厨房划菜单";
            // 
            // cbKitChen
            // 
            this.cbKitChen.Location = new System.Drawing.Point(130, 116);
            this.cbKitChen.Name = "cbKitChen";
            this.cbKitChen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKitChen.Size = new System.Drawing.Size(200, 20);
            this.cbKitChen.TabIndex = 4;
            this.cbKitChen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxKitchenSwipeFood
            // 
            this.comboxKitchenSwipeFood.Location = new System.Drawing.Point(346, 116);
            this.comboxKitchenSwipeFood.Name = "comboxKitchenSwipeFood";
            this.comboxKitchenSwipeFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxKitchenSwipeFood.Properties.Items.AddRange(new object[] {
            "不打印",
            "厨房划菜单58",
            "厨房划菜单80",
            "厨房划菜单(标签纸)"});
            this.comboxKitchenSwipeFood.Size = new System.Drawing.Size(180, 20);
            this.comboxKitchenSwipeFood.TabIndex = 5;
            this.comboxKitchenSwipeFood.Text = "不打印";
            this.comboxKitchenSwipeFood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // lbBackupForm
            // 
            this.lbBackupForm.Location = new System.Drawing.Point(24, 153);
            this.lbBackupForm.Name = "lbBackupForm";
            this.lbBackupForm.Size = new System.Drawing.Size(80, 14);
            this.lbBackupForm.Text = "备份单";
            // 
            // cbBuckUp
            // 
            this.cbBuckUp.Location = new System.Drawing.Point(130, 150);
            this.cbBuckUp.Name = "cbBuckUp";
            this.cbBuckUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBuckUp.Size = new System.Drawing.Size(200, 20);
            this.cbBuckUp.TabIndex = 6;
            this.cbBuckUp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxBackupForm
            // 
            this.comboxBackupForm.Location = new System.Drawing.Point(346, 150);
            this.comboxBackupForm.Name = "comboxBackupForm";
            this.comboxBackupForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBackupForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "备份单58",
            "备份单80",
            "备份单(标签纸)"});
            this.comboxBackupForm.Size = new System.Drawing.Size(180, 20);
            this.comboxBackupForm.TabIndex = 7;
            this.comboxBackupForm.Text = "不打印";
            this.comboxBackupForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // lbOtherForm
            // 
            this.lbOtherForm.Location = new System.Drawing.Point(24, 187);
            this.lbOtherForm.Name = "lbOtherForm";
            this.lbOtherForm.Size = new System.Drawing.Size(80, 14);
            this.lbOtherForm.Text = "其它单";
            // 
            // cbOther
            // 
            this.cbOther.Location = new System.Drawing.Point(130, 184);
            this.cbOther.Name = "cbOther";
            this.cbOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOther.Size = new System.Drawing.Size(200, 20);
            this.cbOther.TabIndex = 8;
            this.cbOther.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // comboxOtherForm
            // 
            this.comboxOtherForm.Location = new System.Drawing.Point(346, 184);
            this.comboxOtherForm.Name = "comboxOtherForm";
            this.comboxOtherForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxOtherForm.Properties.Items.AddRange(new object[] {
            "不打印",
            "其它单58",
            "其它单80",
            "其它单(标签纸)"});
            this.comboxOtherForm.Size = new System.Drawing.Size(180, 20);
            this.comboxOtherForm.TabIndex = 9;
            this.comboxOtherForm.Text = "不打印";
            this.comboxOtherForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxKitchenFoodProduction_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(346, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "确定(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(439, 230);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmBitchSetPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 272);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lbKitchenFoodProduction);
            this.Controls.Add(this.cbKitChenFenDan);
            this.Controls.Add(this.comboxKitchenFoodProduction);
            this.Controls.Add(this.lbBarSwipeFood);
            this.Controls.Add(this.cbBalance);
            this.Controls.Add(this.comboxBarSwipeFood);
            this.Controls.Add(this.lbKitchenSwipeFood);
            this.Controls.Add(this.cbKitChen);
            this.Controls.Add(this.comboxKitchenSwipeFood);
            this.Controls.Add(this.lbBackupForm);
            this.Controls.Add(this.cbBuckUp);
            this.Controls.Add(this.comboxBackupForm);
            this.Controls.Add(this.lbOtherForm);
            this.Controls.Add(this.cbOther);
            this.Controls.Add(this.comboxOtherForm);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBitchSetPrinter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量设置打印机";
            this.Load += new System.EventHandler(this.FrmBitchSetPrinter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenFenDan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenFoodProduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBarSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxKitchenSwipeFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuckUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBackupForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxOtherForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl sLabelEx1;
        private DevExpress.XtraEditors.LabelControl sLabelEx2;
        private DevExpress.XtraEditors.LabelControl sLabelEx3;
        private DevExpress.XtraEditors.LabelControl lbKitchenFoodProduction;
        private DevExpress.XtraEditors.ComboBoxEdit cbKitChenFenDan;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenFoodProduction;
        private DevExpress.XtraEditors.LabelControl lbBarSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit cbBalance;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBarSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbKitchenSwipeFood;
        private DevExpress.XtraEditors.ComboBoxEdit cbKitChen;
        private DevExpress.XtraEditors.ComboBoxEdit comboxKitchenSwipeFood;
        private DevExpress.XtraEditors.LabelControl lbBackupForm;
        private DevExpress.XtraEditors.ComboBoxEdit cbBuckUp;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBackupForm;
        private DevExpress.XtraEditors.LabelControl lbOtherForm;
        private DevExpress.XtraEditors.ComboBoxEdit cbOther;
        private DevExpress.XtraEditors.ComboBoxEdit comboxOtherForm;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
