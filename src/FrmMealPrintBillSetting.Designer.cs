namespace Obneza.Meal.ProductionV2
{
    partial class FrmMealPrintBillSetting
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

        private void StyleMenuButton(System.Windows.Forms.Button button, string name, string text, int top, int tabIndex)
        {
            button.FlatAppearance.BorderColor = System.Drawing.Color.SkyBlue;
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button.ForeColor = System.Drawing.Color.White;
            button.Location = new System.Drawing.Point(3, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(215, 26);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.UseVisualStyleBackColor = true;
        }

        private void StyleGroupButton(System.Windows.Forms.Button button, string name, string text, int top)
        {
            StyleMenuButton(button, name, text, top, 2);
            button.BackColor = System.Drawing.Color.FromArgb(255, 59, 0);
            button.UseVisualStyleBackColor = false;
        }

        private void InitializeComponent()
        {
            this.flpLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.btnKitchenFoodProductionBills = new System.Windows.Forms.Button();
            this.btnKitchenFoodProductionBill480 = new System.Windows.Forms.Button();
            this.btnKitchenFoodProductionBill4lable = new System.Windows.Forms.Button();
            this.btnKitchenSwipeFoodBills = new System.Windows.Forms.Button();
            this.btnKitchenSwipeFoodBill480 = new System.Windows.Forms.Button();
            this.btnKitchenSwipeFoodBill4lable = new System.Windows.Forms.Button();
            this.btnBarSwipeFoodBills = new System.Windows.Forms.Button();
            this.btnBarSwipeFoodBill458 = new System.Windows.Forms.Button();
            this.btnBarSwipeFoodBill480 = new System.Windows.Forms.Button();
            this.btnBarSwipeFoodBill4lable = new System.Windows.Forms.Button();
            this.btnBackupBills = new System.Windows.Forms.Button();
            this.btnBackupBill480 = new System.Windows.Forms.Button();
            this.btnBackupBill4lable = new System.Windows.Forms.Button();
            this.btnOtherBills = new System.Windows.Forms.Button();
            this.btnOtherBill480 = new System.Windows.Forms.Button();
            this.btnOtherBill4lable = new System.Windows.Forms.Button();
            this.panelBillsSetting = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.flpLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpLeft
            // 
            this.flpLeft.BackColor = System.Drawing.Color.FromArgb(44, 44, 52);
            this.flpLeft.Controls.Add(this.btnKitchenFoodProductionBills);
            this.flpLeft.Controls.Add(this.btnKitchenFoodProductionBill480);
            this.flpLeft.Controls.Add(this.btnKitchenFoodProductionBill4lable);
            this.flpLeft.Controls.Add(this.btnKitchenSwipeFoodBills);
            this.flpLeft.Controls.Add(this.btnKitchenSwipeFoodBill480);
            this.flpLeft.Controls.Add(this.btnKitchenSwipeFoodBill4lable);
            this.flpLeft.Controls.Add(this.btnBarSwipeFoodBills);
            this.flpLeft.Controls.Add(this.btnBarSwipeFoodBill458);
            this.flpLeft.Controls.Add(this.btnBarSwipeFoodBill480);
            this.flpLeft.Controls.Add(this.btnBarSwipeFoodBill4lable);
            this.flpLeft.Controls.Add(this.btnBackupBills);
            this.flpLeft.Controls.Add(this.btnBackupBill480);
            this.flpLeft.Controls.Add(this.btnBackupBill4lable);
            this.flpLeft.Controls.Add(this.btnOtherBills);
            this.flpLeft.Controls.Add(this.btnOtherBill480);
            this.flpLeft.Controls.Add(this.btnOtherBill4lable);
            this.flpLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpLeft.Location = new System.Drawing.Point(0, 0);
            this.flpLeft.Margin = new System.Windows.Forms.Padding(2);
            this.flpLeft.Name = "flpLeft";
            this.flpLeft.Size = new System.Drawing.Size(226, 671);
            this.flpLeft.TabIndex = 0;
            // 
            // menu buttons
            // 
            StyleGroupButton(this.btnKitchenFoodProductionBills, "btnKitchenFoodProductionBills", "厨房分单", 3);
            this.btnKitchenFoodProductionBills.Click += new System.EventHandler(this.btnKitchenFoodProductionBills_Click);
            StyleMenuButton(this.btnKitchenFoodProductionBill480, "btnKitchenFoodProductionBill480", "   厨房分单80", 35, 2);
            this.btnKitchenFoodProductionBill480.Click += new System.EventHandler(this.btnKitchenFoodProductionBill480_Click);
            StyleMenuButton(this.btnKitchenFoodProductionBill4lable, "btnKitchenFoodProductionBill4lable", "   厨房分单(标签纸)", 67, 2);
            this.btnKitchenFoodProductionBill4lable.Click += new System.EventHandler(this.btnKitchenFoodProductionBill4lable_Click);
            StyleGroupButton(this.btnKitchenSwipeFoodBills, "btnKitchenSwipeFoodBills", "厨房划菜单               ", 99);
            this.btnKitchenSwipeFoodBills.Click += new System.EventHandler(this.btnKitchenSwipeFoodBills_Click);
            StyleMenuButton(this.btnKitchenSwipeFoodBill480, "btnKitchenSwipeFoodBill480", "   厨房划菜单80", 131, 2);
            this.btnKitchenSwipeFoodBill480.Click += new System.EventHandler(this.btnKitchenSwipeFoodBill480_Click);
            StyleMenuButton(this.btnKitchenSwipeFoodBill4lable, "btnKitchenSwipeFoodBill4lable", "   厨房划菜单(标签纸)", 163, 2);
            this.btnKitchenSwipeFoodBill4lable.Click += new System.EventHandler(this.btnKitchenSwipeFoodBill4lable_Click);
            StyleGroupButton(this.btnBarSwipeFoodBills, "btnBarSwipeFoodBills", " 前台划菜单", 195);
            this.btnBarSwipeFoodBills.Click += new System.EventHandler(this.btnBarSwipeFoodBills_Click);
            StyleMenuButton(this.btnBarSwipeFoodBill458, "btnBarSwipeFoodBill458", "   前台划菜单58", 227, 2);
            this.btnBarSwipeFoodBill458.Click += new System.EventHandler(this.btnBarSwipeFoodBill458_Click);
            StyleMenuButton(this.btnBarSwipeFoodBill480, "btnBarSwipeFoodBill480", "   前台划菜单80", 259, 2);
            this.btnBarSwipeFoodBill480.Click += new System.EventHandler(this.btnBarSwipeFoodBill480_Click);
            StyleMenuButton(this.btnBarSwipeFoodBill4lable, "btnBarSwipeFoodBill4lable", "   前台划菜单(标签纸)", 291, 3);
            this.btnBarSwipeFoodBill4lable.Click += new System.EventHandler(this.btnBarSwipeFoodBill4lable_Click);
            StyleGroupButton(this.btnBackupBills, "btnBackupBills", "备份单", 323);
            this.btnBackupBills.Click += new System.EventHandler(this.btnBackupBills_Click);
            StyleMenuButton(this.btnBackupBill480, "btnBackupBill480", "   备份单80", 355, 4);
            this.btnBackupBill480.Click += new System.EventHandler(this.btnBackupBill480_Click);
            StyleMenuButton(this.btnBackupBill4lable, "btnBackupBill4lable", "   备份单(标签纸)", 387, 5);
            this.btnBackupBill4lable.Click += new System.EventHandler(this.btnBackupBill4lable_Click);
            StyleGroupButton(this.btnOtherBills, "btnOtherBills", "其它单", 419);
            this.btnOtherBills.Click += new System.EventHandler(this.btnOtherBills_Click);
            StyleMenuButton(this.btnOtherBill480, "btnOtherBill480", "   其它单80", 451, 8);
            this.btnOtherBill480.Click += new System.EventHandler(this.btnOtherBill480_Click);
            StyleMenuButton(this.btnOtherBill4lable, "btnOtherBill4lable", "   其它单(标签纸)", 483, 9);
            this.btnOtherBill4lable.Click += new System.EventHandler(this.btnOtherBill4lable_Click);
            // 
            // panelBillsSetting
            // 
            this.panelBillsSetting.BackColor = System.Drawing.Color.Transparent;
            this.panelBillsSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBillsSetting.Location = new System.Drawing.Point(226, 0);
            this.panelBillsSetting.Name = "panelBillsSetting";
            this.panelBillsSetting.Size = new System.Drawing.Size(648, 638);
            this.panelBillsSetting.TabIndex = 1;
            this.panelBillsSetting.Tag = "厨房划菜单";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(226, 638);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 33);
            this.panel1.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.SkyBlue;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(242, 250, 252);
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 250, 252);
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Location = new System.Drawing.Point(564, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmMealPrintBillSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(874, 671);
            this.Controls.Add(this.panelBillsSetting);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flpLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmMealPrintBillSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据设置";
            this.Load += new System.EventHandler(this.FrmMealPrintBillSetting_Load);
            this.flpLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpLeft;
        private System.Windows.Forms.Button btnKitchenSwipeFoodBills;
        private System.Windows.Forms.Button btnKitchenFoodProductionBills;
        private System.Windows.Forms.Button btnBarSwipeFoodBills;
        private System.Windows.Forms.Button btnBackupBills;
        private System.Windows.Forms.Button btnOtherBills;
        private System.Windows.Forms.Panel panelBillsSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnKitchenSwipeFoodBill480;
        private System.Windows.Forms.Button btnKitchenSwipeFoodBill4lable;
        private System.Windows.Forms.Button btnKitchenFoodProductionBill480;
        private System.Windows.Forms.Button btnKitchenFoodProductionBill4lable;
        private System.Windows.Forms.Button btnBarSwipeFoodBill458;
        private System.Windows.Forms.Button btnBarSwipeFoodBill480;
        private System.Windows.Forms.Button btnBarSwipeFoodBill4lable;
        private System.Windows.Forms.Button btnBackupBill480;
        private System.Windows.Forms.Button btnBackupBill4lable;
        private System.Windows.Forms.Button btnOtherBill480;
        private System.Windows.Forms.Button btnOtherBill4lable;
    }
}
