namespace Obneza.Meal.ProductionV2
{
    partial class FrmSetPrinterAndStyle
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
            this.lbFoodType = new DevExpress.XtraEditors.LabelControl();
            this.lbFood = new DevExpress.XtraEditors.LabelControl();
            this.lbTable = new DevExpress.XtraEditors.LabelControl();
            this.lbBill = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx1 = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sLabelEx2 = new DevExpress.XtraEditors.LabelControl();
            this.comboxBillStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBillStyle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFoodType
            // 
            this.lbFoodType.Location = new System.Drawing.Point(24, 20);
            this.lbFoodType.Name = "lbFoodType";
            this.lbFoodType.Size = new System.Drawing.Size(220, 14);
            this.lbFoodType.Text = "菜类：";
            // 
            // lbFood
            // 
            this.lbFood.Location = new System.Drawing.Point(260, 20);
            this.lbFood.Name = "lbFood";
            this.lbFood.Size = new System.Drawing.Size(220, 14);
            this.lbFood.Text = "菜例：";
            // 
            // lbTable
            // 
            this.lbTable.Location = new System.Drawing.Point(24, 44);
            this.lbTable.Name = "lbTable";
            this.lbTable.Size = new System.Drawing.Size(220, 14);
            this.lbTable.Text = "台位：";
            // 
            // lbBill
            // 
            this.lbBill.Location = new System.Drawing.Point(260, 44);
            this.lbBill.Name = "lbBill";
            this.lbBill.Size = new System.Drawing.Size(220, 14);
            this.lbBill.Text = "单据：";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Location = new System.Drawing.Point(24, 79);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(60, 14);
            this.sLabelEx1.Text = "打印机";
            // 
            // cbPrinter
            // 
            this.cbPrinter.Location = new System.Drawing.Point(90, 76);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinter.Size = new System.Drawing.Size(390, 20);
            this.cbPrinter.TabIndex = 0;
            this.cbPrinter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxBillStyle_KeyPress);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Location = new System.Drawing.Point(24, 113);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(60, 14);
            this.sLabelEx2.Text = "单据样式";
            // 
            // comboxBillStyle
            // 
            this.comboxBillStyle.Location = new System.Drawing.Point(90, 110);
            this.comboxBillStyle.Name = "comboxBillStyle";
            this.comboxBillStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboxBillStyle.Size = new System.Drawing.Size(390, 20);
            this.comboxBillStyle.TabIndex = 1;
            this.comboxBillStyle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboxBillStyle_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(300, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "确定(&O)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(393, 152);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmSetPrinterAndStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 194);
            this.Controls.Add(this.lbFoodType);
            this.Controls.Add(this.lbFood);
            this.Controls.Add(this.lbTable);
            this.Controls.Add(this.lbBill);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.comboxBillStyle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetPrinterAndStyle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置打印机和单据样式";
            this.Load += new System.EventHandler(this.FrmSetPrinterAndStyle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboxBillStyle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbFoodType;
        private DevExpress.XtraEditors.LabelControl lbFood;
        private DevExpress.XtraEditors.LabelControl lbTable;
        private DevExpress.XtraEditors.LabelControl lbBill;
        private DevExpress.XtraEditors.LabelControl sLabelEx1;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinter;
        private DevExpress.XtraEditors.LabelControl sLabelEx2;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBillStyle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
