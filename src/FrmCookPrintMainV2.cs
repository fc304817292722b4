/*
 * Runs the kitchen print monitor window in one of two roles, chosen once at load by comparing this
 * computer's name with the configured print server name. On the print server it starts the task
 * resolver, builds one PrinterControlV2 per configured printer in flowLayoutPanel1 and a matching
 * tree node, and answers every socket client with a "name,status!" list. On any other computer it
 * builds the same tree and controls, then polls the server every 3 seconds with timerSocket and
 * recolors the tree icons from each reply. Closing only hides the window to the tray; the toolbar
 * exit and the tray exit unhook that handler before they really close. The second and third tabs
 * query the food print history and the printer status log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Obneza.Common;
using Obneza.CommonBase;
using Obneza.Empowerment;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using static Obneza.HsHotelDAL.EmpowermentDataSet;
using static Obneza.HsHotelDAL.MealDAL.AreasManageDataSet;
using static Obneza.HsHotelDAL.MealDAL.FoodDataSet;
using static Obneza.HsHotelDAL.MealDAL.ProductionDataSet;
using Obneza.Meal.ProductionV2.Properties;
using static Obneza.HsHotelDAL.MealDAL.NewProductionDataSet;
using Obneza.Meal.ProductionV2;
using RegisterModule;



namespace Obneza.Meal.ProductionV2
{
    public partial class FrmCookPrintMainV2 : XtraForm
    {
        //当前的权限
        private const string PERMIT = "MealFoodsPrintManagement";
        //系统的权限
        private Empower empower = new Empower();

        /// <summary>
        /// View mode for the printer controls. 1 stretches each control to the panel width minus 30
        /// and follows form resizes; 2 gives every control a fixed width of 245 so they flow side
        /// by side.
        /// </summary>
        private int DisPlayMode = 1;

        /// <summary>
        /// Shared data access object for the history and log queries, reprints, the stop log row
        /// and the unprinted task lookup.
        /// </summary>
        private OrderFoodsPrint orderfoodsprint = new OrderFoodsPrint();

        /// <summary>
        /// Result of the last history query; it is rebound to the grid by btnQuery_Click and by
        /// tabControl1_SelectedPageChanged.
        /// </summary>
        private FoodsPrintListDataTable foodsprintlisttable;
        private FoodsPrintListRow foodsprintlistrow;
        /// <summary>
        /// Order form settings loaded the first time the history tab opens; createDictionary turns
        /// them into orderFormDictionary.
        /// </summary>
        private Production_FoodPrintOrderFormSettingsDataTable foodprintorderformDT;
        /// <summary>
        /// Holder for the "all" row that CreateNewTableRow appends to the dining table lookup.
        /// </summary>
        private DiningTablesRow DTRow;
        private FoodsRow foodsrow;
        private EmployeesRow employeeRow;
        private DataTable dt = new DataTable();
        private ServiceController servicecontroller = new ServiceController("PrintFoodsSrv");
        private ServiceController m_FoodPrintSrvController;
        //创建DiningTable对象
        private DiningTable m_diningtable = new DiningTable();
        //定义DiningTable结果集
        private DiningTablesDataTable DTTable = new DiningTablesDataTable();
        //定义Foods结果集
        private FoodsDataTable foodsdatatable = new FoodsDataTable();
        //创建Food对象
        private Food food = new Food();
        //创建Employee对象
        private Employee employee = new Employee();
        //定义Employee结果集
        private EmployeesDataTable employeesdatatable = new EmployeesDataTable();

        /// <summary>
        /// Printers read by CreateTreeViewAndPrintControl; SetCbPrinter fills the log tab's printer
        /// combo from this same table, so it must be loaded first.
        /// </summary>
        private RealPrintersRow drowUsePrinters;

        //厨打数据结果集
        private PrintersDataTable dtPrinter = new PrintersDataTable();

        private DiningTablesDataTable mDTTable = new DiningTablesDataTable();

        private DiningTable mDiningTable = new DiningTable();

        /// <summary>
        /// Splits incoming orders into print jobs; started by RunPrint, stopped by StopTask and
        /// reinitialized after format or printer settings change.
        /// </summary>
        public PrintTaskResolveV2 printTaskResolve = new PrintTaskResolveV2();

        private RealPrintersDataTable dtUsePrinters = new RealPrintersDataTable();//实际使用打印机结果集

        private NewProductionClass mNewProduction = new NewProductionClass();

        /// <summary>
        /// One PrinterInfoV2 per tree child node, rebuilt together with the controls on every
        /// CreateTreeViewAndPrintControl call.
        /// </summary>
        private List<PrinterInfoV2> mPrintInfo = new List<PrinterInfoV2>();

        /// <summary>
        /// Set in the Load handler only; it decides the socket role, which timer runs, which
        /// toolbar buttons work, and whether StopTask does anything.
        /// </summary>
        private bool mIsPrintServer;//本机是否为打印服务器

        /// <summary>
        /// Client socket, used only when this computer is not the print server; it may be replaced
        /// after the server drops the connection.
        /// </summary>
        private AsySocketsClient asyScoketsClient;

        /// <summary>
        /// Listening socket, used only on the print server.
        /// </summary>
        public AsySocketsServer asySockets;

        /// <summary>
        /// Accepted client connections keyed by their Mid, so each reply goes back to the client
        /// that sent the request.
        /// </summary>
        private Dictionary<string, AsySocketsServer> dictory = new Dictionary<string, AsySocketsServer>();

        /// <summary>
        /// True once ConnectServer has succeeded; a failed send or connect in timerSocket_Tick
        /// resets it so the next tick reconnects.
        /// </summary>
        private bool mClientConnect;//客户端是否连接成功

        /// <summary>
        /// Consecutive failed ticks; only the first one in a row shows a message, so the 3 second
        /// timer does not stack up dialogs.
        /// </summary>
        private int mClientConnectErrorCount;

        private int mPrintServerPort = 2040;

        /// <summary>
        /// 打印机日志DataTable
        /// </summary>
        private PrinterLogDataTable dtPrinterLog = new PrinterLogDataTable();

        /// <summary>
        /// Last text received on either socket role; the client receive handler stores it here for
        /// SetValue to parse on the UI thread.
        /// </summary>
        string value = string.Empty;
        /// <summary>
        /// Read-only in practice: the setter discards the assigned value and the getter returns the
        /// m_FoodPrintSrvController field.
        /// </summary>
        public ServiceController FoodPrintSrvController
        {
            get
            {
                return m_FoodPrintSrvController;
            }
            set
            {
            }
        }

        //单据Id与单据类型名称的对照
        private Dictionary<string, string> orderFormDictionary = new Dictionary<string, string>();
        /// <summary>
        /// The Closing handler is hooked here rather than in the designer so exit paths can unhook
        /// the same delegate before calling Close.
        /// </summary>
        public FrmCookPrintMainV2()
        {
            InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmManagementMain_Closing);
        }

        #region " 界面事件 "

        private void FrmManagementMain_Load(object sender, EventArgs e)
        {
            // Mono 每次重建窗口句柄（如关闭时改 ShowInTaskbar）都会再引发 Load，这里只运行一次
            this.Load -= new System.EventHandler(this.FrmManagementMain_Load);
            // The advanced printer assignment button is hidden in the designer and shown only when
            // the environment flag asks for it.
            if (MealEnvironment.IsUseOldPrinterAssign)
            {
                tsbOldPrinterV2.Visible = true;
            }
            // Both date ranges start on today, replacing the fixed dates set in the designer.
            DTbegin.EditValue = DateTime.Today;
            DTEnd.EditValue = DateTime.Today;
            dtLogBegin.EditValue = DateTime.Today;
            dtLogEnd.EditValue = DateTime.Today;
            toolStripStatusLabel1.Text = " 操作员：" + Obneza.Common.TalvoZoEnvironment.CurrentOperator.EmployeeNo + "," + Obneza.Common.TalvoZoEnvironment.CurrentOperator.EmployeeName + "  ";
            toolStripStatusLabel3.Text = " 计算机：" + Obneza.Common.TalvoZoEnvironment.ClientComputerName + "," + Obneza.Common.TalvoZoEnvironment.ClientIp + "  ";
            toolStripStatusLabel2.Text = " 提示：点菜后长时间不落单，可导致不打印，时间间隔不能超过1小时。";
            this.toolStripStatusLabel4.Text = "  版本：" + Obneza.Common.TalvoZoEnvironment.HotelsoftVersion + " ";
            // Case-insensitive name match; for example a computer named "kitchen-pc" matches a
            // configured print server "KITCHEN-PC".
            if (Obneza.Common.TalvoZoEnvironment.ClientComputerName.ToUpper() == Obneza.Common.TalvoZoEnvironment.PrintServer.ToUpper())
            {
                mIsPrintServer = true;
            }
            // The client only builds the tree and controls; the server goes through RunPrint,
            // which also starts the resolver and builds the same tree.
            if (!mIsPrintServer)
            {
                CreateTreeViewAndPrintControl();
            }
            else
            {
                RunPrint();
            }

            //如果不是打印服务器则不能设置,设置打印服务器的ip
            SetButtonEnable(mIsPrintServer);
            // Must run after the role is known: the server starts listening, the client only
            // creates its socket, which timerSocket_Tick connects later.
            CreateServerSocket(mIsPrintServer);
            Activate();
            Visible = true;
            ShowInTaskbar = true;
            // Client polls the server for printer statuses; the server instead refreshes its own
            // running state every second.
            if (!mIsPrintServer)
            {
                timerSocket.Start();
            }
            else
            {
                PrinterStatusTimer.Start();
            }

            // Overrides SetButtonEnable for these two buttons even on a client; StopTask still
            // returns at once there because mIsPrintServer is false.
            tsbRun.Enabled = false;
            tsbStop.Enabled = true;
            GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.txtListboxFood.Properties);
            GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.txtListboxTable.Properties);
            GridLookUpEditHelper.SetGridLookUpEditMoreColumnFilter(this, this.txtListBoxEmployee.Properties);

            this.notifyIcon1.Icon = Resources.运行;

            // Runs after the tree is built, because it reads dtUsePrinters, which
            // CreateTreeViewAndPrintControl loads.
            SetCbPrinter();

            if (mIsPrintServer)
            {
                //打印监视启动时打开see 监视
                if (!MealBusinessBaseInfo.IsIni)
                {
                    MealBusinessBaseInfo.IniMealBusinessBaseInfo();
                }

                // The companion see.exe is looked for next to this program's own executable and
                // started only if no process named "see" is running.
                string curPath = Process.GetCurrentProcess().MainModule.FileName;

                curPath = Path.GetDirectoryName(curPath);

                if (Process.GetProcessesByName("see").Length <= 0 && File.Exists(curPath + @"\see.exe"))
                {
                    Process.Start(curPath + @"\see.exe");
                }

            }

            // Starts the registration heartbeat thread on both roles.
            HeartBeat();
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunPrint();
        }

        /// <summary>
        /// 运行打印
        /// </summary>
        private void RunPrint()
        {
            // Clears the stored printer status list first, so InsertPrinter calls during the
            // rebuild start from an empty list.
            PrinterStatusClass.DeletePrinters();
            PrinterStatusClass.UpdatePrinterStatus("打印监控", "运行");

            // Base info is reloaded before the resolver starts so new tasks use the current
            // settings.
            ProductionBaseInfoClass.IniProductionBaseInfo();
            printTaskResolve.StartResolveTask();
            // Rebuilding disposes the old controls and starts a print task in each new one, so
            // calling RunPrint again does not leave old tasks running on old controls.
            CreateTreeViewAndPrintControl();

            tsbRun.Enabled = false;
            tsbStop.Enabled = true;
            this.notifyIcon1.Icon = Resources.运行;
        }


        private void 暂停ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopTask();
        }

        private void StopTask()
        {
            // Only the print server runs print tasks, so a client has nothing to stop.
            if (!mIsPrintServer)
            {
                return;
            }
            // A disabled stop button means the service is already stopped; this guard keeps the
            // stop log row and the wait dialog from repeating.
            if (tsbStop.Enabled == false) return;
            printTaskResolve.StopResolveTask();
            // Every child of flowLayoutPanel1 is a PrinterControlV2, since only
            // SetDisPlayPrinterControl adds to it; the cast depends on that.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                mPrinterControl.StopPrintTask();
            }

            // Writes one log row marking the monitor itself as going from started to stopped,
            // timestamped with the server clock.
            PrinterLogDataTable mPrinterLog = new PrinterLogDataTable();
            PrinterLogRow mPrinterLogRow = mPrinterLog.NewPrinterLogRow();

            mPrinterLogRow.PrinterName = "打印监控";
            mPrinterLogRow.PrinterModel = 0;
            mPrinterLogRow.PrinterIp = "";
            mPrinterLogRow.previousPrinterStatus = "启动";
            mPrinterLogRow.CurrentPrinterStatus = "停止";
            mPrinterLogRow.LogTime = TalvoZoEnvironment.GetServerDatetime();

            mPrinterLog.AddPrinterLogRow(mPrinterLogRow);

            // A failed log save is only written to the error log, so stopping still goes on.
            try
            {
                this.orderfoodsprint.UpdatePrinterLog(mPrinterLogRow);
            }
            catch (Exception x)
            {
                PrintErrorsLog.FunctionErrorslog("保存打印机日志出错：", "打印监控停止运行时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
            }
            // Modal wait dialog; the "stopcookprint" operation runs inside it and the buttons and
            // tray icon switch only after it closes.
            frmFlashV2 flash = new frmFlashV2();
            flash.FrmOwner = this;
            flash.Oper = "stopcookprint";
            flash.DisplayText = "正在停止打印服务，请稍候......";
            flash.ShowDialog();
            tsbRun.Enabled = true;
            tsbStop.Enabled = false;
            this.notifyIcon1.Icon = Resources.停止;
            PrinterStatusClass.UpdatePrinterStatus("打印监控", "停止");
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the print format settings dialog modally; the code after it runs whether or not
        /// anything was saved.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FrmMealPrintBillSetting f = new FrmMealPrintBillSetting();
            f.OpenFormFlag = CommonBase.EnumOpenFormFlag.FromProduction;
            f.ShowDialog();
            //保存的单据格式即时生效
            ProductionBaseInfoClass.IniProductionBaseInfo();
            printTaskResolve.IniPrintTaskResolve();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void tsbConsumStyle_Click(object sender, EventArgs e)
        {
            // Printer settings can only be edited while the service is stopped; declining the
            // question leaves everything running and returns.
            if (tsbStop.Enabled == true)
            {
                if (HotelMessageBox.ShowQuestionMessage(this, "设置打印机需要停止打印服务，停止打印服务吗？"))
                {
                    // PerformClick goes through the stop button's Click handler, which calls
                    // StopTask.
                    tsbStop.PerformClick();
                }
                else
                {
                    return;
                }
            }
            FrmPrinters frmprinters = new FrmPrinters();
            frmprinters.WindowState = FormWindowState.Maximized;
            frmprinters.ShowDialog();
            // Restarts the service after the dialog even if it was already stopped before, since
            // the run button is enabled once stopped.
            tsbRun.PerformClick();
        }

        private void tsbConsumprint_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        private void tsbPrintTimerSetting_Click(object sender, EventArgs e)
        {
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // tsbStop.PerformClick stops the service only on the print server; unhooking Closing
            // then lets Close end the form instead of hiding it.
            if (MessageBox.Show("确实要退出打印监控吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                tsbStop.PerformClick();
                this.Closing -= new System.ComponentModel.CancelEventHandler(this.FrmManagementMain_Closing);
                endPrint();
                CloseSeeExe();
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Re-runs the history query with the current filters.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            foodsprintlisttable = this.createFindCondition();
            // Setting the data source to null first forces the grid to rebind even when the query
            // returns the same table type.
            this.foodsPrintListDataTableBindingSource.DataSource = null;
            this.foodsPrintListDataTableBindingSource.DataSource = foodsprintlisttable;
            // The OrderFormType column comes back empty from the query and is filled here from
            // orderFormDictionary.
            setDgvOrderFormDisplay();
        }

        private void btnRePrintSingle_Click(object sender, EventArgs e)
        {
            // Nothing to reprint in an empty grid; otherwise the focused row is sent to
            // RePrintAFood.
            if (this.dgvFoodPrint.RowCount < 1)
            {
                return;
            }
            if (HotelMessageBox.ShowQuestionMessage(this, "确实要重新打印吗？"))
            {
                foodsprintlistrow = this.dgvFoodPrint.GetDataRow(this.dgvFoodPrint.FocusedRowHandle) as FoodsPrintListRow;
                orderfoodsprint.RePrintAFood(foodsprintlistrow);
            }
        }

        /// <summary>
        /// Reprints every food of the task the focused row belongs to, after two confirmations.
        /// </summary>
        private void btnRePrintAll_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> mBarPrinterName = new Dictionary<string, string>();
            FoodPrintNotice mFoodPrintNotice = new FoodPrintNotice();
            if (this.dgvFoodPrint.RowCount < 1)
            {
                return;
            }
            if (HotelMessageBox.ShowQuestionMessage(this, "确实要重新打印本任务的全部菜例吗？"))
            {
                if (HotelMessageBox.ShowQuestionMessage(this, "“" + "确定" + "”" + "后，将重新打印本任务的全部菜例"))
                {
                    foodsprintlistrow = this.dgvFoodPrint.GetDataRow(this.dgvFoodPrint.FocusedRowHandle) as FoodsPrintListRow;
                    orderfoodsprint.RePrintATask(foodsprintlistrow);
                }
            }
        }

        /// <summary>
        /// Only in mode 1 do the controls follow the panel width; tiles in mode 2 keep their width
        /// of 245.
        /// </summary>
        private void frmKitChen_Resize(object sender, EventArgs e)
        {
            if (DisPlayMode == 1)
            {
                foreach (Control control in flowLayoutPanel1.Controls)
                {
                    PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                    mPrinterControl.Width = this.flowLayoutPanel1.Width - 30;
                }
            }
        }

        /// <summary>
        /// Clicking a printer node shows only that printer's control; clicking the root "打印机" node
        /// shows all of them again.
        /// </summary>
        private void treeViewPrint_MouseDown(object sender, MouseEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            // The node is taken under the mouse rather than from SelectedNode, which has not yet
            // changed when MouseDown fires.
            TreeNode Node = tv.GetNodeAt(e.X, e.Y);    // 拖放前选中节点

            if (Node != null)
            {
                if (Node.Text != "打印机")
                {
                    // Copies the status icon into the selected icon so selecting a node does not
                    // hide its current status.
                    Node.SelectedImageIndex = Node.ImageIndex;
                    foreach (Control control in this.flowLayoutPanel1.Controls)
                    {
                        PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                        // Tag holds the bare printer name; Text may carry a "(初始化)" prefix on the
                        // server, so Tag is what matches PrintName.
                        if (mPrinterControl.PrintName == Node.Tag.ToString())
                        {
                            mPrinterControl.Visible = true;
                            // The single shown control fills the panel height minus 30; the root
                            // branch below puts every control back to 175.
                            mPrinterControl.Height = this.flowLayoutPanel1.Height - 30;
                        }
                        else
                        {
                            mPrinterControl.Visible = false;
                        }
                    }
                }
                else
                {
                    foreach (Control control in this.flowLayoutPanel1.Controls)
                    {
                        PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                        mPrinterControl.Visible = true;
                        mPrinterControl.Height = 175;
                    }
                }
            }
        }

        /// <summary>
        /// Switches to tile mode: every control gets width 245, and frmKitChen_Resize stops
        /// resizing them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DisPlayMode = 2;
            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                mPrinterControl.Width = 245;
            }
        }

        /// <summary>
        /// Switches back to list mode with each control 30 pixels narrower than the panel.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            DisPlayMode = 1;
            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                mPrinterControl.Width = this.flowLayoutPanel1.Width - 30;
            }
        }

        /// <summary>
        /// Grows the icon by 2 pixels on hover; the matching MouseLeave shrinks it by the same
        /// amount, so the pair must stay balanced.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Width = pictureBox1.Width + 2;
            pictureBox1.Height = pictureBox1.Height + 2;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Width = pictureBox1.Width - 2;
            pictureBox1.Height = pictureBox1.Height - 2;
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Width = pictureBox2.Width + 2;
            pictureBox2.Height = pictureBox2.Height + 2;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Width = pictureBox2.Width - 2;
            pictureBox2.Height = pictureBox2.Height - 2;
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            FrmAbout frmabout = new FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
            frmabout.ShowDialog();
        }

        private void toolStripLabel1_MouseEnter(object sender, EventArgs e)
        {
            toolStrip1.Cursor = Cursors.Hand;
        }

        private void toolStripLabel1_MouseLeave(object sender, EventArgs e)
        {
            toolStrip1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any close that still has this handler attached becomes hide-to-tray; the tray double
        /// click reverses the opacity, visibility and taskbar changes.
        /// </summary>
        private void FrmManagementMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            ShowInTaskbar = false;
            Opacity = 0;
            // X11 下透明度为 0 的窗口（没有合成管理器时甚至不透明）仍挡住下面的窗口和鼠标，所以还要隐藏
            Visible = false;
            // Marks the monitor as not started in the shared status store while it sits hidden.
            PrinterStatusClass.UpdatePrinterStatus("打印监控", "未启动");

        }

        private void timerSocket_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reconnects only when the last tick failed or nothing has connected yet; a
                // connected client just sends again.
                if (!mClientConnect)
                {
                    asyScoketsClient.ConnectServer(TalvoZoEnvironment.PrintServerIP, Convert.ToInt32(TalvoZoEnvironment.PrintServerPort));
                }
                mClientConnect = true;
                mClientConnectErrorCount = 0;
                // The request is this computer's name; the server answers with the status list,
                // handled by asyScokets_ReceiveDataCompleteEventClient.
                asyScoketsClient.SendData(TalvoZoEnvironment.ClientComputerName);
                this.Text = "打印监控(连接打印服务器成功)";
            }
            catch (System.Exception ex)
            {
                mClientConnect = false;
                mClientConnectErrorCount++;
                // Example: three failing ticks in a row raise the count to 1, 2, 3, and only the
                // first shows a message; a success resets it to 0.
                if (mClientConnectErrorCount == 1)
                {
                    CliectConnectErrorMessage(ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the printer tree and the printer controls from the configured printers, for
        /// both roles.
        /// </summary>
        private void CreateTreeViewAndPrintControl()
        {
            treeViewPrint.Nodes.Clear();
            // Disposing a control removes it from the collection, so the loop walks backward to
            // keep the remaining indexes valid.
            for (int i = flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanel1.Controls[i].Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
            mPrintInfo.Clear();
            // The root node's text "打印机" is how MouseDown, SetValue and tsbClearBlockTask tell the
            // root from a printer node.
            TreeNode NodeUpRoot = new TreeNode("打印机");
            NodeUpRoot.ImageIndex = 2;
            treeViewPrint.Nodes.Add(NodeUpRoot);

            dtUsePrinters = mNewProduction.GetPrintersNoGroup();
            if (dtUsePrinters.Rows.Count > 0)
            {
                bool PrinterExists = false;
                // On the server each printer is checked against the printers installed on this
                // computer; the result only changes the model passed to PrinterInfoV2.
                if (mIsPrintServer)
                {
                    foreach (RealPrintersRow drow in dtUsePrinters)
                    {
                        PrinterExists = false;
                        //判断打印机是否存在
                        foreach (string printerName in PrinterSettings.InstalledPrinters)
                        {
                            if (drow.PrinterName == printerName)
                            {
                                PrinterExists = true;
                                break;
                            }
                        }
                        TreeNode NodeUp = new TreeNode(drow.PrinterName);
                        NodeUp.Tag = drow.PrinterName;
                        if (PrinterExists)
                        {
                            // Both outcomes show icon 3 with a "(初始化)" prefix until the printer
                            // control reports its real status.
                            NodeUp.ImageIndex = 3;
                            NodeUp.Text = "(初始化)" + NodeUp.Tag.ToString();
                        }
                        else
                        {
                            NodeUp.ImageIndex = 3;
                            NodeUp.Text = "(初始化)" + NodeUp.Tag.ToString();
                        }
                        // Registers the printer in the shared status store, which RunPrint cleared
                        // before this rebuild.
                        PrinterStatusClass.InsertPrinter(drow.PrinterName);
                        PrinterInfoV2 mPrintInfoMain = new PrinterInfoV2(drow.PrinterName, PrinterExists == true ? EnumPrinterModel.Normal : EnumPrinterModel.Undefined, "", EnumPrinterStatus.STATUS_NotConnected, false, 0, treeViewPrint, true, mIsPrintServer, drow.ChangePrinterName, drow.PrintTimeout);
                        this.SetDisPlayPrinterControl(mPrintInfoMain);
                        // mPrintInfo, the tree children and the panel controls are added in the
                        // same order, one per printer row.
                        mPrintInfo.Add(mPrintInfoMain); NodeUpRoot.Nodes.Add(NodeUp);
                    }
                }
                else
                {
                    foreach (RealPrintersRow drow in dtUsePrinters)
                    {
                        TreeNode NodeUp = new TreeNode(drow.PrinterName);
                        // Client nodes keep the bare printer name as Text, which is what SetValue
                        // matches against the server's reply.
                        NodeUp.ImageIndex = 2;
                        NodeUp.Tag = drow.PrinterName;
                        PrinterInfoV2 mPrintInfoMain = new PrinterInfoV2(drow.PrinterName, EnumPrinterModel.Undefined, "", EnumPrinterStatus.STATUS_NotConnected, false, 0, treeViewPrint, true, mIsPrintServer, drow.ChangePrinterName, drow.PrintTimeout);
                        this.SetDisPlayPrinterControl(mPrintInfoMain);
                        mPrintInfo.Add(mPrintInfoMain); NodeUpRoot.Nodes.Add(NodeUp);
                    }
                }
            }
            NodeUpRoot.ExpandAll();
            this.treeViewPrint.HideSelection = true;
        }

        /// <summary>
        /// Used once at load: on a client every toolbar button that changes printing or settings is
        /// disabled.
        /// </summary>
        private void SetButtonEnable(bool enabled)
        {
            tsbRun.Enabled = enabled;
            tsbStop.Enabled = enabled;
            toolStripButton7.Enabled = enabled;
            toolStripButton3.Enabled = enabled;
            toolStripButton1.Enabled = enabled;
            tsbOldPrinterV2.Enabled = enabled;
            tsbClearBlockTask.Enabled = enabled;
            tsbSetUp.Enabled = enabled;
        }

        /// <summary>
        /// The parameter shadows the field of the same name; callers pass the field's value.
        /// </summary>
        private void CreateServerSocket(bool mIsPrintServer)
        {
            if (mIsPrintServer)
            {
                try
                {
                    this.Text = "打印监控(打印服务正常开启)";
                    asySockets = new AsySocketsServer();
                    asySockets.ListenEvent += new AsySocketsServer.ListenEventHandler(ListenEvent_Method);
                    asySockets.ReceiveDataCompleteEvent += new AsySocketsServer.ReceiveDataCompleteHandler(asySockets_ReceiveDataCompleteEvent);
                    // The listen port comes from the environment setting, not from
                    // mPrintServerPort.
                    asySockets.Listen(Convert.ToInt32(TalvoZoEnvironment.PrintServerPort));
                }
                catch (Exception ex)
                {
                    // A failed listen only shows the full exception text; the form keeps running
                    // without serving clients.
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                asyScoketsClient = new AsySocketsClient();
                // Reply handler for the client socket; it is hooked again whenever
                // CliectConnectErrorMessage replaces the socket.
                asyScoketsClient.ReceiveDataCompleteEvent += new AsySocketsClient.ReceiveDataCompleteHandler(asyScokets_ReceiveDataCompleteEventClient);
            }
        }

        /// <summary>
        /// Creates a control for one printer, sizes it for list mode and starts its print task at
        /// once.
        /// </summary>
        private void SetDisPlayPrinterControl(PrinterInfoV2 PrintInfo)
        {
            PrinterControlV2 mPrinterControl = new PrinterControlV2();
            mPrinterControl.PrinterInfo = PrintInfo;

            mPrinterControl.Width = this.flowLayoutPanel1.Width - 30;
            flowLayoutPanel1.Controls.Add(mPrinterControl);
            mPrinterControl.StartPrintTask();
        }

        /// <summary>
        /// Stores or replaces the connection for a client by its Mid, so a reconnecting client with
        /// the same Mid overwrites its old entry.
        /// </summary>
        private void ListenEvent_Method(AsySocketsServer asySocket)
        {
            dictory[asySocket.Mid] = asySocket;
        }

        /// <summary>
        /// Answers a request with every printer's status. Example: printers "Hot" OK and "Cold" not
        /// connected give "Hot,STATUS_OK!Cold,STATUS_NotConnected!".
        /// </summary>
        private void asySockets_ReceiveDataCompleteEvent(string mid, string receiveData)
        {
            value = receiveData;
            //根据客户端的mid 返回对于他的消息，否则会混乱
            var asySocketCurrnt = dictory[mid];
            if (asySocketCurrnt != null)
            {
                string sendData = "";
                // With no controls the reply is an empty string, which leaves every client icon
                // unchanged.
                if (flowLayoutPanel1.Controls.Count > 0)
                {
                    foreach (Control control in flowLayoutPanel1.Controls)
                    {
                        sendData = sendData + ((PrinterControlV2)control).PrinterInfo.PrinterName + "," + ((PrinterControlV2)control).PrinterInfo.PrinterStatus.ToString() + "!";
                    }
                }
                asySocketCurrnt.SendData(sendData);
            }
        }

        /// <summary>
        /// Called on the socket's thread; Invoke runs SetValue synchronously on the UI thread,
        /// since tree nodes may only be changed there.
        /// </summary>
        private void asyScokets_ReceiveDataCompleteEventClient(string strdata)
        {
            value = strdata;
            MethodInvoker SetValueInvoker = new MethodInvoker(SetValue);
            base.Invoke(SetValueInvoker);
        }

        /// <summary>
        /// Parses the server reply in value and sets each child node's icon by the status of the
        /// printer with the same name.
        /// </summary>
        private void SetValue()
        {
            string printName = "";
            string printStatus = string.Empty;
            // A reply ending in "!" splits into an empty last piece; pieces with fewer than two
            // fields keep the name and status of the previous piece.
            string[] arry = value.Split('!');
            for (int i = 0; i < this.treeViewPrint.Nodes.Count; i++)
            {
                if (treeViewPrint.Nodes[i].Text == "打印机")
                {
                    TreeNode treeNode = treeViewPrint.Nodes[i];
                    for (int j = 0; j < treeNode.Nodes.Count; j++)
                    {
                        for (int k = 0; k < arry.Length; k++)
                        {
                            string[] print = arry[k].Split(',');
                            if (print.Length >= 2)
                            {
                                printName = print[0];
                                printStatus = print[1];
                            }

                            if (treeNode.Nodes[j].Text == printName)
                            {
                                // Icon indexes follow the image list keys: 2 is normal, 1 is not
                                // connected, and any other status shows 5, the error icon.
                                switch (printStatus)
                                {
                                    case "STATUS_OK":
                                        treeNode.Nodes[j].ImageIndex = 2;
                                        break;
                                    case "STATUS_NotConnected":
                                        treeNode.Nodes[j].ImageIndex = 1;
                                        break;
                                    default:
                                        treeNode.Nodes[j].ImageIndex = 5;
                                        break;
                                }
                                // Stops at the first matching piece, so a name listed twice uses
                                // its first status.
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 客户端连接出错信息
        /// </summary>
        /// <param name="Message"></param>
        private void CliectConnectErrorMessage(string Message)
        {
            // Chooses the message by the socket error text, matching the operating system's
            // localized wording for a refused or reset connection.
            if (Message.Contains("由于目标机器积极拒绝，无法连接"))
            {
                this.Text = "打印监控（连接打印服务器失败，请检查打印服务器是否启动或端口是否可用）";
                HotelMessageBox.ShowInformationMessage("连接打印服务器失败，请检查打印服务器是否启动或端口是否可用！");
                return;
            }
            if (Message.Contains("远程主机强迫关闭了一个现有的连接"))
            {
                this.Text = "打印监控（打印服务程序已关闭，重新启动）";
                HotelMessageBox.ShowInformationMessage("打印服务程序已关闭，重新启动！");
                // After a forced close the old client socket is dropped and a fresh one created,
                // so the next tick connects from scratch.
                asyScoketsClient.Close();
                asyScoketsClient = new AsySocketsClient();
                asyScoketsClient.ReceiveDataCompleteEvent += new AsySocketsClient.ReceiveDataCompleteHandler(asyScokets_ReceiveDataCompleteEventClient);

                return;
            }
            this.Text = "打印监控（连接打印服务器失败）";
            HotelMessageBox.ShowErrMessage("连接打印服务器失败！");
        }

        #region " 点菜历史记录设置 "

        /// <summary>
        /// Reloads the three lookup lists for the history filters each time the history tab opens.
        /// </summary>
        private void setSearchCondition()
        {
            DTTable = m_diningtable.GetDiningTables();
            // Each list gets an extra "全部" row with key "%%", sorted by number, and the editor is
            // set to that key so it starts on "all".
            this.CreateNewTableRow();
            DTTable.DefaultView.Sort = "DiningTableNo asc";
            diningTablesDataTableBindingSource.DataSource = DTTable;
            this.txtListboxTable.EditValue = "%%";
            foodsdatatable = food.GetFoods();
            this.CreateNewFooeRow();
            foodsdatatable.DefaultView.Sort = "FoodNo asc";
            foodsDataTableBindingSource.DataSource = foodsdatatable;
            this.txtListboxFood.EditValue = "%%";
            employeesdatatable = employee.GetEmployees(true);
            this.CreateNewEmployeeRow();
            employeesdatatable.DefaultView.Sort = "EmployeeNo asc";
            employeesDataTableBindingSource.DataSource = employeesdatatable;
            this.txtListBoxEmployee.EditValue = "%%";
        }

        private void CreateNewTableRow()
        {
            // Every column of the added row is given a value; the Guids are freshly generated, so
            // they do not match any real row's Id.
            DTRow = DTTable.NewDiningTablesRow();
            DTRow.DiningTableNo = "%%";
            DTRow.DiningTableName = "全部";
            DTRow.DiningAreaId = System.Guid.NewGuid();
            DTRow.Charge4Room = 0;
            DTRow.Comment = "";
            DTRow.Id = System.Guid.NewGuid();
            DTRow.IsInActive = true;
            DTRow.LevelType = 1;
            DTRow.SeatAmount = 1;
            DTRow.Spell = "qb";
            DTRow.ChargeLimit = 1;
            DTTable.AddDiningTablesRow(DTRow);
        }

        private void CreateNewFooeRow()
        {
            // Same pattern as the dining table row: display name "全部", number "%%", and filler
            // values for the other columns.
            foodsrow = foodsdatatable.NewFoodsRow();
            foodsrow.FoodName = "全部";
            foodsrow.FoodNo = "%%";
            foodsrow.Id = System.Guid.NewGuid();
            foodsrow.FoodTypeId = System.Guid.NewGuid();
            foodsrow.FoodNameEng = "";
            foodsrow.FoodNameOther = "";
            foodsrow.Commission = 0;
            foodsrow.Description = "";
            foodsrow.HasDefaultQuantity = false;
            foodsrow.IsBasis = false;
            foodsrow.IsConsignment = false;
            foodsrow.IsCurrentPriceDishes = false;
            foodsrow.IsDisableDiscount = false;
            foodsrow.IsInActive = false;
            foodsrow.IsNeedSubmit = false;
            foodsrow.OnTouchScreen = false;
            foodsrow.Price = 0;
            foodsrow.Price2 = 0;
            foodsrow.Price3 = 0;
            foodsrow.Price4 = 0;
            foodsrow.Price5 = 0;
            foodsrow.ProcessTime = 0;
            foodsrow.Specification = "";
            foodsrow.Spell = "qb";
            foodsdatatable.AddFoodsRow(foodsrow);
        }

        private void CreateNewEmployeeRow()
        {
            // Same pattern for employees; the lookup uses EmployeeNo as its value, so "%%" is the
            // key of this row.
            employeeRow = employeesdatatable.NewEmployeesRow();
            employeeRow.Id = System.Guid.NewGuid();
            employeeRow.Birthday = DateTime.Now;
            employeeRow.Comment = "";
            employeeRow.DepartmentId = System.Guid.NewGuid();
            employeeRow.EmployeeName = "全部";
            employeeRow.EmployeeNo = "%%";
            employeeRow.EnableDerate = false;
            employeeRow.EnableLoginPDA = false;
            employeeRow.IdentityCard = "";
            employeeRow.IsDimission = false;
            employeeRow.IsOperator = false;
            employeeRow.NationId =0 ;
            employeeRow.Sex = "男";
            employeeRow.Spell = "qb";
            employeesdatatable.AddEmployeesRow(employeeRow);
        }

        #endregion
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {

        }

        /// <summary>
        /// Flips the node color 31 times (Style 0 to 30) with no redraw between flips; starting
        /// from Black it ends Blue, from any other color it ends Black.
        /// </summary>
        private void PrinterColor(TreeNode treenode)
        {
            for (int Style = 0; Style <= 30; Style++)
            {
                treenode.ForeColor = treenode.ForeColor == Color.Black ? Color.Blue : Color.Black;
            }
        }

        private void frmKitChen_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        /// <summary>
        /// Brings the window back from the hidden state made by the Closing handler; Opacity values
        /// above 1.0 are treated as fully opaque.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Opacity == 0)
                Opacity = 100;

            if (this.WindowState == FormWindowState.Minimized)
            {
                // Restores to maximized, matching the designer's initial WindowState.
                this.WindowState = FormWindowState.Maximized;
            }
            this.Activate();
            this.Visible = true;
            this.ShowInTaskbar = true;
        }

        /// <summary>
        /// Exiting from the tray requires logging in again and having the monitor's permission.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Obneza.Meal.ProductionV2.FrmQuitLogin frmlogin = new Obneza.Meal.ProductionV2.FrmQuitLogin();
            frmlogin.Modulelabeltext = "打印监控";
            frmlogin.ShowDialog();
            if (frmlogin.DialogResult == DialogResult.OK)
            {
                ActionsDataTable actiontable = empower.GetActions(Obneza.Common.TalvoZoEnvironment.CurrentOperator.EmployeeNo);
                // Employee number "001" skips the permission check; any other operator needs an
                // action whose ControlName matches PERMIT.
                if (Obneza.Common.TalvoZoEnvironment.CurrentOperator.EmployeeNo != "001")
                {
                    DataRow[] mMoudle = actiontable.Select("ControlName = 'MealFoodsPrintManagement'");
                    if (mMoudle.Length == 0)
                    {
                        HotelMessageBox.ShowInformationMessage("没有打印监控权限");
                        return;
                    }
                }
                if (HotelMessageBox.ShowQuestionMessage(this, "确实要退出打印监控吗？"))
                {
                    // Calls StopTask directly instead of PerformClick; it still does nothing on a
                    // client or when already stopped.
                    StopTask();
                    this.Closing -= new System.ComponentModel.CancelEventHandler(this.FrmManagementMain_Closing);
                    endPrint();
                    CloseSeeExe();
                    this.Close();
                    return;

                }
            }
        }

        private void FrmManagementMain_FormClosing(object sender, CancelEventArgs e)
        {
            endPrint();
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {

        }

        private void sDataGridViewEx5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 创建单据Id与单据类型名称的对照
        /// </summary>
        /// <param name="table"></param>
        private void createDictionary(Production_FoodPrintOrderFormSettingsDataTable table)
        {
            // Reads the foodprintorderformDT field, not the table parameter; the only caller
            // passes that same field.
            foreach (Production_FoodPrintOrderFormSettingsRow row in foodprintorderformDT.Rows)
            {
                switch (row.OrderFormName)
                {
                    case "BarSwipeFood":
                        // Add throws on a duplicate Id; the caller only builds the dictionary when
                        // the settings table was still empty, so each Id is added once.
                        orderFormDictionary.Add(row.Id.ToString(), "前台划菜单");
                        break;
                    case "KitchenSwipeFood":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房划菜单");
                        break;
                    case "KitchenFoodProduction":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房分单");
                        break;
                    case "BackupForm":
                        orderFormDictionary.Add(row.Id.ToString(), "备份单");
                        break;
                    case "OtherForm":
                        // Order form names not listed in this switch get no entry, and their grid
                        // rows keep an empty form type.
                        orderFormDictionary.Add(row.Id.ToString(), "其它单据");
                        break;
                    case "BarSwipeFood58":
                        orderFormDictionary.Add(row.Id.ToString(), "前台划菜单58");
                        break;
                    case "KitchenFoodProduction58":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房分单58");
                        break;
                    case "BackupForm58":
                        orderFormDictionary.Add(row.Id.ToString(), "备份单58");
                        break;
                    case "OtherForm58":
                        orderFormDictionary.Add(row.Id.ToString(), "其它单据58");
                        break;
                    case "KitchenSwipeFood58":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房划菜单58");
                        break;
                    case "BarSwipeFood76":
                        orderFormDictionary.Add(row.Id.ToString(), "前台划菜单76");
                        break;
                    case "KitchenFoodProduction76":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房分单76");
                        break;
                    case "BackupForm76":
                        orderFormDictionary.Add(row.Id.ToString(), "备份单76");
                        break;
                    case "OtherForm76":
                        orderFormDictionary.Add(row.Id.ToString(), "其它单据76");
                        break;
                    case "KitchenSwipeFood76":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房划菜单76");
                        break;
                    case "BarSwipeFood80":
                        orderFormDictionary.Add(row.Id.ToString(), "前台划菜单80");
                        break;
                    case "KitchenFoodProduction80":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房分单80");
                        break;
                    case "BackupForm80":
                        orderFormDictionary.Add(row.Id.ToString(), "备份单80");
                        break;
                    case "OtherForm80":
                        orderFormDictionary.Add(row.Id.ToString(), "其它单据80");
                        break;
                    case "KitchenSwipeFood80":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房划菜单80");
                        break;
                    case "BarSwipeFood40X20":
                        orderFormDictionary.Add(row.Id.ToString(), "前台划菜单(标签纸)");
                        break;
                    case "KitchenFoodProduction40X20":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房分单(标签纸)");
                        break;
                    case "BackupForm40X20":
                        orderFormDictionary.Add(row.Id.ToString(), "备份单(标签纸)");
                        break;
                    case "OtherForm40X20":
                        orderFormDictionary.Add(row.Id.ToString(), "其它单据(标签纸)");
                        break;
                    case "KitchenSwipeFood40X20":
                        orderFormDictionary.Add(row.Id.ToString(), "厨房划菜单(标签纸)");
                        break;
                }
            }
        }

        /// <summary>
        /// 设置dgv点菜历史记录的单据类型
        /// </summary>
        private void setDgvOrderFormDisplay()
        {
            string FormName = "";
            // Walks the grid's row handles 0 to RowCount-1, so it covers rows as the view
            // currently orders and filters them.
            for (int i = 0; i < dgvFoodPrint.RowCount; i++)
            {
                // Looks up the row's order form Id in orderFormDictionary and writes the matched
                // display name into the OrderFormType column.
                if (orderFormDictionary.TryGetValue(this.dgvFoodPrint.GetRowCellValue(i, dgvFoodPrint.Columns["OrderFormId"]).ToString(), out FormName))
                {
                    this.dgvFoodPrint.SetRowCellValue(i, dgvFoodPrint.Columns["OrderFormType"], FormName);
                    string FormValue = this.dgvFoodPrint.GetRowCellValue(i, dgvFoodPrint.Columns["OrderFormType"]).ToString();
                }
            }
        }

        private FoodsPrintListDataTable createFindCondition()
        {
            // The end date is moved to the next midnight so the whole last day is included.
            // Example: begin and end both today give today 00:00 up to tomorrow 00:00.
            DateTime beginDate = Convert.ToDateTime(DTbegin.EditValue).Date;
            DateTime endDate = Convert.ToDateTime(DTEnd.EditValue).AddDays(1).Date;
            string mAreaTable;
            string mFood;
            string mWaiter;
            bool? transfer;
            bool? complete;
            // Empty text or the "全部" row means no filter, passed as null; otherwise the table
            // filter uses EditValue, the DiningTableNo.
            if (this.txtListboxTable.Text.Trim() == "" || this.txtListboxTable.Text.Trim() == "全部")
            {
                mAreaTable = null;
            }
            else
            {
                mAreaTable = this.txtListboxTable.EditValue.ToString();
            }

            if (this.txtListboxFood.Text.Trim() == "" || this.txtListboxFood.Text.Trim() == "全部")
            {
                mFood = null;
            }
            else
            {
                // Unlike table and employee, the food filter sends the displayed food name, not
                // the lookup's Id value.
                mFood = this.txtListboxFood.Text.Trim();
            }

            if (this.txtListBoxEmployee.Text.Trim() == "" || this.txtListBoxEmployee.Text.Trim() == "全部")
            {
                mWaiter = null;
            }
            else
            {
                // EditValue is the EmployeeNo, the lookup's value member.
                mWaiter = this.txtListBoxEmployee.EditValue.ToString();
            }

            // The radio pair maps to a tri-state: "全部" gives null (no filter), the checked option
            // gives true, the remaining one false.
            if (rbTransferAll.Checked)
            {
                transfer = null;
            }
            else if (rbTransfer.Checked)
            {
                transfer = true;
            }
            else
            {
                transfer = false;
            }

            if (rbCompleteAll.Checked)
            {
                complete = null;
            }
            else if (rbComplete.Checked)
            {
                complete = true;
            }
            else
            {
                complete = false;
            }

            FoodsPrintListDataTable table = orderfoodsprint.QueryPrintFoodList(beginDate, endDate, mAreaTable, mFood, mWaiter, transfer, complete);
            // Adds the display column the query does not return, so setDgvOrderFormDisplay has a
            // place to write the form names.
            if(!table.Columns.Contains("OrderFormType"))
            {
                table.Columns.Add("OrderFormType",typeof(string));
            }
            return table;

        }

        /// <summary>
        /// 打开转移等操作显示的等待窗体
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="oper"></param>
        /// <param name="displayName"></param>
        private void OpenFlashFrm(frmFlashV2 frm, string oper, string displayName)
        {
            frm.Oper = oper;
            frm.DisplayText = displayName;
            frm.ShowDialog();
        }

        /// <summary>
        /// Called on every exit path; its body is empty.
        /// </summary>
        private void endPrint()
        {
        }

        private void dgvFoodPrint_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            setDgvOrderFormDisplay();
        }


        private void notifyIcon1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            (new OrderFoodsPrint()).GetOrderFoodPrintInfo(new Guid("80c8415e-c555-4ad3-ba9a-b99f1a89e260"), true);
        }

        /// <summary>
        /// Queries the printer status log for the chosen date range and printer.
        /// </summary>
        private void sButtonEx3_Click(object sender, EventArgs e)
        {
            string printerName = string.Empty;
            DateTime begin = Convert.ToDateTime(dtLogBegin.EditValue).Date;
            // Same whole-day range as the history query: begin at midnight, end at the next day's
            // midnight.
            DateTime end = Convert.ToDateTime(dtLogEnd.EditValue).AddDays(1).Date;
            printerName = this.cbPrinterName.Text.Trim();
            if (printerName == string.Empty || printerName == "全部")
            {
                // "%" matches every printer name, used when the combo is empty or set to "全部".
                printerName = "%";
            }
            dtPrinterLog = orderfoodsprint.QueryPrinterLog(begin, end, printerName);
            // Nulling the source first forces the grid to rebind to the new table.
            bindingSource2.DataSource = null;
            bindingSource2.DataSource = dtPrinterLog;
        }



        private void SetCbPrinter()
        {
            // "全部" is always the first item, followed by the configured printers in table order.
            cbPrinterName.Properties.Items.Clear();
            cbPrinterName.Properties.Items.Add("全部");
            foreach (RealPrintersRow drow in dtUsePrinters)
            {
                cbPrinterName.Properties.Items.Add(drow.PrinterName);
            }
        }

        private void tsbClearBlockTask_Click(object sender, EventArgs e)
        {
            /*
             * 1.确保没有停止打印，如果还在打印，则不能清除
             * 2.查询该单位是否有任务，如果没有任务，则不用清除
             * 3.清除打印任务
             */
            if (tsbStop.Enabled)
            {
                HotelMessageBox.ShowInformationMessage("请停止打印服务后再删除未打印的打印任务");
                return;
            }
            // The node whose tasks are cleared is the selected one; its Tag is the bare printer
            // name.
            TreeNode selectNode = this.treeViewPrint.SelectedNode;
            string PrinterName = string.Empty;
            if (selectNode != null)
            {
                if (selectNode.Text != "打印机")
                {
                    PrintTaskDataTable dt = new PrintTaskDataTable();
                    PrinterName = selectNode.Tag.ToString();
                    try
                    {
                        dt = this.orderfoodsprint.GetPrintTaskByPrinterName(PrinterName);
                    }
                    catch (Exception ex)
                    {
                        HotelMessageBox.ShowInformationMessage("获取打印任务失败，错误原因：" + ex.Message);
                        return;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        HotelMessageBox.ShowInformationMessage(PrinterName + " 无任务，不需要清除");
                        return;
                    }
                    if (!HotelMessageBox.ShowQuestionMessage(this, "清除未打印的任务会导致单据丢失,确实要清除吗？"))
                    {
                        return;
                    }
                    if (!HotelMessageBox.ShowQuestionMessage(this, PrinterName + " 共有" + dt.Rows.Count.ToString() + "个打印任务,是否清除？"))
                    {
                        return;
                    }
                    try
                    {
                        NewProductionClass mNewPro = new NewProductionClass();
                        // A new NewProductionClass is used here rather than the mNewProduction
                        // field.
                        mNewPro.ClearUnPrintTasks(PrinterName);
                    }
                    catch (Exception x)
                    {
                        HotelMessageBox.ShowErrMessage("清除打印任务失败," + x.Message);
                        return;
                    }
                    //清除未打印任务后清空对应控件的任务列表
                    foreach (Control control in this.flowLayoutPanel1.Controls)
                    {
                        PrinterControlV2 mPrinterControl = (PrinterControlV2)control;
                        if (mPrinterControl.PrintName == PrinterName)
                        {
                            mPrinterControl.lvPrintTask.Items.Clear();
                            break;
                        }
                    }

                    HotelMessageBox.ShowInformationMessage("清除未打印任务成功");
                    return;

                }
                else
                {
                    HotelMessageBox.ShowInformationMessage("请选择打印机");
                    return;
                }
            }
            else
            {
                HotelMessageBox.ShowInformationMessage("请选择打印机");
            }
        }

        /// <summary>
        /// Windows message sent when the session is ending or the system shuts down.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;  //关机消息
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Close still raises the Closing handler, which cancels and hides; Dispose and
            // Application.Exit are what end the form and the message loop.
            if (m.Msg == WM_QUERYENDSESSION)
            {
                base.Close();
                base.Dispose();
                Application.Exit();
                // A zero result is set before the base procedure also handles the message.
                m.Result = (IntPtr)0;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Only checks that dining tables exist and shows a message when none do.
        /// </summary>
        private void tsbAdviceNotePrinter_Click(object sender, EventArgs e)
        {
            //打单机 废弃
            mDTTable = mDiningTable.GetDiningTables();
            if (mDTTable.Rows.Count <= 0)
            {
                HotelMessageBox.ShowInformationMessage("菜类或台位信息不完整，请到基本信息中进行处理");
            }
        }

        /// <summary>
        /// 设置厨打，注意用了new插入
        /// </summary>
        private void tsbSetUp_Click(object sender, EventArgs e)
        {
            FrmFoodsPrinterSettingsV2 f = new FrmFoodsPrinterSettingsV2();
            f.ShowDialog();
            // On OK the resolver reloads its settings and the advanced button follows the dialog's
            // choice; on cancel it falls back to the environment flag.
            if (f.DialogResult == DialogResult.OK)
            {
                printTaskResolve.IniPrintTaskResolve();
                if (f.UseOldPrinterAssign == false)
                {
                    tsbOldPrinterV2.Visible = false;
                }
                else
                {
                    tsbOldPrinterV2.Visible = true;
                }
            }
            else
            {
                tsbOldPrinterV2.Visible = MealEnvironment.IsUseOldPrinterAssign;
            }
        }

        private void tsbReplacePrinter_Click(object sender, EventArgs e)
        {
            // Requires at least one printer before the replacement printer dialog can open.
            dtPrinter = mNewProduction.GetPrinters();
            if (dtPrinter.Rows.Count < 1)
            {
                HotelMessageBox.ShowInformationMessage("请先添加打印机，再设置时段打印机信息");
                return;
            }
            FrmReplacePrinter f = new FrmReplacePrinter();
            f.ShowDialog();
        }

        /// <summary>
        /// Unlike tsbConsumStyle_Click this always asks, even when the service is already stopped,
        /// and restarts it after the dialog closes.
        /// </summary>
        private void tsbOldPrinters(object sender, EventArgs e)
        {
            if (HotelMessageBox.ShowQuestionMessage(this, "设置打印机需要停止打印服务，停止打印服务吗？"))
            {
                tsbStop.PerformClick();
            }
            else
            {
                return;
            }
            frmOldPrinters f = new frmOldPrinters();
            f.ShowDialog();
            tsbRun.PerformClick();
        }

        /// <summary>
        /// 更新打印监控状态，用于安装包更新等程序操作
        /// </summary>
        private void PrinterStatusTimer_Tick(object sender, EventArgs e)
        {
            // Disabled while the status is written and re-enabled afterward, so the next 1000 ms
            // interval starts only after this update finishes.
            PrinterStatusTimer.Enabled = false;
            // An enabled run button means the service is stopped, so the stored state is written
            // as "停止", otherwise as "运行".
            if (tsbRun.Enabled)
            {
                PrinterStatusClass.UpdatePrinterStatus("打印监控", "停止");
            }
            else
            {
                PrinterStatusClass.UpdatePrinterStatus("打印监控", "运行");
            }
            PrinterStatusTimer.Enabled = true;
        }

        /// <summary>
        /// 关闭see打印监控
        /// </summary>
        private void CloseSeeExe()
        {
            IntPtr P = IntPtr.Zero;
            string SeeHandle = string.Empty;

            // The window handle of see.exe is read as a decimal number from SeeHandle.txt in the
            // startup folder and sent a posted message.
            var filepath = Application.StartupPath + "\\SeeHandle.txt";
            try
            {
                if (System.IO.File.Exists(filepath))
                {
                    SeeHandle = System.IO.File.ReadAllText(filepath);
                    P = (IntPtr)Convert.ToInt32(SeeHandle);
                    // PostMessage does not wait for the other window to handle the message.
                    PostMessage(P, 1283, IntPtr.Zero, (IntPtr)1283);
                }
            }
            catch (Exception p)
            {

            }
        }

        /// <summary>
        /// Win32 PostMessage from user32, used only by CloseSeeExe.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        private void tabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //加载点菜历史记录
            if (e.Page.Text == "历史打印记录")
            {
                this.setSearchCondition();
                // Order form settings are fetched and mapped only while none are loaded yet, which
                // keeps createDictionary from adding the same Ids twice.
                if (foodprintorderformDT == null || foodprintorderformDT.Rows.Count < 1)
                {
                    OrderFoodsPrint orderPrint = new OrderFoodsPrint();
                    foodprintorderformDT = orderPrint.GetFoodPrintOrderForms();
                    this.createDictionary(foodprintorderformDT);
                }
                foodsprintlisttable = this.createFindCondition();
                this.foodsPrintListDataTableBindingSource.DataSource = foodsprintlisttable;
                setDgvOrderFormDisplay();
            }
        }

        /// <summary>
        /// 每1分钟上传一次注册信息
        /// </summary>
        private void HeartBeat()
        {
            // Reports registration once a minute (1 * 60 * 1000 = 60000 ms) for as long as the
            // process runs.
            Thread mThread = new Thread(() =>
            {
                while (true)
                {
                    RegisterModule.RegisterClass.ReHeartBeat();
                    Thread.Sleep(1 * 60 * 1000);
                }
            });
            // A background thread does not keep the process alive, so exiting the form ends this
            // loop too.
            mThread.IsBackground = true;
            mThread.Start();
        }

    }

}
