namespace Obneza.Meal.ProductionV2
{
    partial class FrmPrinters
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnNewPrinter;
        private DevExpress.XtraEditors.PanelControl panelData;
        private System.Windows.Forms.BindingSource bindingSourcePrinter;
        private DevExpress.XtraEditors.SimpleButton btnNewPrinterGroup;
        private DevExpress.XtraGrid.GridControl gcPrinters;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrinters;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterIOType;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandAndType;
        private DevExpress.XtraGrid.Columns.GridColumn coldriverName;
        private DevExpress.XtraGrid.Columns.GridColumn colportName;
        private DevExpress.XtraGrid.Columns.GridColumn colNETIP;
        private DevExpress.XtraGrid.Columns.GridColumn colportRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colChangePrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinterGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintTimeout;
        private DevExpress.XtraGrid.Columns.GridColumn printerIOType;
  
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPrinterGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.panelData = new DevExpress.XtraEditors.PanelControl();
            this.gcPrinters = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePrinter = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPrinters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printerIOType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterIOType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandAndType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldriverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNETIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colportRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangePrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinterGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintTimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).BeginInit();
            this.panelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinters)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnModify);
            this.panelTop.Controls.Add(this.btnNewPrinterGroup);
            this.panelTop.Controls.Add(this.btnNewPrinter);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1015, 47);
            this.panelTop.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Location = new System.Drawing.Point(904, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(101, 27);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(229, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(101, 27);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnModify.Location = new System.Drawing.Point(116, 10);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(101, 27);
            this.btnModify.TabIndex = 0;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNewPrinterGroup
            // 
            this.btnNewPrinterGroup.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewPrinterGroup.Appearance.Options.UseFont = true;
            this.btnNewPrinterGroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNewPrinterGroup.Location = new System.Drawing.Point(655, 12);
            this.btnNewPrinterGroup.Name = "btnNewPrinterGroup";
            this.btnNewPrinterGroup.Size = new System.Drawing.Size(101, 27);
            this.btnNewPrinterGroup.TabIndex = 0;
            this.btnNewPrinterGroup.Text = "新增打印机组";
            this.btnNewPrinterGroup.Click += new System.EventHandler(this.btnNewPrinterGroup_Click);
            // 
            // btnNewPrinter
            // 
            this.btnNewPrinter.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewPrinter.Appearance.Options.UseFont = true;
            this.btnNewPrinter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNewPrinter.Location = new System.Drawing.Point(9, 10);
            this.btnNewPrinter.Name = "btnNewPrinter";
            this.btnNewPrinter.Size = new System.Drawing.Size(101, 27);
            this.btnNewPrinter.TabIndex = 0;
            this.btnNewPrinter.Text = "新增打印机";
            this.btnNewPrinter.Click += new System.EventHandler(this.btnNewPrinter_Click);
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gcPrinters);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(0, 47);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(1015, 725);
            this.panelData.TabIndex = 1;
            // 
            // gcPrinters
            // 
            this.gcPrinters.DataSource = this.bindingSourcePrinter;
            this.gcPrinters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrinters.Location = new System.Drawing.Point(2, 2);
            this.gcPrinters.MainView = this.dgvPrinters;
            this.gcPrinters.Name = "gcPrinters";
            this.gcPrinters.Size = new System.Drawing.Size(1011, 721);
            this.gcPrinters.TabIndex = 1;
            this.gcPrinters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPrinters});
            this.gcPrinters.DoubleClick += new System.EventHandler(this.btnModify_Click);
            // 
            // bindingSourcePrinter
            // 
            this.bindingSourcePrinter.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.PrintersDataTable);
            // 
            // dgvPrinters
            // 
            this.dgvPrinters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPrinterName,
            this.printerIOType,
            this.colPrinterIOType,
            this.colBrandAndType,
            this.coldriverName,
            this.colportName,
            this.colNETIP,
            this.colportRate,
            this.colPrinterStatus,
            this.colChangePrinterName,
            this.colIsPrinterGroup,
            this.colPrintTimeout});
            this.dgvPrinters.GridControl = this.gcPrinters;
            this.dgvPrinters.Name = "dgvPrinters";
            this.dgvPrinters.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            // 
            // colPrinterName
            // 
            this.colPrinterName.Caption = "打印机名称";
            this.colPrinterName.FieldName = "PrinterName";
            this.colPrinterName.Name = "colPrinterName";
            this.colPrinterName.OptionsColumn.AllowEdit = false;
            this.colPrinterName.OptionsColumn.AllowFocus = false;
            this.colPrinterName.Visible = true;
            this.colPrinterName.VisibleIndex = 0;
            // 
            // printerIOType
            // 
            this.printerIOType.Caption = "打印机接口";
            this.printerIOType.FieldName = "printerIOType";
            this.printerIOType.Name = "printerIOType";
            this.printerIOType.OptionsColumn.AllowEdit = false;
            this.printerIOType.OptionsColumn.AllowFocus = false;
            this.printerIOType.Visible = true;
            this.printerIOType.VisibleIndex = 1;
            // 
            // colPrinterIOType
            // 
            this.colPrinterIOType.Caption = "打印机接口";
            this.colPrinterIOType.FieldName = "PrinterIOType";
            this.colPrinterIOType.Name = "colPrinterIOType";
            this.colPrinterIOType.OptionsColumn.AllowEdit = false;
            this.colPrinterIOType.OptionsColumn.AllowFocus = false;
            // 
            // colBrandAndType
            // 
            this.colBrandAndType.Caption = "打印机型号";
            this.colBrandAndType.FieldName = "BrandAndType";
            this.colBrandAndType.Name = "colBrandAndType";
            this.colBrandAndType.OptionsColumn.AllowEdit = false;
            this.colBrandAndType.OptionsColumn.AllowFocus = false;
            this.colBrandAndType.Visible = true;
            this.colBrandAndType.VisibleIndex = 2;
            // 
            // coldriverName
            // 
            this.coldriverName.FieldName = "driverName";
            this.coldriverName.Name = "coldriverName";
            this.coldriverName.OptionsColumn.AllowEdit = false;
            this.coldriverName.OptionsColumn.AllowFocus = false;
            // 
            // colportName
            // 
            this.colportName.Caption = "端口名称";
            this.colportName.FieldName = "portName";
            this.colportName.Name = "colportName";
            this.colportName.OptionsColumn.AllowEdit = false;
            this.colportName.OptionsColumn.AllowFocus = false;
            this.colportName.Visible = true;
            this.colportName.VisibleIndex = 3;
            // 
            // colNETIP
            // 
            this.colNETIP.Caption = "打印机IP";
            this.colNETIP.FieldName = "NETIP";
            this.colNETIP.Name = "colNETIP";
            this.colNETIP.OptionsColumn.AllowEdit = false;
            this.colNETIP.OptionsColumn.AllowFocus = false;
            this.colNETIP.Visible = true;
            this.colNETIP.VisibleIndex = 4;
            // 
            // colportRate
            // 
            this.colportRate.FieldName = "portRate";
            this.colportRate.Name = "colportRate";
            this.colportRate.OptionsColumn.AllowEdit = false;
            this.colportRate.OptionsColumn.AllowFocus = false;
            // 
            // colPrinterStatus
            // 
            this.colPrinterStatus.FieldName = "PrinterStatus";
            this.colPrinterStatus.Name = "colPrinterStatus";
            this.colPrinterStatus.OptionsColumn.AllowEdit = false;
            this.colPrinterStatus.OptionsColumn.AllowFocus = false;
            // 
            // colChangePrinterName
            // 
            this.colChangePrinterName.Caption = "备用打印机";
            this.colChangePrinterName.FieldName = "ChangePrinterName";
            this.colChangePrinterName.Name = "colChangePrinterName";
            this.colChangePrinterName.OptionsColumn.AllowEdit = false;
            this.colChangePrinterName.OptionsColumn.AllowFocus = false;
            this.colChangePrinterName.Visible = true;
            this.colChangePrinterName.VisibleIndex = 5;
            // 
            // colIsPrinterGroup
            // 
            this.colIsPrinterGroup.FieldName = "IsPrinterGroup";
            this.colIsPrinterGroup.Name = "colIsPrinterGroup";
            this.colIsPrinterGroup.OptionsColumn.AllowEdit = false;
            this.colIsPrinterGroup.OptionsColumn.AllowFocus = false;
            // 
            // colPrintTimeout
            // 
            this.colPrintTimeout.Caption = "转移时间";
            this.colPrintTimeout.FieldName = "PrintTimeout";
            this.colPrintTimeout.Name = "colPrintTimeout";
            this.colPrintTimeout.OptionsColumn.AllowEdit = false;
            this.colPrintTimeout.OptionsColumn.AllowFocus = false;
            this.colPrintTimeout.Visible = true;
            this.colPrintTimeout.VisibleIndex = 6;
            // 
            // FrmPrinters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 772);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmPrinters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机";
            this.Load += new System.EventHandler(this.FrmPrinters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelData)).EndInit();
            this.panelData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinters)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
