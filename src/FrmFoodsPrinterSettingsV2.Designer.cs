namespace Obneza.Meal.ProductionV2
{
    partial class FrmFoodsPrinterSettingsV2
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
            this.cbUseOldPrinterAssign = new DevExpress.XtraEditors.CheckEdit();
            this.cbKitChenCombineSameFoods = new DevExpress.XtraEditors.CheckEdit();
            this.cbKitChenPrintSuitFoodTogether = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintSuitNameForBills = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintManyAdviceNoteBill = new DevExpress.XtraEditors.CheckEdit();
            this.sLabelEx1 = new DevExpress.XtraEditors.LabelControl();
            this.comboxFoodSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sLabelEx2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPromptTime = new System.Windows.Forms.NumericUpDown();
            this.sLabelEx3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseOldPrinterAssign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenCombineSameFoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenPrintSuitFoodTogether.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintSuitNameForBills.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintManyAdviceNoteBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxFoodSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromptTime)).BeginInit();
            this.SuspendLayout();
            // 
            // cbUseOldPrinterAssign
            // 
            this.cbUseOldPrinterAssign.Location = new System.Drawing.Point(24, 20);
            this.cbUseOldPrinterAssign.Name = "cbUseOldPrinterAssign";
            this.cbUseOldPrinterAssign.Properties.Caption = "使用高级厨打设置（按菜类、菜例为台位分配打印机）";
            this.cbUseOldPrinterAssign.Size = new System.Drawing.Size(420, 19);
            this.cbUseOldPrinterAssign.TabIndex = 0;
            // 
            // cbKitChenCombineSameFoods
            // 
            this.cbKitChenCombineSameFoods.Location = new System.Drawing.Point(24, 50);
            this.cbKitChenCombineSameFoods.Name = "cbKitChenCombineSameFoods";
            this.cbKitChenCombineSameFoods.Properties.Caption = "同桌相同的菜合并打印";
            this.cbKitChenCombineSameFoods.Size = new System.Drawing.Size(420, 19);
            this.cbKitChenCombineSameFoods.TabIndex = 1;
            // 
            // cbKitChenPrintSuitFoodTogether
            // 
            this.cbKitChenPrintSuitFoodTogether.Location = new System.Drawing.Point(24, 80);
            this.cbKitChenPrintSuitFoodTogether.Name = "cbKitChenPrintSuitFoodTogether";
            this.cbKitChenPrintSuitFoodTogether.Properties.Caption = "套餐的菜打印在一起";
            this.cbKitChenPrintSuitFoodTogether.Size = new System.Drawing.Size(420, 19);
            this.cbKitChenPrintSuitFoodTogether.TabIndex = 2;
            // 
            // cbPrintSuitNameForBills
            // 
            this.cbPrintSuitNameForBills.Location = new System.Drawing.Point(24, 110);
            this.cbPrintSuitNameForBills.Name = "cbPrintSuitNameForBills";
            this.cbPrintSuitNameForBills.Properties.Caption = "单据上打印套餐名称";
            this.cbPrintSuitNameForBills.Size = new System.Drawing.Size(420, 19);
            this.cbPrintSuitNameForBills.TabIndex = 3;
            // 
            // cbPrintManyAdviceNoteBill
            // 
            this.cbPrintManyAdviceNoteBill.Location = new System.Drawing.Point(24, 140);
            this.cbPrintManyAdviceNoteBill.Name = "cbPrintManyAdviceNoteBill";
            this.cbPrintManyAdviceNoteBill.Properties.Caption = "一台打印机可打印多张通知单";
            this.cbPrintManyAdviceNoteBill.Size = new System.Drawing.Size(420, 19);
            this.cbPrintManyAdviceNoteBill.TabIndex = 4;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Location = new System.Drawing.Point(26, 177);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(90, 14);
            this.sLabelEx1.Text = "厨打菜品顺序";
            // 
            // comboxFoodSort
            // 
            this.comboxFoodSort.Location = new System.Drawing.Point(130, 174);
            this.comboxFoodSort.Name = "comboxFoodSort";
            this.comboxFoodSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxFoodSort.Properties.Items.AddRange(new object[] {
            "按品类和点菜单",
            "按原开单顺序"});
            this.comboxFoodSort.Size = new System.Drawing.Size(220, 20);
            this.comboxFoodSort.TabIndex = 5;
            this.comboxFoodSort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxFoodSort_KeyPress);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Location = new System.Drawing.Point(26, 211);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(60, 14);
            this.sLabelEx2.Text = "下单超过";
            // 
            // txtPromptTime
            // 
            this.txtPromptTime.Location = new System.Drawing.Point(90, 208);
            this.txtPromptTime.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtPromptTime.Name = "txtPromptTime";
            this.txtPromptTime.Size = new System.Drawing.Size(60, 21);
            this.txtPromptTime.TabIndex = 6;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Location = new System.Drawing.Point(158, 211);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(300, 14);
            this.sLabelEx3.Text = "分钟才打印时，单据上提示已过的时间（0 为不提示）";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(290, 252);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "确定(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(383, 252);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmFoodsPrinterSettingsV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 294);
            this.Controls.Add(this.cbUseOldPrinterAssign);
            this.Controls.Add(this.cbKitChenCombineSameFoods);
            this.Controls.Add(this.cbKitChenPrintSuitFoodTogether);
            this.Controls.Add(this.cbPrintSuitNameForBills);
            this.Controls.Add(this.cbPrintManyAdviceNoteBill);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.comboxFoodSort);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.txtPromptTime);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFoodsPrinterSettingsV2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FrmFoodsPrinterSettingsV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbUseOldPrinterAssign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenCombineSameFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKitChenPrintSuitFoodTogether.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintSuitNameForBills.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintManyAdviceNoteBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxFoodSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromptTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit cbUseOldPrinterAssign;
        private DevExpress.XtraEditors.CheckEdit cbKitChenCombineSameFoods;
        private DevExpress.XtraEditors.CheckEdit cbKitChenPrintSuitFoodTogether;
        private DevExpress.XtraEditors.CheckEdit cbPrintSuitNameForBills;
        private DevExpress.XtraEditors.CheckEdit cbPrintManyAdviceNoteBill;
        private DevExpress.XtraEditors.LabelControl sLabelEx1;
        private DevExpress.XtraEditors.ComboBoxEdit comboxFoodSort;
        private DevExpress.XtraEditors.LabelControl sLabelEx2;
        private System.Windows.Forms.NumericUpDown txtPromptTime;
        private DevExpress.XtraEditors.LabelControl sLabelEx3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
