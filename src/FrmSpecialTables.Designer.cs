namespace Obneza.Meal.ProductionV2
{
    partial class FrmSpecialTables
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
            this.components = new System.ComponentModel.Container();
            this.gbTables = new DevExpress.XtraEditors.GroupControl();
            this.gcTableSelect = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDiningTables = new System.Windows.Forms.BindingSource(this.components);
            this.DgvTableSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableSelectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTable = new DevExpress.XtraGrid.GridControl();
            this.DgvTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sLabelEx9 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx8 = new DevExpress.XtraEditors.LabelControl();
            this.btnTableSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableSubAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnTableAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelbutton = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbTables)).BeginInit();
            this.gbTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDiningTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).BeginInit();
            this.panelbutton.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTables
            // 
            this.gbTables.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbTables.Appearance.Options.UseBackColor = true;
            this.gbTables.Controls.Add(this.gcTableSelect);
            this.gbTables.Controls.Add(this.gcTable);
            this.gbTables.Controls.Add(this.sLabelEx9);
            this.gbTables.Controls.Add(this.sLabelEx8);
            this.gbTables.Controls.Add(this.btnTableSub);
            this.gbTables.Controls.Add(this.btnTableSubAll);
            this.gbTables.Controls.Add(this.btnTableAddAll);
            this.gbTables.Controls.Add(this.btnTableAdd);
            this.gbTables.Location = new System.Drawing.Point(7, 7);
            this.gbTables.Name = "gbTables";
            this.gbTables.Size = new System.Drawing.Size(560, 604);
            this.gbTables.TabIndex = 6;
            this.gbTables.Text = "台位信息";
            // 
            // gcTableSelect
            // 
            this.gcTableSelect.DataSource = this.bindingSourceDiningTables;
            this.gcTableSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTableSelect.Location = new System.Drawing.Point(310, 48);
            this.gcTableSelect.MainView = this.DgvTableSelect;
            this.gcTableSelect.Name = "gcTableSelect";
            this.gcTableSelect.Size = new System.Drawing.Size(246, 551);
            this.gcTableSelect.TabIndex = 25;
            this.gcTableSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvTableSelect});
            this.gcTableSelect.DoubleClick += new System.EventHandler(this.btnTableSub_Click);
            // 
            // bindingSourceDiningTables
            // 
            this.bindingSourceDiningTables.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable);
            // 
            // DgvTableSelect
            // 
            this.DgvTableSelect.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.TableSelectId});
            this.DgvTableSelect.GridControl = this.gcTableSelect;
            this.DgvTableSelect.Name = "DgvTableSelect";
            this.DgvTableSelect.OptionsView.ColumnAutoWidth = false;
            this.DgvTableSelect.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "编号";
            this.gridColumn11.FieldName = "DiningTableNo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "台位名称";
            this.gridColumn12.FieldName = "DiningTableName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 135;
            // 
            // TableSelectId
            // 
            this.TableSelectId.Caption = "gridColumn9";
            this.TableSelectId.FieldName = "Id";
            this.TableSelectId.Name = "TableSelectId";
            // 
            // gcTable
            // 
            this.gcTable.DataSource = this.bindingSourceDiningTables;
            this.gcTable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTable.Location = new System.Drawing.Point(3, 48);
            this.gcTable.MainView = this.DgvTable;
            this.gcTable.Name = "gcTable";
            this.gcTable.Size = new System.Drawing.Size(246, 551);
            this.gcTable.TabIndex = 24;
            this.gcTable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvTable});
            this.gcTable.DoubleClick += new System.EventHandler(this.btnTableAdd_Click);
            // 
            // DgvTable
            // 
            this.DgvTable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10});
            this.DgvTable.GridControl = this.gcTable;
            this.DgvTable.Name = "DgvTable";
            this.DgvTable.OptionsView.ColumnAutoWidth = false;
            this.DgvTable.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "编号";
            this.gridColumn9.FieldName = "DiningTableNo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "台位名称";
            this.gridColumn10.FieldName = "DiningTableName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 135;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx9.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx9.Location = new System.Drawing.Point(307, 28);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx9.TabIndex = 17;
            this.sLabelEx9.Text = "已选台位";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx8.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx8.Location = new System.Drawing.Point(12, 28);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx8.TabIndex = 16;
            this.sLabelEx8.Text = "全部台位";
            // 
            // btnTableSub
            // 
            this.btnTableSub.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTableSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableSub.Appearance.Options.UseFont = true;
            this.btnTableSub.Appearance.Options.UseForeColor = true;
            this.btnTableSub.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTableSub.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableSub.Location = new System.Drawing.Point(261, 342);
            this.btnTableSub.Name = "btnTableSub";
            this.btnTableSub.Size = new System.Drawing.Size(41, 27);
            this.btnTableSub.TabIndex = 15;
            this.btnTableSub.Text = "<";
            this.btnTableSub.Click += new System.EventHandler(this.btnTableSub_Click);
            // 
            // btnTableSubAll
            // 
            this.btnTableSubAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTableSubAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableSubAll.Appearance.Options.UseFont = true;
            this.btnTableSubAll.Appearance.Options.UseForeColor = true;
            this.btnTableSubAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTableSubAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableSubAll.Location = new System.Drawing.Point(261, 376);
            this.btnTableSubAll.Name = "btnTableSubAll";
            this.btnTableSubAll.Size = new System.Drawing.Size(41, 27);
            this.btnTableSubAll.TabIndex = 14;
            this.btnTableSubAll.Text = "<<";
            this.btnTableSubAll.Click += new System.EventHandler(this.btnTableSubAll_Click);
            // 
            // btnTableAddAll
            // 
            this.btnTableAddAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTableAddAll.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableAddAll.Appearance.Options.UseFont = true;
            this.btnTableAddAll.Appearance.Options.UseForeColor = true;
            this.btnTableAddAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTableAddAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableAddAll.Location = new System.Drawing.Point(261, 224);
            this.btnTableAddAll.Name = "btnTableAddAll";
            this.btnTableAddAll.Size = new System.Drawing.Size(41, 27);
            this.btnTableAddAll.TabIndex = 13;
            this.btnTableAddAll.Text = ">>";
            this.btnTableAddAll.Click += new System.EventHandler(this.btnTableAddAll_Click);
            // 
            // btnTableAdd
            // 
            this.btnTableAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTableAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTableAdd.Appearance.Options.UseFont = true;
            this.btnTableAdd.Appearance.Options.UseForeColor = true;
            this.btnTableAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTableAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTableAdd.Location = new System.Drawing.Point(261, 190);
            this.btnTableAdd.Name = "btnTableAdd";
            this.btnTableAdd.Size = new System.Drawing.Size(41, 27);
            this.btnTableAdd.TabIndex = 12;
            this.btnTableAdd.Text = ">";
            this.btnTableAdd.Click += new System.EventHandler(this.btnTableAdd_Click);
            // 
            // panelbutton
            // 
            this.panelbutton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelbutton.Appearance.Options.UseBackColor = true;
            this.panelbutton.Controls.Add(this.btnExit);
            this.panelbutton.Controls.Add(this.btnOK);
            this.panelbutton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutton.Location = new System.Drawing.Point(0, 620);
            this.panelbutton.Name = "panelbutton";
            this.panelbutton.Size = new System.Drawing.Size(576, 47);
            this.panelbutton.TabIndex = 7;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExit.Location = new System.Drawing.Point(479, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 27);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOK.Location = new System.Drawing.Point(383, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmSpecialTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 667);
            this.Controls.Add(this.panelbutton);
            this.Controls.Add(this.gbTables);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSpecialTables";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "特殊台位设置";
            this.Load += new System.EventHandler(this.FrmSpecialTables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbTables)).EndInit();
            this.gbTables.ResumeLayout(false);
            this.gbTables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTableSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDiningTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTableSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbutton)).EndInit();
            this.panelbutton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gbTables;
        private DevExpress.XtraEditors.PanelControl panelbutton;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl sLabelEx9;
        private DevExpress.XtraEditors.LabelControl sLabelEx8;
        private DevExpress.XtraEditors.SimpleButton btnTableSub;
        private DevExpress.XtraEditors.SimpleButton btnTableSubAll;
        private DevExpress.XtraEditors.SimpleButton btnTableAddAll;
        private DevExpress.XtraEditors.SimpleButton btnTableAdd;
        private System.Windows.Forms.BindingSource bindingSourceDiningTables;
        private DevExpress.XtraGrid.GridControl gcTableSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvTableSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn TableSelectId;
        private DevExpress.XtraGrid.GridControl gcTable;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    }
}
