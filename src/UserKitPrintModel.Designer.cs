namespace Obneza.Meal.ProductionV2
{
    partial class UserKitPrintModel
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
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.cbPrintMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSaveMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cbNotPrintReturnSuitFood = new DevExpress.XtraEditors.CheckEdit();
            this.gbHeaderText = new System.Windows.Forms.GroupBox();
            this.btnHeaderText = new DevExpress.XtraEditors.SimpleButton();
            this.txtHeaderText = new DevExpress.XtraEditors.TextEdit();
            this.cbNotPrintServing = new DevExpress.XtraEditors.CheckEdit();
            this.cbServingFoodReprint = new DevExpress.XtraEditors.CheckEdit();
            this.cbSplitByFoodType = new DevExpress.XtraEditors.CheckEdit();
            this.sButtonEx10 = new DevExpress.XtraEditors.SimpleButton();
            this.sLabelEx9 = new DevExpress.XtraEditors.LabelControl();
            this.cbHurryFoodReprint = new DevExpress.XtraEditors.CheckEdit();
            this.cbChangeTableReprint = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotPrintReturnSuitFood.Properties)).BeginInit();
            this.gbHeaderText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotPrintServing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServingFoodReprint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSplitByFoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHurryFoodReprint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChangeTableReprint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.BackColor = System.Drawing.Color.White;
            this.printPreviewControl1.Location = new System.Drawing.Point(3, 3);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(366, 456);
            this.printPreviewControl1.TabIndex = 0;
            // 
            // cbPrintMode
            // 
            this.cbPrintMode.Location = new System.Drawing.Point(455, 84);
            this.cbPrintMode.Name = "cbPrintMode";
            this.cbPrintMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrintMode.Properties.Items.AddRange(new object[] {
            "一菜一单",
            "多菜一单"});
            this.cbPrintMode.Size = new System.Drawing.Size(158, 20);
            this.cbPrintMode.TabIndex = 94;
            // 
            // btnSaveMode
            // 
            this.btnSaveMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSaveMode.Appearance.Options.UseForeColor = true;
            this.btnSaveMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSaveMode.Location = new System.Drawing.Point(404, 187);
            this.btnSaveMode.Name = "btnSaveMode";
            this.btnSaveMode.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMode.TabIndex = 91;
            this.btnSaveMode.Text = "另存模板";
            this.btnSaveMode.Visible = false;
            // 
            // btnSelectMode
            // 
            this.btnSelectMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSelectMode.Appearance.Options.UseForeColor = true;
            this.btnSelectMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectMode.Location = new System.Drawing.Point(404, 149);
            this.btnSelectMode.Name = "btnSelectMode";
            this.btnSelectMode.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMode.TabIndex = 99;
            this.btnSelectMode.Text = "选择模板";
            this.btnSelectMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave.Location = new System.Drawing.Point(523, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 98;
            this.btnSave.Text = "保存(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbNotPrintReturnSuitFood
            // 
            this.cbNotPrintReturnSuitFood.Location = new System.Drawing.Point(389, 59);
            this.cbNotPrintReturnSuitFood.Name = "cbNotPrintReturnSuitFood";
            this.cbNotPrintReturnSuitFood.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbNotPrintReturnSuitFood.Properties.Appearance.Options.UseBackColor = true;
            this.cbNotPrintReturnSuitFood.Properties.Caption = "退套餐时不打印所退菜例";
            this.cbNotPrintReturnSuitFood.Size = new System.Drawing.Size(155, 19);
            this.cbNotPrintReturnSuitFood.TabIndex = 104;
            // 
            // gbHeaderText
            // 
            this.gbHeaderText.Controls.Add(this.btnHeaderText);
            this.gbHeaderText.Controls.Add(this.txtHeaderText);
            this.gbHeaderText.Location = new System.Drawing.Point(383, 9);
            this.gbHeaderText.Name = "gbHeaderText";
            this.gbHeaderText.Size = new System.Drawing.Size(251, 44);
            this.gbHeaderText.TabIndex = 103;
            this.gbHeaderText.TabStop = false;
            this.gbHeaderText.Text = "单据标题";
            // 
            // btnHeaderText
            // 
            this.btnHeaderText.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnHeaderText.Appearance.Options.UseForeColor = true;
            this.btnHeaderText.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHeaderText.Location = new System.Drawing.Point(192, 17);
            this.btnHeaderText.Name = "btnHeaderText";
            this.btnHeaderText.Size = new System.Drawing.Size(51, 23);
            this.btnHeaderText.TabIndex = 1;
            this.btnHeaderText.Text = "确定";
            this.btnHeaderText.Click += new System.EventHandler(this.btnHeaderText_Click);
            // 
            // txtHeaderText
            // 
            this.txtHeaderText.Location = new System.Drawing.Point(6, 17);
            this.txtHeaderText.Name = "txtHeaderText";
            this.txtHeaderText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtHeaderText.Size = new System.Drawing.Size(179, 20);
            this.txtHeaderText.TabIndex = 0;
            // 
            // cbNotPrintServing
            // 
            this.cbNotPrintServing.Location = new System.Drawing.Point(503, 359);
            this.cbNotPrintServing.Name = "cbNotPrintServing";
            this.cbNotPrintServing.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbNotPrintServing.Properties.Appearance.Options.UseBackColor = true;
            this.cbNotPrintServing.Properties.Caption = "叫菜不打印";
            this.cbNotPrintServing.Size = new System.Drawing.Size(83, 19);
            this.cbNotPrintServing.TabIndex = 102;
            this.cbNotPrintServing.Visible = false;
            // 
            // cbServingFoodReprint
            // 
            this.cbServingFoodReprint.Location = new System.Drawing.Point(503, 337);
            this.cbServingFoodReprint.Name = "cbServingFoodReprint";
            this.cbServingFoodReprint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbServingFoodReprint.Properties.Appearance.Options.UseBackColor = true;
            this.cbServingFoodReprint.Properties.Caption = "启菜重新打印";
            this.cbServingFoodReprint.Size = new System.Drawing.Size(95, 19);
            this.cbServingFoodReprint.TabIndex = 101;
            this.cbServingFoodReprint.Visible = false;
            // 
            // cbSplitByFoodType
            // 
            this.cbSplitByFoodType.Location = new System.Drawing.Point(389, 115);
            this.cbSplitByFoodType.Name = "cbSplitByFoodType";
            this.cbSplitByFoodType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbSplitByFoodType.Properties.Appearance.Options.UseBackColor = true;
            this.cbSplitByFoodType.Properties.Caption = "按菜例类别分单";
            this.cbSplitByFoodType.Size = new System.Drawing.Size(107, 19);
            this.cbSplitByFoodType.TabIndex = 100;
            // 
            // sButtonEx10
            // 
            this.sButtonEx10.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx10.Appearance.Options.UseForeColor = true;
            this.sButtonEx10.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx10.Location = new System.Drawing.Point(523, 187);
            this.sButtonEx10.Name = "sButtonEx10";
            this.sButtonEx10.Size = new System.Drawing.Size(75, 23);
            this.sButtonEx10.TabIndex = 92;
            this.sButtonEx10.Text = "打印预览";
            this.sButtonEx10.Visible = false;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Location = new System.Drawing.Point(389, 87);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(48, 14);
            this.sLabelEx9.TabIndex = 93;
            this.sLabelEx9.Text = "打印方式";
            // 
            // cbHurryFoodReprint
            // 
            this.cbHurryFoodReprint.Location = new System.Drawing.Point(389, 337);
            this.cbHurryFoodReprint.Name = "cbHurryFoodReprint";
            this.cbHurryFoodReprint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbHurryFoodReprint.Properties.Appearance.Options.UseBackColor = true;
            this.cbHurryFoodReprint.Properties.Caption = "催菜重新打印";
            this.cbHurryFoodReprint.Size = new System.Drawing.Size(95, 19);
            this.cbHurryFoodReprint.TabIndex = 95;
            this.cbHurryFoodReprint.Visible = false;
            // 
            // cbChangeTableReprint
            // 
            this.cbChangeTableReprint.Location = new System.Drawing.Point(389, 359);
            this.cbChangeTableReprint.Name = "cbChangeTableReprint";
            this.cbChangeTableReprint.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbChangeTableReprint.Properties.Appearance.Options.UseBackColor = true;
            this.cbChangeTableReprint.Properties.Caption = "转台重新打印";
            this.cbChangeTableReprint.Size = new System.Drawing.Size(95, 19);
            this.cbChangeTableReprint.TabIndex = 96;
            this.cbChangeTableReprint.Visible = false;
            // 
            // UserKitPrintModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbPrintMode);
            this.Controls.Add(this.btnSaveMode);
            this.Controls.Add(this.btnSelectMode);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbNotPrintReturnSuitFood);
            this.Controls.Add(this.gbHeaderText);
            this.Controls.Add(this.cbNotPrintServing);
            this.Controls.Add(this.cbServingFoodReprint);
            this.Controls.Add(this.cbSplitByFoodType);
            this.Controls.Add(this.sButtonEx10);
            this.Controls.Add(this.sLabelEx9);
            this.Controls.Add(this.cbHurryFoodReprint);
            this.Controls.Add(this.cbChangeTableReprint);
            this.Controls.Add(this.printPreviewControl1);
            this.Name = "UserKitPrintModel";
            this.Size = new System.Drawing.Size(646, 465);
            this.Load += new System.EventHandler(this.UserKitPrintModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotPrintReturnSuitFood.Properties)).EndInit();
            this.gbHeaderText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaderText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNotPrintServing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServingFoodReprint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSplitByFoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHurryFoodReprint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbChangeTableReprint.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrintMode;
        public DevExpress.XtraEditors.SimpleButton btnSaveMode;
        public DevExpress.XtraEditors.SimpleButton btnSelectMode;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit cbNotPrintReturnSuitFood;
        private System.Windows.Forms.GroupBox gbHeaderText;
        private DevExpress.XtraEditors.SimpleButton btnHeaderText;
        private DevExpress.XtraEditors.TextEdit txtHeaderText;
        private DevExpress.XtraEditors.CheckEdit cbNotPrintServing;
        private DevExpress.XtraEditors.CheckEdit cbServingFoodReprint;
        private DevExpress.XtraEditors.CheckEdit cbSplitByFoodType;
        public DevExpress.XtraEditors.SimpleButton sButtonEx10;
        private DevExpress.XtraEditors.LabelControl sLabelEx9;
        private DevExpress.XtraEditors.CheckEdit cbHurryFoodReprint;
        private DevExpress.XtraEditors.CheckEdit cbChangeTableReprint;
    }
}
