namespace Obneza.Meal.ProductionV2
{
    partial class FrmCookPrintMainV2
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCookPrintMainV2));
            this.treeViewPrint = new System.Windows.Forms.TreeView();
            this.TreeViewImageList = new System.Windows.Forms.ImageList(this.components);
            this.foodsPrintListDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.foodsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.diningTablesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.运行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.panelTopFill = new DevExpress.XtraEditors.PanelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOldPrinterV2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClearBlockTask = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.tsbSetUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sPanelEx1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sLabelEx2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcFoodPrint = new DevExpress.XtraGrid.GridControl();
            this.dgvFoodPrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFoodNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiningTableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiningTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderFormId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderFormType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTransferred = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompletedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedJobPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteJobPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductMethods4Food = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderFoodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsServing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsHurried = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReturnSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdererId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdererNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdererName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArrangedTableId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumberOfPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiningTableId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMealCaptainsOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptainsOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaptainsOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobIdentity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransfertime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvoidCertains4Food = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTastes4Food = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment4Food = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvoidCertains4Table = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTastes4Table = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment4Table = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintedPageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderFoodCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsServed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sGroupBoxEx1 = new DevExpress.XtraEditors.GroupControl();
            this.txtListBoxEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtListboxTable = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtListboxFood = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTEnd = new DevExpress.XtraEditors.DateEdit();
            this.DTbegin = new DevExpress.XtraEditors.DateEdit();
            this.sLabelEx8 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx5 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx4 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx3 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRePrintAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRePrintSingle = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.sLabelEx7 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx6 = new DevExpress.XtraEditors.LabelControl();
            this.sGroupBoxEx2 = new DevExpress.XtraEditors.GroupControl();
            this.rbUnTransfer = new System.Windows.Forms.RadioButton();
            this.rbTransfer = new System.Windows.Forms.RadioButton();
            this.rbTransferAll = new System.Windows.Forms.RadioButton();
            this.sGroupBoxEx3 = new DevExpress.XtraEditors.GroupControl();
            this.rbComplete = new System.Windows.Forms.RadioButton();
            this.rbUnComplete = new System.Windows.Forms.RadioButton();
            this.rbCompleteAll = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcPrinterLog = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPrinterLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterIp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreviousPrinterStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPrinterStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sGroupBoxEx4 = new DevExpress.XtraEditors.GroupControl();
            this.dtLogEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtLogBegin = new DevExpress.XtraEditors.DateEdit();
            this.lbPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sButtonEx3 = new DevExpress.XtraEditors.SimpleButton();
            this.sLabelEx14 = new DevExpress.XtraEditors.LabelControl();
            this.sLabelEx15 = new DevExpress.XtraEditors.LabelControl();
            this.timerSocket = new System.Windows.Forms.Timer(this.components);
            this.PrinterStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.foodsPrintListDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodsDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningTablesDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopFill)).BeginInit();
            this.panelTopFill.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sPanelEx1)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoodPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx1)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtListBoxEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListboxTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListboxFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTbegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTbegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx2)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx3)).BeginInit();
            this.sGroupBoxEx3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinterLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx4)).BeginInit();
            this.sGroupBoxEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewPrint
            // 
            this.treeViewPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewPrint.ImageIndex = 2;
            this.treeViewPrint.ImageList = this.TreeViewImageList;
            this.treeViewPrint.ItemHeight = 30;
            this.treeViewPrint.Location = new System.Drawing.Point(3, 80);
            this.treeViewPrint.Name = "treeViewPrint";
            this.treeViewPrint.SelectedImageIndex = 2;
            this.treeViewPrint.Size = new System.Drawing.Size(312, 642);
            this.treeViewPrint.TabIndex = 1;
            this.treeViewPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewPrint_MouseDown);
            // 
            // TreeViewImageList
            // 
            this.TreeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeViewImageList.ImageStream")));
            this.TreeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeViewImageList.Images.SetKeyName(0, "打印机不存在.png");
            this.TreeViewImageList.Images.SetKeyName(1, "打印机未连接.png");
            this.TreeViewImageList.Images.SetKeyName(2, "打印机正常.png");
            this.TreeViewImageList.Images.SetKeyName(3, "打印机上盖打开.png");
            this.TreeViewImageList.Images.SetKeyName(4, "打印机缺纸.png");
            this.TreeViewImageList.Images.SetKeyName(5, "打印机出错.png");
            this.TreeViewImageList.Images.SetKeyName(6, "打印机出错.png");
            this.TreeViewImageList.Images.SetKeyName(7, "");
            // 
            // foodsPrintListDataTableBindingSource
            // 
            this.foodsPrintListDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodsPrintListDataTable);
            // 
            // employeesDataTableBindingSource
            // 
            this.employeesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // foodsDataTableBindingSource
            // 
            this.foodsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.FoodDataSet.FoodsDataTable);
            // 
            // diningTablesDataTableBindingSource
            // 
            this.diningTablesDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.AreasManageDataSet.DiningTablesDataTable);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.ProductionDataSet.FoodPrintOrderFormDataTable);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "打印监控";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.运行ToolStripMenuItem,
            this.暂停ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 70);
            // 
            // 运行ToolStripMenuItem
            // 
            this.运行ToolStripMenuItem.Name = "运行ToolStripMenuItem";
            this.运行ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.运行ToolStripMenuItem.Text = "运行";
            this.运行ToolStripMenuItem.Visible = false;
            this.运行ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 暂停ToolStripMenuItem
            // 
            this.暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            this.暂停ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.暂停ToolStripMenuItem.Text = "停止";
            this.暂停ToolStripMenuItem.Visible = false;
            this.暂停ToolStripMenuItem.Click += new System.EventHandler(this.暂停ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "打印测试页";
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(3, 723);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1343, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(4, 17);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelTopFill);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1343, 77);
            this.panelTop.TabIndex = 5;
            // 
            // panelTopFill
            // 
            this.panelTopFill.Controls.Add(this.toolStrip1);
            this.panelTopFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopFill.Location = new System.Drawing.Point(2, 2);
            this.panelTopFill.Name = "panelTopFill";
            this.panelTopFill.Size = new System.Drawing.Size(1339, 73);
            this.panelTopFill.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(52)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRun,
            this.toolStripSeparator6,
            this.tsbStop,
            this.toolStripSeparator5,
            this.toolStripButton1,
            this.toolStripSeparator7,
            this.tsbOldPrinterV2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.tsbClearBlockTask,
            this.toolStripSeparator9,
            this.toolStripButton7,
            this.tsbSetUp,
            this.toolStripSeparator4,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(1335, 69);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbRun
            // 
            this.tsbRun.ForeColor = System.Drawing.Color.White;
            this.tsbRun.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.运行1;
            this.tsbRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRun.Name = "tsbRun";
            this.tsbRun.Size = new System.Drawing.Size(60, 66);
            this.tsbRun.Text = "   运行   ";
            this.tsbRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRun.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.BackColor = System.Drawing.Color.Red;
            this.toolStripSeparator6.ForeColor = System.Drawing.Color.Blue;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 69);
            // 
            // tsbStop
            // 
            this.tsbStop.ForeColor = System.Drawing.Color.White;
            this.tsbStop.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.停止1;
            this.tsbStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Size = new System.Drawing.Size(60, 66);
            this.tsbStop.Text = "   停止   ";
            this.tsbStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbStop.Click += new System.EventHandler(this.暂停ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 69);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.setprint;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(72, 66);
            this.toolStripButton1.Text = "设置打印机";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.tsbConsumStyle_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 69);
            // 
            // tsbOldPrinterV2
            // 
            this.tsbOldPrinterV2.ForeColor = System.Drawing.Color.White;
            this.tsbOldPrinterV2.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.setprint;
            this.tsbOldPrinterV2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOldPrinterV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOldPrinterV2.Name = "tsbOldPrinterV2";
            this.tsbOldPrinterV2.Size = new System.Drawing.Size(84, 66);
            this.tsbOldPrinterV2.Text = "高级厨打设置";
            this.tsbOldPrinterV2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOldPrinterV2.Visible = false;
            this.tsbOldPrinterV2.Click += new System.EventHandler(this.tsbOldPrinters);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.ForeColor = System.Drawing.Color.White;
            this.toolStripButton3.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印格式;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(60, 66);
            this.toolStripButton3.Text = "打印格式";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
            // 
            // tsbClearBlockTask
            // 
            this.tsbClearBlockTask.ForeColor = System.Drawing.Color.White;
            this.tsbClearBlockTask.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.ClearBlockTask;
            this.tsbClearBlockTask.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClearBlockTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearBlockTask.Name = "tsbClearBlockTask";
            this.tsbClearBlockTask.Size = new System.Drawing.Size(96, 66);
            this.tsbClearBlockTask.Text = "清除未打印任务";
            this.tsbClearBlockTask.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClearBlockTask.Click += new System.EventHandler(this.tsbClearBlockTask_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.ForeColor = System.Drawing.Color.DarkCyan;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 69);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.ForeColor = System.Drawing.Color.White;
            this.toolStripButton7.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.testprint;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(72, 66);
            this.toolStripButton7.Text = "测试打印机";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // tsbSetUp
            // 
            this.tsbSetUp.ForeColor = System.Drawing.Color.White;
            this.tsbSetUp.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.Setup;
            this.tsbSetUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSetUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetUp.Name = "tsbSetUp";
            this.tsbSetUp.Size = new System.Drawing.Size(52, 66);
            this.tsbSetUp.Text = "设置";
            this.tsbSetUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSetUp.Click += new System.EventHandler(this.tsbSetUp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 69);
            // 
            // tsbClose
            // 
            this.tsbClose.ForeColor = System.Drawing.Color.White;
            this.tsbClose.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.exit;
            this.tsbClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(60, 66);
            this.tsbClose.Text = "   退出   ";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Controls.Add(this.label7);
            this.panelBottom.Controls.Add(this.label6);
            this.panelBottom.Controls.Add(this.pictureBox8);
            this.panelBottom.Controls.Add(this.label5);
            this.panelBottom.Controls.Add(this.pictureBox7);
            this.panelBottom.Controls.Add(this.label4);
            this.panelBottom.Controls.Add(this.pictureBox6);
            this.panelBottom.Controls.Add(this.label3);
            this.panelBottom.Controls.Add(this.pictureBox5);
            this.panelBottom.Controls.Add(this.label2);
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Controls.Add(this.pictureBox4);
            this.panelBottom.Controls.Add(this.pictureBox3);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 722);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1343, 1);
            this.panelBottom.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(351, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 14);
            this.label7.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(855, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "打印机不存在";
            this.label6.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机不存在;
            this.pictureBox8.Location = new System.Drawing.Point(878, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(37, 37);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(775, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "打印机出错";
            this.label5.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机出错;
            this.pictureBox7.Location = new System.Drawing.Point(791, 2);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(37, 37);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 8;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(982, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "打印机未连接";
            this.label4.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机未连接;
            this.pictureBox6.Location = new System.Drawing.Point(1006, 2);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(37, 37);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(1118, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "打印机上盖打开";
            this.label3.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机上盖打开;
            this.pictureBox5.Location = new System.Drawing.Point(1148, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(37, 37);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1261, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "打印机缺纸";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(647, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "打印机正常";
            this.label1.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机缺纸;
            this.pictureBox4.Location = new System.Drawing.Point(1275, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(37, 37);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.打印机正常;
            this.pictureBox3.Location = new System.Drawing.Point(671, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(37, 37);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(315, 80);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(1031, 642);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedPageChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Controls.Add(this.sPanelEx1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1025, 613);
            this.tabPage1.Text = "监视列表";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 31);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1019, 579);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.pictureBox1);
            this.sPanelEx1.Controls.Add(this.sLabelEx2);
            this.sPanelEx1.Controls.Add(this.pictureBox2);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(3, 3);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(1019, 28);
            this.sPanelEx1.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.ico_viewImg_true;
            this.pictureBox1.Location = new System.Drawing.Point(856, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 19);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx2.Location = new System.Drawing.Point(773, 7);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(60, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "查看方式：";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Image = global::Obneza.Meal.ProductionV2.Properties.Resources.ico_viewDetail;
            this.pictureBox2.Location = new System.Drawing.Point(882, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 19);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // tabPage2
            // 
            this.tabPage2.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage2.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPage2.Controls.Add(this.gcFoodPrint);
            this.tabPage2.Controls.Add(this.sGroupBoxEx1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1025, 613);
            this.tabPage2.Text = "历史打印记录";
            // 
            // gcFoodPrint
            // 
            this.gcFoodPrint.DataSource = this.foodsPrintListDataTableBindingSource;
            this.gcFoodPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFoodPrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcFoodPrint.Location = new System.Drawing.Point(3, 111);
            this.gcFoodPrint.MainView = this.dgvFoodPrint;
            this.gcFoodPrint.Name = "gcFoodPrint";
            this.gcFoodPrint.Size = new System.Drawing.Size(1019, 499);
            this.gcFoodPrint.TabIndex = 3;
            this.gcFoodPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvFoodPrint});
            // 
            // dgvFoodPrint
            // 
            this.dgvFoodPrint.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFoodNo,
            this.colFoodName,
            this.colDiningTableNo,
            this.colDiningTableName,
            this.OrderFormId,
            this.OrderFormType,
            this.colIsCompleted,
            this.colIsTransferred,
            this.colReceivedTime,
            this.colCompletedTime,
            this.colReceivedJobPrinter,
            this.colExecuteJobPrinter,
            this.colJobStatus,
            this.colProductMethods4Food,
            this.colId,
            this.colOrderFoodId,
            this.colIsServing,
            this.colIsHurried,
            this.colIsReturnSale,
            this.colOrdererId,
            this.colOrdererNo,
            this.colOrdererName,
            this.colArrangedTableId,
            this.colNumberOfPerson,
            this.colDiningTableId,
            this.colMealCaptainsOrderId,
            this.colCaptainsOrderId,
            this.colCaptainsOrderName,
            this.colJobIdentity,
            this.colPageNumber,
            this.coltransfertime,
            this.colFoodTypeId,
            this.colFoodTypeName,
            this.colFoodId,
            this.colSpecification,
            this.colPrice,
            this.colQuantity,
            this.colAvoidCertains4Food,
            this.colTastes4Food,
            this.colComment4Food,
            this.colAvoidCertains4Table,
            this.colTastes4Table,
            this.colComment4Table,
            this.colPrintedPageNumber,
            this.colSerialNo,
            this.colOrderFoodCategory,
            this.colIsServed});
            this.dgvFoodPrint.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvFoodPrint.GridControl = this.gcFoodPrint;
            this.dgvFoodPrint.Name = "dgvFoodPrint";
            this.dgvFoodPrint.OptionsView.ColumnAutoWidth = false;
            this.dgvFoodPrint.OptionsView.ShowGroupPanel = false;
            // 
            // colFoodNo
            // 
            this.colFoodNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFoodNo.Caption = "菜例编号";
            this.colFoodNo.FieldName = "FoodNo";
            this.colFoodNo.Name = "colFoodNo";
            this.colFoodNo.OptionsColumn.AllowEdit = false;
            this.colFoodNo.Visible = true;
            this.colFoodNo.VisibleIndex = 0;
            this.colFoodNo.Width = 86;
            // 
            // colFoodName
            // 
            this.colFoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFoodName.Caption = "菜例名称";
            this.colFoodName.FieldName = "FoodName";
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.OptionsColumn.AllowEdit = false;
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 1;
            this.colFoodName.Width = 130;
            // 
            // colDiningTableNo
            // 
            this.colDiningTableNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiningTableNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiningTableNo.Caption = "台位编号";
            this.colDiningTableNo.FieldName = "DiningTableNo";
            this.colDiningTableNo.Name = "colDiningTableNo";
            this.colDiningTableNo.OptionsColumn.AllowEdit = false;
            this.colDiningTableNo.Visible = true;
            this.colDiningTableNo.VisibleIndex = 3;
            this.colDiningTableNo.Width = 73;
            // 
            // colDiningTableName
            // 
            this.colDiningTableName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiningTableName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiningTableName.Caption = "台位名称";
            this.colDiningTableName.FieldName = "DiningTableName";
            this.colDiningTableName.Name = "colDiningTableName";
            this.colDiningTableName.OptionsColumn.AllowEdit = false;
            this.colDiningTableName.Visible = true;
            this.colDiningTableName.VisibleIndex = 4;
            this.colDiningTableName.Width = 116;
            // 
            // OrderFormId
            // 
            this.OrderFormId.FieldName = "OrderFormId";
            this.OrderFormId.Name = "OrderFormId";
            // 
            // OrderFormType
            // 
            this.OrderFormType.AppearanceHeader.Options.UseTextOptions = true;
            this.OrderFormType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderFormType.Caption = "单据类型";
            this.OrderFormType.FieldName = "OrderFormType";
            this.OrderFormType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.OrderFormType.Name = "OrderFormType";
            this.OrderFormType.OptionsColumn.AllowEdit = false;
            this.OrderFormType.Visible = true;
            this.OrderFormType.VisibleIndex = 2;
            this.OrderFormType.Width = 97;
            // 
            // colIsCompleted
            // 
            this.colIsCompleted.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsCompleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCompleted.Caption = "打印完成";
            this.colIsCompleted.FieldName = "IsCompleted";
            this.colIsCompleted.Name = "colIsCompleted";
            this.colIsCompleted.OptionsColumn.AllowEdit = false;
            this.colIsCompleted.Visible = true;
            this.colIsCompleted.VisibleIndex = 7;
            this.colIsCompleted.Width = 79;
            // 
            // colIsTransferred
            // 
            this.colIsTransferred.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsTransferred.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsTransferred.Caption = "打印转移";
            this.colIsTransferred.FieldName = "IsTransferred";
            this.colIsTransferred.Name = "colIsTransferred";
            this.colIsTransferred.OptionsColumn.AllowEdit = false;
            this.colIsTransferred.Visible = true;
            this.colIsTransferred.VisibleIndex = 6;
            this.colIsTransferred.Width = 76;
            // 
            // colReceivedTime
            // 
            this.colReceivedTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceivedTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceivedTime.Caption = "提交时间";
            this.colReceivedTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colReceivedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceivedTime.FieldName = "ReceivedTime";
            this.colReceivedTime.Name = "colReceivedTime";
            this.colReceivedTime.OptionsColumn.AllowEdit = false;
            this.colReceivedTime.Visible = true;
            this.colReceivedTime.VisibleIndex = 8;
            this.colReceivedTime.Width = 128;
            // 
            // colCompletedTime
            // 
            this.colCompletedTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colCompletedTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCompletedTime.Caption = "完成时间";
            this.colCompletedTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompletedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompletedTime.FieldName = "CompletedTime";
            this.colCompletedTime.Name = "colCompletedTime";
            this.colCompletedTime.OptionsColumn.AllowEdit = false;
            this.colCompletedTime.Visible = true;
            this.colCompletedTime.VisibleIndex = 9;
            this.colCompletedTime.Width = 130;
            // 
            // colReceivedJobPrinter
            // 
            this.colReceivedJobPrinter.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceivedJobPrinter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceivedJobPrinter.Caption = "原始打印机";
            this.colReceivedJobPrinter.FieldName = "ReceivedJobPrinter";
            this.colReceivedJobPrinter.Name = "colReceivedJobPrinter";
            this.colReceivedJobPrinter.OptionsColumn.AllowEdit = false;
            this.colReceivedJobPrinter.Visible = true;
            this.colReceivedJobPrinter.VisibleIndex = 10;
            this.colReceivedJobPrinter.Width = 96;
            // 
            // colExecuteJobPrinter
            // 
            this.colExecuteJobPrinter.AppearanceHeader.Options.UseTextOptions = true;
            this.colExecuteJobPrinter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExecuteJobPrinter.Caption = "执行打印机";
            this.colExecuteJobPrinter.FieldName = "ExecuteJobPrinter";
            this.colExecuteJobPrinter.Name = "colExecuteJobPrinter";
            this.colExecuteJobPrinter.OptionsColumn.AllowEdit = false;
            this.colExecuteJobPrinter.Visible = true;
            this.colExecuteJobPrinter.VisibleIndex = 11;
            this.colExecuteJobPrinter.Width = 108;
            // 
            // colJobStatus
            // 
            this.colJobStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colJobStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJobStatus.Caption = "任务状态";
            this.colJobStatus.FieldName = "JobStatus";
            this.colJobStatus.Name = "colJobStatus";
            this.colJobStatus.OptionsColumn.AllowEdit = false;
            this.colJobStatus.Visible = true;
            this.colJobStatus.VisibleIndex = 5;
            this.colJobStatus.Width = 103;
            // 
            // colProductMethods4Food
            // 
            this.colProductMethods4Food.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductMethods4Food.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductMethods4Food.Caption = "打印机状态";
            this.colProductMethods4Food.FieldName = "ProductMethods4Food";
            this.colProductMethods4Food.Name = "colProductMethods4Food";
            this.colProductMethods4Food.OptionsColumn.AllowEdit = false;
            this.colProductMethods4Food.Visible = true;
            this.colProductMethods4Food.VisibleIndex = 12;
            this.colProductMethods4Food.Width = 120;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colOrderFoodId
            // 
            this.colOrderFoodId.FieldName = "OrderFoodId";
            this.colOrderFoodId.Name = "colOrderFoodId";
            // 
            // colIsServing
            // 
            this.colIsServing.FieldName = "IsServing";
            this.colIsServing.Name = "colIsServing";
            this.colIsServing.OptionsFilter.AllowFilter = false;
            // 
            // colIsHurried
            // 
            this.colIsHurried.FieldName = "IsHurried";
            this.colIsHurried.Name = "colIsHurried";
            // 
            // colIsReturnSale
            // 
            this.colIsReturnSale.FieldName = "IsReturnSale";
            this.colIsReturnSale.Name = "colIsReturnSale";
            // 
            // colOrdererId
            // 
            this.colOrdererId.FieldName = "OrdererId";
            this.colOrdererId.Name = "colOrdererId";
            // 
            // colOrdererNo
            // 
            this.colOrdererNo.FieldName = "OrdererNo";
            this.colOrdererNo.Name = "colOrdererNo";
            // 
            // colOrdererName
            // 
            this.colOrdererName.FieldName = "OrdererName";
            this.colOrdererName.Name = "colOrdererName";
            // 
            // colArrangedTableId
            // 
            this.colArrangedTableId.FieldName = "ArrangedTableId";
            this.colArrangedTableId.Name = "colArrangedTableId";
            // 
            // colNumberOfPerson
            // 
            this.colNumberOfPerson.FieldName = "NumberOfPerson";
            this.colNumberOfPerson.Name = "colNumberOfPerson";
            // 
            // colDiningTableId
            // 
            this.colDiningTableId.FieldName = "DiningTableId";
            this.colDiningTableId.Name = "colDiningTableId";
            // 
            // colMealCaptainsOrderId
            // 
            this.colMealCaptainsOrderId.FieldName = "MealCaptainsOrderId";
            this.colMealCaptainsOrderId.Name = "colMealCaptainsOrderId";
            // 
            // colCaptainsOrderId
            // 
            this.colCaptainsOrderId.FieldName = "CaptainsOrderId";
            this.colCaptainsOrderId.Name = "colCaptainsOrderId";
            // 
            // colCaptainsOrderName
            // 
            this.colCaptainsOrderName.FieldName = "CaptainsOrderName";
            this.colCaptainsOrderName.Name = "colCaptainsOrderName";
            // 
            // colJobIdentity
            // 
            this.colJobIdentity.FieldName = "JobIdentity";
            this.colJobIdentity.Name = "colJobIdentity";
            // 
            // colPageNumber
            // 
            this.colPageNumber.FieldName = "PageNumber";
            this.colPageNumber.Name = "colPageNumber";
            // 
            // coltransfertime
            // 
            this.coltransfertime.FieldName = "transfertime";
            this.coltransfertime.Name = "coltransfertime";
            // 
            // colFoodTypeId
            // 
            this.colFoodTypeId.FieldName = "FoodTypeId";
            this.colFoodTypeId.Name = "colFoodTypeId";
            // 
            // colFoodTypeName
            // 
            this.colFoodTypeName.FieldName = "FoodTypeName";
            this.colFoodTypeName.Name = "colFoodTypeName";
            // 
            // colFoodId
            // 
            this.colFoodId.FieldName = "FoodId";
            this.colFoodId.Name = "colFoodId";
            // 
            // colSpecification
            // 
            this.colSpecification.FieldName = "Specification";
            this.colSpecification.Name = "colSpecification";
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            // 
            // colAvoidCertains4Food
            // 
            this.colAvoidCertains4Food.FieldName = "AvoidCertains4Food";
            this.colAvoidCertains4Food.Name = "colAvoidCertains4Food";
            // 
            // colTastes4Food
            // 
            this.colTastes4Food.FieldName = "Tastes4Food";
            this.colTastes4Food.Name = "colTastes4Food";
            // 
            // colComment4Food
            // 
            this.colComment4Food.FieldName = "Comment4Food";
            this.colComment4Food.Name = "colComment4Food";
            // 
            // colAvoidCertains4Table
            // 
            this.colAvoidCertains4Table.FieldName = "AvoidCertains4Table";
            this.colAvoidCertains4Table.Name = "colAvoidCertains4Table";
            // 
            // colTastes4Table
            // 
            this.colTastes4Table.FieldName = "Tastes4Table";
            this.colTastes4Table.Name = "colTastes4Table";
            // 
            // colComment4Table
            // 
            this.colComment4Table.FieldName = "Comment4Table";
            this.colComment4Table.Name = "colComment4Table";
            // 
            // colPrintedPageNumber
            // 
            this.colPrintedPageNumber.FieldName = "PrintedPageNumber";
            this.colPrintedPageNumber.Name = "colPrintedPageNumber";
            // 
            // colSerialNo
            // 
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            // 
            // colOrderFoodCategory
            // 
            this.colOrderFoodCategory.FieldName = "OrderFoodCategory";
            this.colOrderFoodCategory.Name = "colOrderFoodCategory";
            // 
            // colIsServed
            // 
            this.colIsServed.FieldName = "IsServed";
            this.colIsServed.Name = "colIsServed";
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtListBoxEmployee);
            this.sGroupBoxEx1.Controls.Add(this.txtListboxTable);
            this.sGroupBoxEx1.Controls.Add(this.txtListboxFood);
            this.sGroupBoxEx1.Controls.Add(this.DTEnd);
            this.sGroupBoxEx1.Controls.Add(this.DTbegin);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.btnRePrintAll);
            this.sGroupBoxEx1.Controls.Add(this.btnRePrintSingle);
            this.sGroupBoxEx1.Controls.Add(this.btnQuery);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sGroupBoxEx2);
            this.sGroupBoxEx1.Controls.Add(this.sGroupBoxEx3);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(1019, 108);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.Text = "查询条件";
            // 
            // txtListBoxEmployee
            // 
            this.txtListBoxEmployee.EditValue = "";
            this.txtListBoxEmployee.Location = new System.Drawing.Point(765, 26);
            this.txtListBoxEmployee.Name = "txtListBoxEmployee";
            this.txtListBoxEmployee.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtListBoxEmployee.Properties.Appearance.Options.UseFont = true;
            this.txtListBoxEmployee.Properties.AutoHeight = false;
            this.txtListBoxEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtListBoxEmployee.Properties.DataSource = this.employeesDataTableBindingSource;
            this.txtListBoxEmployee.Properties.DisplayMember = "EmployeeName";
            this.txtListBoxEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtListBoxEmployee.Properties.ValueMember = "EmployeeNo";
            this.txtListBoxEmployee.Properties.View = this.gridView3;
            this.txtListBoxEmployee.Size = new System.Drawing.Size(141, 24);
            this.txtListBoxEmployee.TabIndex = 21;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "编号";
            this.gridColumn7.FieldName = "EmployeeNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "名称";
            this.gridColumn8.FieldName = "EmployeeName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "助记码";
            this.gridColumn9.FieldName = "Spell";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // txtListboxTable
            // 
            this.txtListboxTable.EditValue = "";
            this.txtListboxTable.Location = new System.Drawing.Point(381, 26);
            this.txtListboxTable.Name = "txtListboxTable";
            this.txtListboxTable.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtListboxTable.Properties.Appearance.Options.UseFont = true;
            this.txtListboxTable.Properties.AutoHeight = false;
            this.txtListboxTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtListboxTable.Properties.DataSource = this.diningTablesDataTableBindingSource;
            this.txtListboxTable.Properties.DisplayMember = "DiningTableName";
            this.txtListboxTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtListboxTable.Properties.ValueMember = "DiningTableNo";
            this.txtListboxTable.Properties.View = this.gridView2;
            this.txtListboxTable.Size = new System.Drawing.Size(141, 24);
            this.txtListboxTable.TabIndex = 20;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "编号";
            this.gridColumn4.FieldName = "DiningTableNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "名称";
            this.gridColumn5.FieldName = "DiningTableName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "助记码";
            this.gridColumn6.FieldName = "Spell";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // txtListboxFood
            // 
            this.txtListboxFood.EditValue = "";
            this.txtListboxFood.Location = new System.Drawing.Point(568, 26);
            this.txtListboxFood.Name = "txtListboxFood";
            this.txtListboxFood.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtListboxFood.Properties.Appearance.Options.UseFont = true;
            this.txtListboxFood.Properties.AutoHeight = false;
            this.txtListboxFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtListboxFood.Properties.DataSource = this.foodsDataTableBindingSource;
            this.txtListboxFood.Properties.DisplayMember = "FoodName";
            this.txtListboxFood.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtListboxFood.Properties.ValueMember = "Id";
            this.txtListboxFood.Properties.View = this.gridView1;
            this.txtListboxFood.Size = new System.Drawing.Size(141, 24);
            this.txtListboxFood.TabIndex = 19;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "FoodNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "名称";
            this.gridColumn2.FieldName = "FoodName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "助记码";
            this.gridColumn3.FieldName = "Spell";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // DTEnd
            // 
            this.DTEnd.EditValue = new System.DateTime(2018, 6, 22, 0, 0, 0, 0);
            this.DTEnd.Location = new System.Drawing.Point(214, 26);
            this.DTEnd.Name = "DTEnd";
            this.DTEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DTEnd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DTEnd.Properties.Appearance.Options.UseFont = true;
            this.DTEnd.Properties.AutoHeight = false;
            this.DTEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTEnd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.DTEnd.Properties.CalendarTimeProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.DTEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTEnd.Properties.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.DTEnd.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTEnd.Properties.NullDate = new System.DateTime(2018, 6, 22, 14, 7, 33, 80);
            this.DTEnd.Size = new System.Drawing.Size(120, 22);
            this.DTEnd.TabIndex = 18;
            // 
            // DTbegin
            // 
            this.DTbegin.EditValue = new System.DateTime(2018, 9, 20, 0, 0, 0, 0);
            this.DTbegin.Location = new System.Drawing.Point(54, 26);
            this.DTbegin.Name = "DTbegin";
            this.DTbegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DTbegin.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DTbegin.Properties.Appearance.Options.UseFont = true;
            this.DTbegin.Properties.AutoHeight = false;
            this.DTbegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTbegin.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.DTbegin.Properties.CalendarTimeProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.DTbegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTbegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTbegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTbegin.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTbegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTbegin.Properties.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.DTbegin.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTbegin.Properties.NullDate = new System.DateTime(2018, 6, 22, 14, 7, 33, 80);
            this.DTbegin.Size = new System.Drawing.Size(120, 22);
            this.DTbegin.TabIndex = 17;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx8.Location = new System.Drawing.Point(301, 70);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx8.TabIndex = 8;
            this.sLabelEx8.Text = "完成状况";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx5.Location = new System.Drawing.Point(8, 70);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(48, 12);
            this.sLabelEx5.TabIndex = 6;
            this.sLabelEx5.Text = "转移状况";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx4.Location = new System.Drawing.Point(715, 32);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(36, 12);
            this.sLabelEx4.TabIndex = 16;
            this.sLabelEx4.Text = "点菜员";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx3.Location = new System.Drawing.Point(533, 32);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx3.TabIndex = 14;
            this.sLabelEx3.Text = "菜例";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx1.Location = new System.Drawing.Point(351, 32);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx1.TabIndex = 12;
            this.sLabelEx1.Text = "台位";
            // 
            // btnRePrintAll
            // 
            this.btnRePrintAll.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRePrintAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRePrintAll.Appearance.Options.UseFont = true;
            this.btnRePrintAll.Appearance.Options.UseForeColor = true;
            this.btnRePrintAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRePrintAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRePrintAll.Location = new System.Drawing.Point(804, 66);
            this.btnRePrintAll.Name = "btnRePrintAll";
            this.btnRePrintAll.Size = new System.Drawing.Size(100, 24);
            this.btnRePrintAll.TabIndex = 11;
            this.btnRePrintAll.Text = "重新打印任务";
            this.btnRePrintAll.Click += new System.EventHandler(this.btnRePrintAll_Click);
            // 
            // btnRePrintSingle
            // 
            this.btnRePrintSingle.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRePrintSingle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRePrintSingle.Appearance.Options.UseFont = true;
            this.btnRePrintSingle.Appearance.Options.UseForeColor = true;
            this.btnRePrintSingle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRePrintSingle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRePrintSingle.Location = new System.Drawing.Point(695, 66);
            this.btnRePrintSingle.Name = "btnRePrintSingle";
            this.btnRePrintSingle.Size = new System.Drawing.Size(103, 24);
            this.btnRePrintSingle.TabIndex = 10;
            this.btnRePrintSingle.Text = "重新打印";
            this.btnRePrintSingle.Click += new System.EventHandler(this.btnRePrintSingle_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.Appearance.Options.UseFont = true;
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnQuery.Location = new System.Drawing.Point(589, 66);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(103, 24);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx7.Location = new System.Drawing.Point(182, 32);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx7.TabIndex = 3;
            this.sLabelEx7.Text = "----";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx6.Location = new System.Drawing.Point(8, 32);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "时间";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.rbUnTransfer);
            this.sGroupBoxEx2.Controls.Add(this.rbTransfer);
            this.sGroupBoxEx2.Controls.Add(this.rbTransferAll);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(66, 57);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(215, 35);
            this.sGroupBoxEx2.TabIndex = 6;
            // 
            // rbUnTransfer
            // 
            this.rbUnTransfer.AutoSize = true;
            this.rbUnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.rbUnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbUnTransfer.Location = new System.Drawing.Point(135, 10);
            this.rbUnTransfer.Name = "rbUnTransfer";
            this.rbUnTransfer.Size = new System.Drawing.Size(60, 18);
            this.rbUnTransfer.TabIndex = 2;
            this.rbUnTransfer.Text = "未转移";
            this.rbUnTransfer.UseVisualStyleBackColor = true;
            // 
            // rbTransfer
            // 
            this.rbTransfer.AutoSize = true;
            this.rbTransfer.BackColor = System.Drawing.Color.Transparent;
            this.rbTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTransfer.Location = new System.Drawing.Point(73, 12);
            this.rbTransfer.Name = "rbTransfer";
            this.rbTransfer.Size = new System.Drawing.Size(48, 18);
            this.rbTransfer.TabIndex = 1;
            this.rbTransfer.Text = "转移";
            this.rbTransfer.UseVisualStyleBackColor = true;
            // 
            // rbTransferAll
            // 
            this.rbTransferAll.AutoSize = true;
            this.rbTransferAll.BackColor = System.Drawing.Color.Transparent;
            this.rbTransferAll.Checked = true;
            this.rbTransferAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTransferAll.Location = new System.Drawing.Point(7, 12);
            this.rbTransferAll.Name = "rbTransferAll";
            this.rbTransferAll.Size = new System.Drawing.Size(48, 18);
            this.rbTransferAll.TabIndex = 2;
            this.rbTransferAll.TabStop = true;
            this.rbTransferAll.Text = "全部";
            this.rbTransferAll.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.rbComplete);
            this.sGroupBoxEx3.Controls.Add(this.rbUnComplete);
            this.sGroupBoxEx3.Controls.Add(this.rbCompleteAll);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(358, 57);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(215, 35);
            this.sGroupBoxEx3.TabIndex = 7;
            // 
            // rbComplete
            // 
            this.rbComplete.AutoSize = true;
            this.rbComplete.BackColor = System.Drawing.Color.Transparent;
            this.rbComplete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbComplete.Location = new System.Drawing.Point(69, 12);
            this.rbComplete.Name = "rbComplete";
            this.rbComplete.Size = new System.Drawing.Size(48, 18);
            this.rbComplete.TabIndex = 1;
            this.rbComplete.Text = "完成";
            this.rbComplete.UseVisualStyleBackColor = true;
            // 
            // rbUnComplete
            // 
            this.rbUnComplete.AutoSize = true;
            this.rbUnComplete.BackColor = System.Drawing.Color.Transparent;
            this.rbUnComplete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbUnComplete.Location = new System.Drawing.Point(131, 12);
            this.rbUnComplete.Name = "rbUnComplete";
            this.rbUnComplete.Size = new System.Drawing.Size(60, 18);
            this.rbUnComplete.TabIndex = 2;
            this.rbUnComplete.Text = "未完成";
            this.rbUnComplete.UseVisualStyleBackColor = true;
            // 
            // rbCompleteAll
            // 
            this.rbCompleteAll.AutoSize = true;
            this.rbCompleteAll.BackColor = System.Drawing.Color.Transparent;
            this.rbCompleteAll.Checked = true;
            this.rbCompleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCompleteAll.Location = new System.Drawing.Point(7, 12);
            this.rbCompleteAll.Name = "rbCompleteAll";
            this.rbCompleteAll.Size = new System.Drawing.Size(48, 18);
            this.rbCompleteAll.TabIndex = 0;
            this.rbCompleteAll.TabStop = true;
            this.rbCompleteAll.Text = "全部";
            this.rbCompleteAll.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage3.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPage3.Controls.Add(this.gcPrinterLog);
            this.tabPage3.Controls.Add(this.sGroupBoxEx4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1025, 613);
            this.tabPage3.Text = "打印机状态历史记录";
            // 
            // gcPrinterLog
            // 
            this.gcPrinterLog.DataSource = this.bindingSource2;
            this.gcPrinterLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrinterLog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrinterLog.Location = new System.Drawing.Point(3, 73);
            this.gcPrinterLog.MainView = this.dgvPrinterLog;
            this.gcPrinterLog.Name = "gcPrinterLog";
            this.gcPrinterLog.Size = new System.Drawing.Size(1019, 537);
            this.gcPrinterLog.TabIndex = 5;
            this.gcPrinterLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPrinterLog});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.ProductionDataSet.PrinterLogDataTable);
            // 
            // dgvPrinterLog
            // 
            this.dgvPrinterLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid1,
            this.colLogTime,
            this.colPrinterName,
            this.colPrinterModel,
            this.colPrinterIp,
            this.colpreviousPrinterStatus,
            this.colCurrentPrinterStatus});
            this.dgvPrinterLog.GridControl = this.gcPrinterLog;
            this.dgvPrinterLog.Name = "dgvPrinterLog";
            this.dgvPrinterLog.OptionsView.ColumnAutoWidth = false;
            this.dgvPrinterLog.OptionsView.ShowGroupPanel = false;
            // 
            // colid1
            // 
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            // 
            // colLogTime
            // 
            this.colLogTime.Caption = "日志时间";
            this.colLogTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colLogTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogTime.FieldName = "LogTime";
            this.colLogTime.Name = "colLogTime";
            this.colLogTime.OptionsColumn.AllowEdit = false;
            this.colLogTime.Visible = true;
            this.colLogTime.VisibleIndex = 0;
            this.colLogTime.Width = 143;
            // 
            // colPrinterName
            // 
            this.colPrinterName.Caption = "打印机名称";
            this.colPrinterName.FieldName = "PrinterName";
            this.colPrinterName.Name = "colPrinterName";
            this.colPrinterName.OptionsColumn.AllowEdit = false;
            this.colPrinterName.Visible = true;
            this.colPrinterName.VisibleIndex = 1;
            this.colPrinterName.Width = 148;
            // 
            // colPrinterModel
            // 
            this.colPrinterModel.FieldName = "PrinterModel";
            this.colPrinterModel.Name = "colPrinterModel";
            this.colPrinterModel.OptionsColumn.AllowEdit = false;
            // 
            // colPrinterIp
            // 
            this.colPrinterIp.Caption = "打印机IP";
            this.colPrinterIp.FieldName = "PrinterIp";
            this.colPrinterIp.Name = "colPrinterIp";
            this.colPrinterIp.OptionsColumn.AllowEdit = false;
            this.colPrinterIp.Visible = true;
            this.colPrinterIp.VisibleIndex = 2;
            this.colPrinterIp.Width = 112;
            // 
            // colpreviousPrinterStatus
            // 
            this.colpreviousPrinterStatus.Caption = "上一工作状态";
            this.colpreviousPrinterStatus.FieldName = "previousPrinterStatus";
            this.colpreviousPrinterStatus.Name = "colpreviousPrinterStatus";
            this.colpreviousPrinterStatus.OptionsColumn.AllowEdit = false;
            this.colpreviousPrinterStatus.Visible = true;
            this.colpreviousPrinterStatus.VisibleIndex = 3;
            this.colpreviousPrinterStatus.Width = 207;
            // 
            // colCurrentPrinterStatus
            // 
            this.colCurrentPrinterStatus.Caption = "当前工作状态";
            this.colCurrentPrinterStatus.FieldName = "CurrentPrinterStatus";
            this.colCurrentPrinterStatus.Name = "colCurrentPrinterStatus";
            this.colCurrentPrinterStatus.OptionsColumn.AllowEdit = false;
            this.colCurrentPrinterStatus.Visible = true;
            this.colCurrentPrinterStatus.VisibleIndex = 4;
            this.colCurrentPrinterStatus.Width = 284;
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.dtLogEnd);
            this.sGroupBoxEx4.Controls.Add(this.dtLogBegin);
            this.sGroupBoxEx4.Controls.Add(this.lbPrinterName);
            this.sGroupBoxEx4.Controls.Add(this.cbPrinterName);
            this.sGroupBoxEx4.Controls.Add(this.sButtonEx3);
            this.sGroupBoxEx4.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx4.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx4.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(1019, 70);
            this.sGroupBoxEx4.TabIndex = 3;
            this.sGroupBoxEx4.Text = "查询条件";
            // 
            // dtLogEnd
            // 
            this.dtLogEnd.EditValue = new System.DateTime(2018, 6, 22, 0, 0, 0, 0);
            this.dtLogEnd.Location = new System.Drawing.Point(216, 33);
            this.dtLogEnd.Name = "dtLogEnd";
            this.dtLogEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtLogEnd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtLogEnd.Properties.Appearance.Options.UseFont = true;
            this.dtLogEnd.Properties.AutoHeight = false;
            this.dtLogEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogEnd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dtLogEnd.Properties.CalendarTimeProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dtLogEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtLogEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtLogEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtLogEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtLogEnd.Properties.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.dtLogEnd.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtLogEnd.Properties.NullDate = new System.DateTime(2018, 6, 22, 14, 7, 33, 80);
            this.dtLogEnd.Size = new System.Drawing.Size(129, 22);
            this.dtLogEnd.TabIndex = 20;
            // 
            // dtLogBegin
            // 
            this.dtLogBegin.EditValue = new System.DateTime(2018, 6, 22, 0, 0, 0, 0);
            this.dtLogBegin.Location = new System.Drawing.Point(51, 33);
            this.dtLogBegin.Name = "dtLogBegin";
            this.dtLogBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtLogBegin.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtLogBegin.Properties.Appearance.Options.UseFont = true;
            this.dtLogBegin.Properties.AutoHeight = false;
            this.dtLogBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogBegin.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dtLogBegin.Properties.CalendarTimeProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dtLogBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtLogBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtLogBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtLogBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtLogBegin.Properties.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.dtLogBegin.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtLogBegin.Properties.NullDate = new System.DateTime(2018, 6, 22, 14, 7, 33, 80);
            this.dtLogBegin.Size = new System.Drawing.Size(126, 22);
            this.dtLogBegin.TabIndex = 19;
            // 
            // lbPrinterName
            // 
            this.lbPrinterName.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPrinterName.Location = new System.Drawing.Point(372, 38);
            this.lbPrinterName.Name = "lbPrinterName";
            this.lbPrinterName.Size = new System.Drawing.Size(36, 12);
            this.lbPrinterName.TabIndex = 11;
            this.lbPrinterName.Text = "打印机";
            // 
            // cbPrinterName
            // 
            this.cbPrinterName.Location = new System.Drawing.Point(423, 33);
            this.cbPrinterName.Name = "cbPrinterName";
            this.cbPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterName.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbPrinterName.Size = new System.Drawing.Size(193, 20);
            this.cbPrinterName.TabIndex = 10;
            // 
            // sButtonEx3
            // 
            this.sButtonEx3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sButtonEx3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sButtonEx3.Appearance.Options.UseFont = true;
            this.sButtonEx3.Appearance.Options.UseForeColor = true;
            this.sButtonEx3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sButtonEx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx3.Location = new System.Drawing.Point(705, 33);
            this.sButtonEx3.Name = "sButtonEx3";
            this.sButtonEx3.Size = new System.Drawing.Size(103, 24);
            this.sButtonEx3.TabIndex = 9;
            this.sButtonEx3.Text = "查询(&Q)";
            this.sButtonEx3.Click += new System.EventHandler(this.sButtonEx3_Click);
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx14.Location = new System.Drawing.Point(182, 39);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx14.TabIndex = 3;
            this.sLabelEx14.Text = "----";
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sLabelEx15.Location = new System.Drawing.Point(8, 39);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(24, 12);
            this.sLabelEx15.TabIndex = 0;
            this.sLabelEx15.Text = "时间";
            // 
            // timerSocket
            // 
            this.timerSocket.Interval = 3000;
            this.timerSocket.Tick += new System.EventHandler(this.timerSocket_Tick);
            // 
            // PrinterStatusTimer
            // 
            this.PrinterStatusTimer.Interval = 1000;
            this.PrinterStatusTimer.Tick += new System.EventHandler(this.PrinterStatusTimer_Tick);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(404, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(96, 18);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // FrmCookPrintMainV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1349, 748);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.treeViewPrint);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCookPrintMainV2";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "后厨打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmManagementMain_Load);
            this.Resize += new System.EventHandler(this.frmKitChen_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.foodsPrintListDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodsDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diningTablesDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTopFill)).EndInit();
            this.panelTopFill.ResumeLayout(false);
            this.panelTopFill.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sPanelEx1)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            this.sPanelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFoodPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoodPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx1)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtListBoxEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListboxTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListboxFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTbegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTbegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx2)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx3)).EndInit();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrinterLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinterLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBoxEx4)).EndInit();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.sGroupBoxEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.TreeView treeViewPrint;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 运行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.BindingSource diningTablesDataTableBindingSource;
        private System.Windows.Forms.BindingSource foodsDataTableBindingSource;
        private System.Windows.Forms.BindingSource employeesDataTableBindingSource;
        private System.Windows.Forms.BindingSource foodsPrintListDataTableBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelTopFill;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraEditors.PanelControl sPanelEx1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl sLabelEx2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraEditors.GroupControl sGroupBoxEx1;
        private DevExpress.XtraEditors.LabelControl sLabelEx8;
        private DevExpress.XtraEditors.LabelControl sLabelEx5;
        private DevExpress.XtraEditors.LabelControl sLabelEx4;
        private DevExpress.XtraEditors.LabelControl sLabelEx3;
        private DevExpress.XtraEditors.LabelControl sLabelEx1;
        private DevExpress.XtraEditors.SimpleButton btnRePrintAll;
        private DevExpress.XtraEditors.SimpleButton btnRePrintSingle;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl sLabelEx7;
        private DevExpress.XtraEditors.LabelControl sLabelEx6;
        private DevExpress.XtraEditors.GroupControl sGroupBoxEx2;
        private System.Windows.Forms.RadioButton rbUnTransfer;
        private System.Windows.Forms.RadioButton rbTransfer;
        private System.Windows.Forms.RadioButton rbTransferAll;
        private DevExpress.XtraEditors.GroupControl sGroupBoxEx3;
        private System.Windows.Forms.RadioButton rbComplete;
        private System.Windows.Forms.RadioButton rbUnComplete;
        private System.Windows.Forms.RadioButton rbCompleteAll;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ImageList TreeViewImageList;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.LabelControl label5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private DevExpress.XtraEditors.LabelControl label3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Timer timerSocket;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.GroupControl sGroupBoxEx4;
        private DevExpress.XtraEditors.SimpleButton sButtonEx3;
        private DevExpress.XtraEditors.LabelControl sLabelEx14;
        private DevExpress.XtraEditors.LabelControl sLabelEx15;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraEditors.LabelControl lbPrinterName;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterName;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripButton tsbClearBlockTask;
        private System.Windows.Forms.ToolStripButton tsbSetUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbOldPrinterV2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsbStop;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.ToolStripButton tsbRun;
        private System.Windows.Forms.Timer PrinterStatusTimer;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraGrid.GridControl gcFoodPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFoodPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderFoodId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsServing;
        private DevExpress.XtraGrid.Columns.GridColumn colIsHurried;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReturnSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdererId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdererNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdererName;
        private DevExpress.XtraGrid.Columns.GridColumn colArrangedTableId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumberOfPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colDiningTableId;
        private DevExpress.XtraGrid.Columns.GridColumn colDiningTableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDiningTableName;
        private DevExpress.XtraGrid.Columns.GridColumn colMealCaptainsOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptainsOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colCaptainsOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colJobIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colJobStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTransferred;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colPageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedTime;
        private DevExpress.XtraGrid.Columns.GridColumn coltransfertime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompletedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedJobPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colExecuteJobPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn OrderFormId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodId;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductMethods4Food;
        private DevExpress.XtraGrid.Columns.GridColumn colAvoidCertains4Food;
        private DevExpress.XtraGrid.Columns.GridColumn colTastes4Food;
        private DevExpress.XtraGrid.Columns.GridColumn colComment4Food;
        private DevExpress.XtraGrid.Columns.GridColumn colAvoidCertains4Table;
        private DevExpress.XtraGrid.Columns.GridColumn colTastes4Table;
        private DevExpress.XtraGrid.Columns.GridColumn colComment4Table;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintedPageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderFoodCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colIsServed;
        private DevExpress.XtraGrid.Columns.GridColumn OrderFormType;
        private DevExpress.XtraGrid.GridControl gcPrinterLog;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrinterLog;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterModel;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterIp;
        private DevExpress.XtraGrid.Columns.GridColumn colpreviousPrinterStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPrinterStatus;
        private DevExpress.XtraEditors.DateEdit DTbegin;
        private DevExpress.XtraEditors.DateEdit DTEnd;
        private DevExpress.XtraEditors.GridLookUpEdit txtListboxFood;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GridLookUpEdit txtListboxTable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GridLookUpEdit txtListBoxEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.DateEdit dtLogEnd;
        private DevExpress.XtraEditors.DateEdit dtLogBegin;
    }
}
