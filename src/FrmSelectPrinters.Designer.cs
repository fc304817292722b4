namespace Obneza.Meal.ProductionV2
{
    partial class FrmSelectPrinters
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
            this.panelbutton = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gbPrinters = new DevExpress.XtraEditors.GroupControl();
            this.sLabelEx9 = new DevExpress.XtraEditors.LabelControl();
            this.lbAllprinter = new DevExpress.XtraEditors.LabelControl();
            this.btnPrinterSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrinterSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrinterAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrinterAdd = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourcePrinter = new System.Windows.Forms.BindingSource(this.components);
            this.gcPrinter = new DevExpress.XtraGrid.GridControl();
            this.DgvPrinter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrinterSelect = new DevExpress.XtraGrid.GridControl();
            this.DgvPrinterSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).BeginInit();
            this.panelbutton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrinters)).BeginInit();
            this.gbPrinters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrinterSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // panelbutton
            // 
            this.panelbutton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelbutton.Appearance.Options.UseBackColor = true;
            this.panelbutton.Controls.Add(this.btnExit);
            this.panelbutton.Controls.Add(this.btnOK);
            this.panelbutton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutton.Location = new System.Drawing.Point(0, 522);
            this.panelbutton.Name = "panelbutton";
            this.panelbutton.Size = new System.Drawing.Size(484, 40);
            this.panelbutton.TabIndex = 9;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Location = new System.Drawing.Point(402, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Location = new System.Drawing.Point(319, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbPrinters
            // 
            this.gbPrinters.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbPrinters.Appearance.Options.UseBackColor = true;
            this.gbPrinters.Controls.Add(this.gcPrinterSelect);
            this.gbPrinters.Controls.Add(this.gcPrinter);
            this.gbPrinters.Controls.Add(this.sLabelEx9);
            this.gbPrinters.Controls.Add(this.lbAllprinter);
            this.gbPrinters.Controls.Add(this.btnPrinterSub);
            this.gbPrinters.Controls.Add(this.btnPrinterSubAll);
            this.gbPrinters.Controls.Add(this.btnPrinterAddAll);
            this.gbPrinters.Controls.Add(this.btnPrinterAdd);
            this.gbPrinters.Location = new System.Drawing.Point(3, 3);
            this.gbPrinters.Name = "gbPrinters";
            this.gbPrinters.Size = new System.Drawing.Size(480, 518);
            this.gbPrinters.TabIndex = 8;
            this.gbPrinters.Text = "打印机信息";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx9.Location = new System.Drawing.Point(263, 24);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(60, 14);
            this.sLabelEx9.TabIndex = 17;
            this.sLabelEx9.Text = "已选打印机";
            // 
            // lbAllprinter
            // 
            this.lbAllprinter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbAllprinter.Location = new System.Drawing.Point(10, 24);
            this.lbAllprinter.Name = "lbAllprinter";
            this.lbAllprinter.Size = new System.Drawing.Size(60, 14);
            this.lbAllprinter.TabIndex = 16;
            this.lbAllprinter.Text = "全部打印机";
            // 
            // btnPrinterSub
            // 
            this.btnPrinterSub.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinterSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrinterSub.Appearance.Options.UseFont = true;
            this.btnPrinterSub.Appearance.Options.UseForeColor = true;
            this.btnPrinterSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrinterSub.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrinterSub.Location = new System.Drawing.Point(224, 293);
            this.btnPrinterSub.Name = "btnPrinterSub";
            this.btnPrinterSub.Size = new System.Drawing.Size(35, 23);
            this.btnPrinterSub.TabIndex = 15;
            this.btnPrinterSub.Text = "<";
            this.btnPrinterSub.Click += new System.EventHandler(this.btnPrinterSub_Click);
            // 
            // btnPrinterSubAll
            // 
            this.btnPrinterSubAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinterSubAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrinterSubAll.Appearance.Options.UseFont = true;
            this.btnPrinterSubAll.Appearance.Options.UseForeColor = true;
            this.btnPrinterSubAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrinterSubAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrinterSubAll.Location = new System.Drawing.Point(224, 322);
            this.btnPrinterSubAll.Name = "btnPrinterSubAll";
            this.btnPrinterSubAll.Size = new System.Drawing.Size(35, 23);
            this.btnPrinterSubAll.TabIndex = 14;
            this.btnPrinterSubAll.Text = "<<";
            this.btnPrinterSubAll.Click += new System.EventHandler(this.btnPrinterSubAll_Click);
            // 
            // btnPrinterAddAll
            // 
            this.btnPrinterAddAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinterAddAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrinterAddAll.Appearance.Options.UseFont = true;
            this.btnPrinterAddAll.Appearance.Options.UseForeColor = true;
            this.btnPrinterAddAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrinterAddAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrinterAddAll.Location = new System.Drawing.Point(224, 192);
            this.btnPrinterAddAll.Name = "btnPrinterAddAll";
            this.btnPrinterAddAll.Size = new System.Drawing.Size(35, 23);
            this.btnPrinterAddAll.TabIndex = 13;
            this.btnPrinterAddAll.Text = ">>";
            this.btnPrinterAddAll.Click += new System.EventHandler(this.btnPrinterAddAll_Click);
            // 
            // btnPrinterAdd
            // 
            this.btnPrinterAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinterAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrinterAdd.Appearance.Options.UseFont = true;
            this.btnPrinterAdd.Appearance.Options.UseForeColor = true;
            this.btnPrinterAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrinterAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrinterAdd.Location = new System.Drawing.Point(224, 163);
            this.btnPrinterAdd.Name = "btnPrinterAdd";
            this.btnPrinterAdd.Size = new System.Drawing.Size(35, 23);
            this.btnPrinterAdd.TabIndex = 12;
            this.btnPrinterAdd.Text = ">";
            this.btnPrinterAdd.Click += new System.EventHandler(this.btnPrinterAdd_Click);
            // 
            // bindingSourcePrinter
            // 
            this.bindingSourcePrinter.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.NewProductionDataSet.PrintersDataTable);
            // 
            // gcPrinter
            // 
            this.gcPrinter.DataSource = this.bindingSourcePrinter;
            this.gcPrinter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrinter.Location = new System.Drawing.Point(6, 43);
            this.gcPrinter.MainView = this.DgvPrinter;
            this.gcPrinter.Name = "gcPrinter";
            this.gcPrinter.Size = new System.Drawing.Size(211, 470);
            this.gcPrinter.TabIndex = 24;
            this.gcPrinter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvPrinter});
            this.gcPrinter.DoubleClick += new System.EventHandler(this.btnPrinterAdd_Click);
            // 
            // DgvPrinter
            // 
            this.DgvPrinter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colId});
            this.DgvPrinter.GridControl = this.gcPrinter;
            this.DgvPrinter.Name = "DgvPrinter";
            this.DgvPrinter.OptionsView.ColumnAutoWidth = false;
            this.DgvPrinter.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "打印机名称";
            this.gridColumn1.FieldName = "PrinterName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 180;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // gcPrinterSelect
            // 
            this.gcPrinterSelect.DataSource = this.bindingSourcePrinter;
            this.gcPrinterSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrinterSelect.Location = new System.Drawing.Point(265, 43);
            this.gcPrinterSelect.MainView = this.DgvPrinterSelect;
            this.gcPrinterSelect.Name = "gcPrinterSelect";
            this.gcPrinterSelect.Size = new System.Drawing.Size(211, 470);
            this.gcPrinterSelect.TabIndex = 25;
            this.gcPrinterSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvPrinterSelect});
            this.gcPrinterSelect.DoubleClick += new System.EventHandler(this.btnPrinterSub_Click);
            // 
            // DgvPrinterSelect
            // 
            this.DgvPrinterSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.DgvPrinterSelect.GridControl = this.gcPrinterSelect;
            this.DgvPrinterSelect.Name = "DgvPrinterSelect";
            this.DgvPrinterSelect.OptionsView.ColumnAutoWidth = false;
            this.DgvPrinterSelect.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "打印机名称";
            this.gridColumn2.FieldName = "PrinterName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 180;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // FrmSelectPrinters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(484, 562);
            this.Controls.Add(this.panelbutton);
            this.Controls.Add(this.gbPrinters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPrinters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择打印机";
            this.Load += new System.EventHandler(this.FrmSelectPrinters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).EndInit();
            this.panelbutton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbPrinters)).EndInit();
            this.gbPrinters.ResumeLayout(false);
            this.gbPrinters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrinterSelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelbutton;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.GroupControl gbPrinters;
        private DevExpress.XtraEditors.LabelControl sLabelEx9;
        private DevExpress.XtraEditors.LabelControl lbAllprinter;
        private DevExpress.XtraEditors.SimpleButton btnPrinterSub;
        private DevExpress.XtraEditors.SimpleButton btnPrinterSubAll;
        private DevExpress.XtraEditors.SimpleButton btnPrinterAddAll;
        private DevExpress.XtraEditors.SimpleButton btnPrinterAdd;
        private System.Windows.Forms.BindingSource bindingSourcePrinter;
        private DevExpress.XtraGrid.GridControl gcPrinterSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvPrinterSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.GridControl gcPrinter;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
    }
}
