/*
 * Edits the table of time-slot printer replacements in a grid and saves the whole table in one
 * call. Load fetches the table from OrderFoodsPrint and binds it to the grid, so grid edits,
 * additions and deletions go straight into that table. Save first validates every row that is not
 * deleted. It stops at the first bad row, and nothing is saved in that case. After a successful
 * save the form stays open; Close only dismisses it.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Obneza.CommonBase;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 时段打印机：在每天的一个时段内，发给一台打印机的单据改由另一台打印机打印
    /// </summary>
    public class FrmReplacePrinter : DevExpress.XtraEditors.XtraForm
    {
        private OrderFoodsPrint orderfoodsprint = new OrderFoodsPrint();
        private ProductionDataSet.BusinessHour_PrintersDataTable mReplacePrinters;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvReplacePrinters;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrinterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReplacePrinterName;
        private DevExpress.XtraEditors.LabelControl lbHint;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;

        public FrmReplacePrinter()
        {
            InitializeComponent();
        }

        private void FrmReplacePrinter_Load(object sender, EventArgs e)
        {
            // The grid edits this same table object, which is later passed unchanged to
            // SaveBusinessHour_Printers.
            mReplacePrinters = orderfoodsprint.GetBusinessHour_Printers();
            dgvReplacePrinters.DataSource = mReplacePrinters;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value is in the table before the checks run.
            dgvReplacePrinters.EndEdit();
            // Counts every entry in Rows, deleted ones too, so the number in the message is the
            // position in the table.
            int i = 0;
            foreach (ProductionDataSet.BusinessHour_PrintersRow row in mReplacePrinters.Rows)
            {
                i++;
                if (row.RowState == System.Data.DataRowState.Deleted)
                {
                    // The fields of a deleted row cannot be read, so these rows are skipped.
                    continue;
                }
                DateTime time;
                // Both printer names must be non-blank, and both times must match "HH:mm:ss"
                // exactly. For example, "11:30:00" passes and "11:30" fails. Only the format is
                // checked: the parsed time is discarded, and a begin time later than the end time
                // is allowed.
                if (row.IsNull("PrinterName") || row.IsNull("ReplacePrinterName") || row.PrinterName.Trim() == "" || row.ReplacePrinterName.Trim() == ""
                    || row.IsNull("BeginTime") || row.IsNull("EndTime")
                    || !DateTime.TryParseExact(row.BeginTime, "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time)
                    || !DateTime.TryParseExact(row.EndTime, "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                {
                    HotelMessageBox.ShowInformationMessage("第" + i + "行：请填写打印机与替换打印机，时间的格式为 时:分:秒，如 11:30:00");
                    return;
                }
            }
            try
            {
                // Passes the edited table as a whole. On failure the edits remain in the grid and
                // can be saved again.
                orderfoodsprint.SaveBusinessHour_Printers(mReplacePrinters);
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("保存时段打印机失败，" + ex.Message);
                return;
            }
            HotelMessageBox.ShowInformationMessage("保存成功");
        }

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
        /// AutoGenerateColumns is false, so the grid shows only these four columns, each bound
        /// through its DataPropertyName to a table column.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvReplacePrinters = new System.Windows.Forms.DataGridView();
            this.colPrinterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReplacePrinterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbHint = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReplacePrinters)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReplacePrinters
            // 
            this.dgvReplacePrinters.AutoGenerateColumns = false;
            this.dgvReplacePrinters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrinterName,
            this.colBeginTime,
            this.colEndTime,
            this.colReplacePrinterName});
            this.dgvReplacePrinters.Location = new System.Drawing.Point(12, 12);
            this.dgvReplacePrinters.Name = "dgvReplacePrinters";
            this.dgvReplacePrinters.Size = new System.Drawing.Size(560, 260);
            this.dgvReplacePrinters.TabIndex = 0;
            // 
            // colPrinterName
            // 
            this.colPrinterName.DataPropertyName = "PrinterName";
            this.colPrinterName.HeaderText = "打印机";
            this.colPrinterName.Name = "colPrinterName";
            this.colPrinterName.Width = 150;
            // 
            // colBeginTime
            // 
            this.colBeginTime.DataPropertyName = "BeginTime";
            this.colBeginTime.HeaderText = "开始时间";
            this.colBeginTime.Name = "colBeginTime";
            this.colBeginTime.Width = 90;
            // 
            // colEndTime
            // 
            this.colEndTime.DataPropertyName = "EndTime";
            this.colEndTime.HeaderText = "结束时间";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Width = 90;
            // 
            // colReplacePrinterName
            // 
            this.colReplacePrinterName.DataPropertyName = "ReplacePrinterName";
            this.colReplacePrinterName.HeaderText = "替换打印机";
            this.colReplacePrinterName.Name = "colReplacePrinterName";
            this.colReplacePrinterName.Width = 150;
            // 
            // lbHint
            // 
            this.lbHint.Location = new System.Drawing.Point(12, 284);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(340, 14);
            this.lbHint.TabIndex = 1;
            this.lbHint.Text = "时间的格式为 时:分:秒；开始时间晚于结束时间表示跨过午夜。";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(492, 278);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 27);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "关闭(&C)";
            // 
            // FrmReplacePrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(584, 317);
            this.Controls.Add(this.dgvReplacePrinters);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReplacePrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "时段打印机";
            this.Load += new System.EventHandler(this.FrmReplacePrinter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReplacePrinters)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
