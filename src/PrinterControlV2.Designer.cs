namespace Obneza.Meal.ProductionV2
{
    partial class PrinterControlV2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.lvPrintTask = new System.Windows.Forms.ListView();
            this.TableNO = new System.Windows.Forms.ColumnHeader();
            this.TableName = new System.Windows.Forms.ColumnHeader();
            this.FoodNames = new System.Windows.Forms.ColumnHeader();
            this.OrderFormType = new System.Windows.Forms.ColumnHeader();
            this.TaskStatus = new System.Windows.Forms.ColumnHeader();
            this.BeginTime = new System.Windows.Forms.ColumnHeader();
            this.ReceivedJobPrinter = new System.Windows.Forms.ColumnHeader();
            this.PrintCause = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.lbPrinterStatus = new DevExpress.XtraEditors.LabelControl();
            this.lbPrinterName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvPrintTask);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 181);
            this.panel1.TabIndex = 0;
            // 
            // lvPrintTask
            // 
            this.lvPrintTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TableNO,
            this.TableName,
            this.FoodNames,
            this.OrderFormType,
            this.TaskStatus,
            this.BeginTime,
            this.ReceivedJobPrinter,
            this.PrintCause});
            this.lvPrintTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPrintTask.Location = new System.Drawing.Point(2, 24);
            this.lvPrintTask.Name = "lvPrintTask";
            this.lvPrintTask.Size = new System.Drawing.Size(383, 155);
            this.lvPrintTask.TabIndex = 1;
            this.lvPrintTask.UseCompatibleStateImageBehavior = false;
            this.lvPrintTask.View = System.Windows.Forms.View.Details;
            // 
            // TableNO
            // 
            this.TableNO.Text = "台位编号";
            // 
            // TableName
            // 
            this.TableName.Text = "名称";
            this.TableName.Width = 100;
            // 
            // FoodNames
            // 
            this.FoodNames.Text = "菜例";
            this.FoodNames.Width = 150;
            // 
            // OrderFormType
            // 
            this.OrderFormType.Text = "单据类型";
            // 
            // TaskStatus
            // 
            this.TaskStatus.DisplayIndex = 7;
            this.TaskStatus.Text = "状态";
            // 
            // BeginTime
            // 
            this.BeginTime.DisplayIndex = 4;
            this.BeginTime.Text = "提交时间";
            this.BeginTime.Width = 100;
            // 
            // ReceivedJobPrinter
            // 
            this.ReceivedJobPrinter.DisplayIndex = 5;
            this.ReceivedJobPrinter.Text = "原打印机";
            this.ReceivedJobPrinter.Width = 100;
            // 
            // PrintCause
            // 
            this.PrintCause.DisplayIndex = 6;
            this.PrintCause.Text = "打印原因";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbPrinterStatus);
            this.panel2.Controls.Add(this.lbPrinterName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(383, 22);
            this.panel2.TabIndex = 0;
            // 
            // lbPrinterStatus
            // 
            this.lbPrinterStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbPrinterStatus.Location = new System.Drawing.Point(62, 2);
            this.lbPrinterStatus.Name = "lbPrinterStatus";
            this.lbPrinterStatus.Size = new System.Drawing.Size(0, 14);
            this.lbPrinterStatus.TabIndex = 1;
            // 
            // lbPrinterName
            // 
            this.lbPrinterName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbPrinterName.Location = new System.Drawing.Point(2, 2);
            this.lbPrinterName.Name = "lbPrinterName";
            this.lbPrinterName.Size = new System.Drawing.Size(60, 14);
            this.lbPrinterName.TabIndex = 0;
            this.lbPrinterName.Text = "打印机名称";
            // 
            // PrinterControlV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PrinterControlV2";
            this.Size = new System.Drawing.Size(387, 181);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.LabelControl lbPrinterName;
        private System.Windows.Forms.ColumnHeader TableNO;
        private System.Windows.Forms.ColumnHeader TableName;
        private System.Windows.Forms.ColumnHeader FoodNames;
        private System.Windows.Forms.ColumnHeader OrderFormType;
        private System.Windows.Forms.ColumnHeader BeginTime;
        private System.Windows.Forms.ColumnHeader ReceivedJobPrinter;
        private System.Windows.Forms.ColumnHeader PrintCause;
        private System.Windows.Forms.ColumnHeader TaskStatus;
        private DevExpress.XtraEditors.LabelControl lbPrinterStatus;
        public System.Windows.Forms.ListView lvPrintTask;
    }
}
