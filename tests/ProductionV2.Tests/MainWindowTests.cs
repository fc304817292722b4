/*
 * Drives the print monitor window FrmCookPrintMainV2 through its own buttons, menus and handlers
 * against DbTest's fresh database; one test instead starts the built program under mono. Forms
 * come from NewForm and are shown with Show, whose steps run while the dialog is open and whose
 * exceptions are rethrown once it returns. Replies to the window's questions are set through
 * Answer, and the shown texts are compared through Messages. Results are read back from the
 * tables, above all the 打印监控 row of PrinterStatus, and Dispose stops each form's threads even when
 * a test fails before Exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.Meal;
using Obneza.Meal.ProductionV2;
using Xunit;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Jobs 1, 3 and 6-12: the program's start and its main window, driven through the window's own handlers.
    /// The window is the print server for two printers (热菜打印机, 传菜打印机) with nothing behind their
    /// addresses, so their tasks wait.
    /// </summary>
    public class MainWindowTests : DbTest, IDisposable
    {
        /// <summary>
        /// Written as PrintServerPort, so a server form and a client form made in one test meet on
        /// this port.
        /// </summary>
        private const int StatusPort = 2049;
        /// <summary>
        /// Every form made by NewForm is kept here so that Dispose can stop its threads after each
        /// test.
        /// </summary>
        private readonly List<FrmCookPrintMainV2> mForms = new List<FrmCookPrintMainV2>();

        /// <summary>
        /// This runs after DbTest's constructor, so it edits the fresh sample data. Operator 001 is
        /// logged in before any form opens, which the status bar check relies on.
        /// </summary>
        public MainWindowTests()
        {
            Sql("DELETE FROM \"Printers\" WHERE \"PrinterName\" NOT IN ('热菜打印机','传菜打印机')");
            Sql("UPDATE \"Printers\" SET \"NETIP\"='127.0.0.9' WHERE \"PrinterIOType\"='NET'");
            SetParameter("PrintServerPort", StatusPort.ToString());
            new Operator().Login("001");
        }

        /// <summary>
        /// xUnit calls this after each test. Each panel's print task is stopped, then the resolve
        /// task, then the socket if one was opened, and only then is the form disposed.
        /// </summary>
        public void Dispose()
        {
            foreach (FrmCookPrintMainV2 form in mForms)
            {
                foreach (PrinterControlV2 panel in form.flowLayoutPanel1.Controls)
                {
                    panel.StopPrintTask();
                }
                form.printTaskResolve.StopResolveTask();
                if (form.asySockets != null)
                {
                    form.asySockets.Close();
                }
                form.Dispose();
            }
        }

        private FrmCookPrintMainV2 NewForm()
        {
            FrmCookPrintMainV2 form = new FrmCookPrintMainV2();
            mForms.Add(form);
            return form;
        }

        /// <summary>
        /// Shows the form with the steps; a failed assertion in the steps fails the test.
        /// </summary>
        private static DialogResult Show(Ui ui, Form form, Action steps)
        {
            // Exceptions thrown inside the dialog's steps are caught and held here, then rethrown
            // by ExceptionDispatchInfo after ShowDialog returns, keeping their first stack trace.
            Exception error = null;
            DialogResult result = ui.ShowDialog(form, () =>
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// Convert.ToString gives "" both for no row and for a DBNull status, which the start test
        /// relies on while the program still waits.
        /// </summary>
        private static string MonitorStatus()
        {
            return Convert.ToString(Scalar("SELECT \"Status\" FROM \"PrinterStatus\" WHERE \"PrinterName\"='打印监控'"));
        }

        private static void Click(object form, string button)
        {
            Ui.Get<ToolStripItem>(form, button).PerformClick();
        }

        /// <summary>
        /// 退出 on the toolbar, answering its question with OK: stops printing and closes the window.
        /// </summary>
        private static void Exit(Ui ui, FrmCookPrintMainV2 form)
        {
            ui.Answer = DialogResult.OK;
            Click(form, "tsbClose");
        }

        [Fact]
        public void StartWaitsForTheDatabaseOpensAsPrintServerAndItsHeartbeatIsRefusedQuietly()
        {
            // The program runs from a copy whose database port reaches the database only once a relay opens.
            string dir = Path.Combine(Path.GetTempPath(), "obneza-start-" + Guid.NewGuid().ToString("N"));
            // Copies everything in the test output except xunit's files, so the config can be
            // changed without touching the tests' own copy.
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => !Path.GetFileName(f).StartsWith("xunit")))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            // Binding to port 0 lets the system pick a free port; the port is freed again at once
            // so the relay can take it later, and nothing listens there in between.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string config = Path.Combine(dir, "Obneza.Meal.ProductionV2.exe.config");
            int database = new Npgsql.NpgsqlConnectionStringBuilder(SqlHelper.ConnectionString).Port;
            // Only the port in the connection string changes, so the program's connection attempts
            // hit a closed port until the relay starts.
            File.WriteAllText(config, File.ReadAllText(config).Replace("Port=" + database + ";", "Port=" + port + ";"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "Obneza.Meal.ProductionV2.exe x,001,001") { UseShellExecute = false, WorkingDirectory = dir };
            // MONO_IOMAP=all has Mono ignore case in file paths and accept backslashes.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process program = Process.Start(start);
            TcpListener relay = new TcpListener(IPAddress.Loopback, port);
            try
            {
                // After 8 seconds without a database, the program must still be running and must
                // not yet have written a monitor status.
                Thread.Sleep(8000);
                Assert.False(program.HasExited);
                Assert.Equal("", MonitorStatus());

                relay.Start();
                // Each accepted client is joined to a new connection to the real database port,
                // with bytes copied both ways. The copies are not awaited, so the loop goes
                // straight back to accepting; once relay.Stop runs, AcceptTcpClient throws and
                // this task ends.
                Task.Run(() =>
                {
                    while (true)
                    {
                        TcpClient client = relay.AcceptTcpClient();
                        TcpClient server = new TcpClient("127.0.0.1", database);
                        client.GetStream().CopyToAsync(server.GetStream());
                        server.GetStream().CopyToAsync(client.GetStream());
                    }
                });
                // The program gets up to 60 seconds to reach the database and write 运行.
                Until(() => MonitorStatus() == "运行", 60);
                // The log file is named for today's date under Logs in the program's own folder.
                // The text looked for is the refusal that RegisterClass.ReHeartBeat writes, so the
                // heartbeat has run and the program outlived it.
                string log = Path.Combine(dir, "Logs", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                Until(() => File.Exists(log) && File.ReadAllText(log).Contains("没有注册信息，注册服务器拒绝"));
                Assert.False(program.HasExited);
            }
            finally
            {
                if (!program.HasExited)
                {
                    program.Kill();
                    program.WaitForExit();
                }
                relay.Stop();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void StopShowsTheWaitWindowAndLogsTheStopAndRunStartsAgain()
        {
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                string waitText = null;
                Show(ui, form, () =>
                {
                    Assert.Equal("运行", MonitorStatus());
                    Assert.Equal("打印监控(打印服务正常开启)", form.Text);
                    Assert.Contains("001,管理员", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                    Assert.Equal(2, form.flowLayoutPanel1.Controls.Count);

                    // This is registered before the click, because the wait window is read only
                    // while it is shown during the stop.
                    ui.OnShown<frmFlashV2>(flash => waitText = Ui.Get<Label>(flash, "lbText").Text);
                    Click(form, "tsbStop");
                    Assert.Equal("正在停止打印服务，请稍候......", waitText);
                    // The stop writes exactly one 打印监控 log row going from 启动 to 停止, and every
                    // panel thread has ended by the time the click returns.
                    Assert.Equal(1, Convert.ToInt32(Scalar("SELECT count(*) FROM \"PrinterLog\" WHERE \"PrinterName\"='打印监控'"
                        + " AND \"previousPrinterStatus\"='启动' AND \"CurrentPrinterStatus\"='停止'")));
                    Assert.Equal("停止", MonitorStatus());
                    Assert.True(form.tsbRun.Enabled && !form.tsbStop.Enabled);
                    Assert.True(form.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().All(p => !p.PrintTaskThread.IsAlive));

                    Click(form, "tsbRun");
                    // Unlike the stop, the run has to be waited for: the status reaches 运行 only
                    // some time after the click.
                    Until(() => MonitorStatus() == "运行");
                    Assert.True(!form.tsbRun.Enabled && form.tsbStop.Enabled);
                    Assert.True(form.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().All(p => p.PrintTaskThread.IsAlive));
                    Exit(ui, form);
                });
                Assert.Equal("停止", MonitorStatus());
            }
        }

        [Fact]
        public void SlipFormatsSavedWhilePrintingRunsApplyToTheNextMessage()
        {
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                Show(ui, form, () =>
                {
                    // Stands for a user saving in the slip format window: it sets PrintMode 1 on
                    // KitchenFoodProduction80 while printing already runs, then closes the window.
                    ui.OnShown<FrmMealPrintBillSetting>(slipFormats =>
                    {
                        Sql("UPDATE \"Production_FoodPrintOrderFormSettings\" SET \"PrintMode\"=1 WHERE \"OrderFormName\"='KitchenFoodProduction80'");
                        slipFormats.Close();
                    });
                    Click(form, "toolStripButton3");
                    // One order of two dishes for Hall1. With the sample formats such an order
                    // makes one task (the reprint test finds its A01 task holding both dishes), so
                    // the count of 2 below shows the saved format was used.
                    Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Pork));
                    Until(() => Convert.ToInt32(Scalar("SELECT count(*) FROM \"Messages\" WHERE NOT \"IsEnded\"")) == 0);
                    Assert.Equal(2, Convert.ToInt32(Scalar("SELECT count(*) FROM \"PrintTask\"")));
                    Exit(ui, form);
                });
            }
        }

        [Fact]
        public void PrinterLogTabListsThePrinterLogByDatesAndPrinter()
        {
            DateTime day = new DateTime(2020, 5, 1, 12, 0, 0);
            // Three rows: both printers at the same noon, then 热菜打印机 a day later. The day's query
            // therefore finds 2, and the printer filter then finds 1.
            foreach (object[] log in new[] { new object[] { "热菜打印机", day }, new object[] { "传菜打印机", day }, new object[] { "热菜打印机", day.AddDays(1) } })
            {
                Sql("INSERT INTO \"PrinterLog\" (\"PrinterName\",\"PrinterModel\",\"PrinterIp\",\"previousPrinterStatus\",\"CurrentPrinterStatus\",\"LogTime\")"
                    + " VALUES (@p0,1,'127.0.0.9','工作正常','未连接',@p1)", log[0], log[1]);
            }
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                Show(ui, form, () =>
                {
                    Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl1").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "tabPage3");
                    // Begin and end are the same date, so the next day's row falls outside the
                    // range.
                    Ui.Get<DevExpress.XtraEditors.DateEdit>(form, "dtLogBegin").EditValue = day.Date;
                    Ui.Get<DevExpress.XtraEditors.DateEdit>(form, "dtLogEnd").EditValue = day.Date;
                    Ui.Click(form, "sButtonEx3");
                    Assert.Equal(2, Ui.Get<GridView>(form, "dgvPrinterLog").RowCount);

                    // Filtering by 热菜打印机 leaves only its first row, whose new status is 未连接.
                    Ui.Get<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbPrinterName").Text = "热菜打印机";
                    Ui.Click(form, "sButtonEx3");
                    GridView log = Ui.Get<GridView>(form, "dgvPrinterLog");
                    Assert.Equal(1, log.RowCount);
                    Assert.Equal("未连接", log.GetDataRow(0)["CurrentPrinterStatus"]);
                    Exit(ui, form);
                });
            }
        }

        [Fact]
        public void PrintHistoryFindsPrintedDishesByTableDishAndWaiterAndReprintsADishOrItsTask()
        {
            // Two orders: Hall1 with chicken and pork, and Hall2 with chicken. This gives two
            // tasks and three dish rows in the history.
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Pork));
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Chicken));
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                Show(ui, form, () =>
                {
                    Until(() => Convert.ToInt32(Scalar("SELECT count(*) FROM \"PrintTask\"")) == 2);
                    // Only the A01 task is marked completed, so the completed filter keeps its
                    // dishes alone.
                    Sql("UPDATE \"PrintTask\" SET \"IsCompleted\"=true WHERE \"DiningTableNo\"='A01'");
                    DevExpress.XtraTab.XtraTabControl tabs = Ui.Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl1");
                    tabs.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(form, "tabPage2");
                    GridView grid = Ui.Get<GridView>(form, "dgvFoodPrint");
                    Assert.Equal(3, grid.RowCount);
                    Assert.Equal("厨房分单80", grid.GetRowCellValue(0, grid.Columns["OrderFormType"]));

                    // Table A01, chicken, waiter 002 and completed only narrow the three rows to
                    // the single 宫保鸡丁 on A01.
                    Ui.Get<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtListboxTable").EditValue = "A01";
                    Ui.Get<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtListboxFood").EditValue = Chicken;
                    Ui.Get<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtListBoxEmployee").EditValue = "002";
                    Ui.Get<RadioButton>(form, "rbComplete").Checked = true;
                    Ui.Click(form, "btnQuery");
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal("宫保鸡丁", grid.GetDataRow(0)["FoodName"]);
                    Assert.Equal("A01", grid.GetDataRow(0)["DiningTableNo"]);

                    // OK answers both reprint questions. The single reprint copies the selected
                    // dish; the whole-task reprint copies every dish of the task in Id order,
                    // giving 宫保鸡丁 and then 宫保鸡丁,鱼香肉丝.
                    ui.Answer = DialogResult.OK;
                    Ui.Click(form, "btnRePrintSingle");
                    Ui.Click(form, "btnRePrintAll");
                    DataTable reprints = SqlHelper.Fill(new DataTable(), "SELECT t.\"ExecuteJobPrinter\", t.\"DiningTableNo\","
                        + " (SELECT string_agg(f.\"FoodName\", ',' ORDER BY f.\"Id\") FROM \"PrintFoodsList\" f WHERE f.\"PrintTaskId\"=t.\"TaskId\") AS \"Foods\""
                        + " FROM \"PrintTask\" t WHERE t.\"PrintCause\"='Reprint' ORDER BY t.\"No\"");
                    Assert.Equal(new[] { "热菜打印机 A01 宫保鸡丁", "热菜打印机 A01 宫保鸡丁,鱼香肉丝" },
                        reprints.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                    Exit(ui, form);
                });
                Assert.Equal(new[] { "确实要重新打印吗？", "确实要重新打印本任务的全部菜例吗？", "“确定”后，将重新打印本任务的全部菜例" }, ui.Messages.Take(3));
            }
        }

        [Fact]
        public void ClearUnprintedTasksEmptiesAStoppedPrintersQueue()
        {
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken));
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                Show(ui, form, () =>
                {
                    TreeView tree = Ui.Get<TreeView>(form, "treeViewPrint");
                    PrinterControlV2 panel = form.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().Single(p => p.PrintName == "热菜打印机");
                    // The one-dish order waits as a single task on the 热菜打印机 panel.
                    Until(() => panel.lvPrintTask.Items.Count == 1);
                    ui.Answer = DialogResult.OK;
                    // Each click matches one or more of the messages checked after the dialog.
                    // While printing runs the clear is refused; with the root node selected it
                    // asks for a printer; on the 热菜打印机 node it asks twice, clears and reports
                    // success; the last click finds nothing to clear.
                    Click(form, "tsbClearBlockTask");
                    Click(form, "tsbStop");
                    tree.SelectedNode = tree.Nodes[0];
                    Click(form, "tsbClearBlockTask");
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "热菜打印机");
                    Click(form, "tsbClearBlockTask");
                    Assert.Equal(0, Convert.ToInt32(Scalar("SELECT count(*) FROM \"PrintTask\" WHERE \"IsHandle\" IS NULL OR NOT \"IsHandle\"")));
                    Assert.Empty(panel.lvPrintTask.Items);
                    Assert.NotEmpty(panel.lvPrintTask.Columns);
                    Click(form, "tsbClearBlockTask");
                    Exit(ui, form);
                });
                Assert.Equal(new[] { "请停止打印服务后再删除未打印的打印任务", "请选择打印机", "清除未打印的任务会导致单据丢失,确实要清除吗？",
                    "热菜打印机 共有1个打印任务,是否清除？", "清除未打印任务成功", "热菜打印机 无任务，不需要清除" }, ui.Messages.Take(6));
            }
        }

        [Fact]
        public void ClientShowsEachPrintersStateFromThePrintServer()
        {
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 server = NewForm();
                server.Show();
                Until(() => MonitorStatus() == "运行");
                // Stays OK for the rest of the test, covering both Exit calls.
                ui.Answer = DialogResult.OK;
                Click(server, "tsbStop");
                // The server is shown without a dialog and stopped, then each panel is given a
                // state by hand; these are the states the client must show.
                Dictionary<string, EnumPrinterStatus> states = new Dictionary<string, EnumPrinterStatus>
                {
                    { "热菜打印机", EnumPrinterStatus.STATUS_OK }, { "传菜打印机", EnumPrinterStatus.STATUS_PAPEREND }
                };
                foreach (PrinterControlV2 panel in server.flowLayoutPanel1.Controls)
                {
                    panel.PrinterInfo.PrinterStatus = states[panel.PrintName];
                }

                // Naming another machine as PrintServer makes the next form start as a client
                // rather than as the print server.
                SetParameter("PrintServer", "另一台");
                FrmCookPrintMainV2 client = NewForm();
                Show(ui, client, () =>
                {
                    TreeView tree = Ui.Get<TreeView>(client, "treeViewPrint");
                    // The client's tree images stand for the states: STATUS_OK shows as 2,
                    // STATUS_PAPEREND as 5 and STATUS_NotConnected as 1.
                    Func<string, int> image = name => tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == name).ImageIndex;
                    Until(() => image("传菜打印机") == 5);
                    Assert.Equal("打印监控(连接打印服务器成功)", client.Text);
                    Assert.Equal(2, image("热菜打印机"));

                    server.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().First().PrinterInfo.PrinterStatus = EnumPrinterStatus.STATUS_NotConnected;
                    Until(() => image(server.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().First().PrintName) == 1);
                    // 客户端的列表线程到程序退出才结束；关窗前先停下
                    client.flowLayoutPanel1.Controls.Cast<PrinterControlV2>().ToList().ForEach(p => p.StopPrintTask());
                    Exit(ui, client);
                });
                Exit(ui, server);
            }
        }

        [Fact]
        public void ClosingHidesToTheTrayAndTrayExitWantsALoginWithThePermission()
        {
            using (Ui ui = new Ui())
            {
                FrmCookPrintMainV2 form = NewForm();
                DialogResult result = Show(ui, form, () =>
                {
                    // Closing hides the window to the tray, off the taskbar, and sets the monitor
                    // status to 未启动.
                    form.Close();
                    Assert.False(form.Visible);
                    Assert.False(form.ShowInTaskbar);
                    Assert.Equal("未启动", MonitorStatus());
                    // A NotifyIcon cannot be clicked from code, so its private double-click
                    // handler is called by reflection with a left double click.
                    typeof(FrmCookPrintMainV2).GetMethod("notifyIcon1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                    Assert.True(form.Visible && form.ShowInTaskbar);
                    Assert.Equal(1.0, form.Opacity);

                    ui.Answer = DialogResult.OK;
                    string module = null;
                    // On the first 退出, 003 with a wrong password gives the error, then 002 logs in
                    // but lacks the permission. The window stays open, yet 002 becomes the current
                    // operator.
                    ui.OnShown<FrmQuitLogin>(login => Later(login, () =>
                    {
                        module = login.Modulelabeltext;
                        LogIn(login, "003", "12");
                        LogIn(login, "002", "123");
                    }));
                    form.notifyIcon1.ContextMenuStrip.Items["退出ToolStripMenuItem"].PerformClick();
                    Assert.Equal("打印监控", module);
                    Assert.True(form.Visible);
                    Assert.Equal("002", TalvoZoEnvironment.CurrentOperator.EmployeeNo);

                    // On the second 退出, 003 with the right password gets the quit question; OK
                    // accepts it, so the window hides and the status becomes 停止.
                    ui.OnShown<FrmQuitLogin>(login => Later(login, () => LogIn(login, "003", "123")));
                    form.notifyIcon1.ContextMenuStrip.Items["退出ToolStripMenuItem"].PerformClick();
                });
                Assert.Equal(new[] { "工号或密码错误，请重新输入", "没有打印监控权限", "确实要退出打印监控吗？" }, ui.Messages);
                Assert.False(form.Visible);
                Assert.Equal("停止", MonitorStatus());
            }
        }

        /// <summary>
        /// Runs the steps once the current timer tick is over, so that the message boxes they open get answered.
        /// </summary>
        private static void Later(Form form, Action steps)
        {
            form.BeginInvoke((MethodInvoker)(() => steps()));
        }

        private static void LogIn(FrmQuitLogin login, string user, string password)
        {
            Ui.Get<TextBox>(login, "txtUser").Text = user;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            Ui.Click(login, "btnOK");
        }
    }
}
