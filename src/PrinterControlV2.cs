/*
 * Polls the database on a worker thread for one printer's queued kitchen tasks, builds a
 * positioned layout from a print template for each task and has PrinterInfoV2 print it, one task
 * per pass. StartPrintTask chooses the printing loop or a display-only loop, and StopPrintTask
 * ends either one by clearing the shared running flag. The batch state (DTPrintTask, mRowcount,
 * mPrintRow, RowCurrentPrintTask) advances after each print. It resets when the batch ends or when
 * MoveTask hands the remaining rows to the substitute printer. A healthy, idle printer prints one
 * consumption bill or advice note per pass, and every control update goes through Invoke.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;

using Obneza.HsHotelDAL.MealDAL;
using Obneza.Common;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 级别：Item组件
    /// 职责：打印机监控Item组件。
    /// </summary>
    public partial class PrinterControlV2 : UserControl
    {
        /// <summary>
        /// Plain int status codes returned by this class's CheckPrinterStaus and
        /// PrinterCheckStatus. They are a different type from EnumPrinterStatus, which the polling
        /// loop, the tree display and the log use, and the code never converts between the two.
        /// </summary>
        public const int STATUS_OK = 1; //正常
        public const int STATUS_STOPPRINT = 2; //禁止打印
        public const int STATUS_CLEAR_STOPPRINT_END = 3;//清除打印机禁止打印状态完成状态
        public const int STATUS_COVEROPEN = 4; //盖板打开
        public const int STATUS_PAPEREND = 5; //缺纸
        public const int STATUS_CUTTER_ERROR = 6; //切刀异常
        public const int STATUS_PAPERNEAREND = 7; //纸将尽
        public const int STATUS_PRINTING = 8; //正在打印
        public const int STATUS_PRINT_DONE = 9; //打印完成
        public const int STATUS_PRINT_UNDONE = 10; //打印未完成
        public const int STATUS_OFFLINE = 11; //未连接
        public const int STATUS_ABNORMAL = 12; //连接异常
        public const int STATUS_DEVTIMEOUT = 13; //连接超时
        public const int STATUS_PRNCTRL = 14; //一票一控指示灯
        public const int STATUS_NOPRNCTRL = 15; //一票一控关闭

        /// <summary>
        /// Set through PrinterInfo. Almost every member reads it, so it must be assigned before
        /// StartPrintTask, which dereferences it immediately.
        /// </summary>
        PrinterInfoV2 printerInfo;//打印机信息
        int iU80PrinterNum; //iU80打印机序号
        /// <summary>
        /// Recreated by every ConnectPrint call. PrinterCheckStatus sends its query on whatever
        /// socket is current and closes it when the exchange throws.
        /// </summary>
        Socket PrintSocket;//打印机端口连接
        bool isCheckOver;//检查结果是否结束
        /// <summary>
        /// The task row being sent now. PrintKitchenTask takes it from DTPrintTask at index
        /// mPrintRow - 1. CompletePrintingTask, MoveTask and CheckCancelPrinterTask set it back to
        /// null once the row's outcome is saved.
        /// </summary>
        ProductionDataSet.PrintTaskRow RowCurrentPrintTask;//当前的打印任务
        /// <summary>
        /// Both worker loops read this flag on every pass. StopPrintTask clears it from another
        /// thread, and the loop notices only at its next check, after any sleep already in
        /// progress.
        /// </summary>
        bool isPrintThreadRunning = false;//监听线程是否运行
        public Thread PrintTaskThread;//监听任务
        /// <summary>
        /// The current batch for this printer. It is refetched only when it is null or empty. It is
        /// set to null after the last row is printed or moved, and that is what triggers the next
        /// fetch.
        /// </summary>
        ProductionDataSet.PrintTaskDataTable DTPrintTask = new ProductionDataSet.PrintTaskDataTable();//需要打印的任务集合
        OrderFoodsPrint orderfoodprint = new OrderFoodsPrint();       

        /// <summary>
        /// The food row count minus one for the task just built. PrintKitchenTask scales the wait
        /// after sending by this value.
        /// </summary>
        private int mFoodsQty = 0;
        /// <summary>
        /// The number of rows in the fetched batch. Together with mPrintRow it decides when the
        /// batch is finished.
        /// </summary>
        int mRowcount = 0;

        /// <summary>
        /// getPrinterJobs sets this to 1 when the spooler job list cannot be read.
        /// </summary>
        int mPrintJobStaus = 0;//0表示正常无打印任务,1表示需要备用机打印,2表示打印未完成，此时原打印机作1,替代打印机作3
        bool isPrinting = false;//是否正在打印
        bool isPrintererr = false;//打印机上是否有问题
        bool isPrintTaskErr = false;//打印机任务是否有问题
        DateTime dtPrinterErr;
        DateTime dtTaskErr;
        bool isDeletePrintTask = false;//是否需要删除此打印任务，以便转移或结束此任务
        bool isTestPrinter = false;//是否是连接测试
        /// <summary>
        /// Milliseconds slept at the end of each pass. It is reset to BaseWaitTime at the top of
        /// the loop, and PrintKitchenTask and PrintConsunBillJobs raise it for the sleep of that
        /// same pass. It is capped at 10000 only on the healthy-printer path.
        /// </summary>
        int mWaitTime = 1500;//等待休眠时间

        //消费单和通知单打印
        bool isPrintConsumeBill = false;
        /// <summary>
        /// Food rows of the task being built. CreatePrintDataTable fills it and
        /// PrintBillByDataTable reads its count afterwards, so the two must run in that order.
        /// </summary>
        ProductionDataSet.PrintFoodsListDataTable DTPrintfoodsList = new ProductionDataSet.PrintFoodsListDataTable();
        ProductionDataSet.PdaPrintConsumBillDataTable PPCBDT = new ProductionDataSet.PdaPrintConsumBillDataTable();
        ProductionDataSet.AdviceNotePrintListDataTable ANPLDT = new ProductionDataSet.AdviceNotePrintListDataTable();
        PrintConsumBills printConsumbills = new PrintConsumBills();
        /// <summary>
        /// One-based position of the next row to print in DTPrintTask. The value 0 left by a batch
        /// reset is treated as 1 by PrintKitchenTask, MoveTask and CheckCancelPrinterTask.
        /// </summary>
        int mPrintRow = 1; 

        bool isUseGroupKitBill = false;//使用是否使用分组分单
        /// <summary>
        /// Template rows of the last layout loaded. Kitchen, consumption-bill and advice-note
        /// printing all overwrite it, which works because they run one after another on the worker
        /// thread.
        /// </summary>
        NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT = null;//打印格式

        /// <summary>
        /// Starts at Initializing, so the first real status read always differs from it and is
        /// logged and displayed.
        /// </summary>
        EnumPrinterStatus mOldPrinterStatus = EnumPrinterStatus.STATUS_Initializing;//以前打印机状态

        SampleSetPrintBill mSampleSetPrintBill = new SampleSetPrintBill();
        public PrinterControlV2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 打印机信息
        /// 取值：打印机信息对象
        /// </summary>
        public PrinterInfoV2 PrinterInfo
        {
            // Copies the printer name through the label into PrintName, so PrintName and
            // printerInfo.PrinterName stay equal; the PrinterAPI job calls use PrintName. The
            // label is written without Invoke, so assign this property from the thread that owns
            // the control.
            set
            { printerInfo = value; lbPrinterName.Text = value.PrinterName; PrintName = lbPrinterName.Text; }
            get
            { return printerInfo; }
        }

        string mPrintName = "";
        public string PrintName
        {
            set
            {
                mPrintName = value;
            }
            get
            {
                return mPrintName;
            }
        }

        /// <summary>
        /// 开始打印监控任务,分开启监听打印线程
        /// </summary>
        public void StartPrintTask()
        {
            // The flag is raised before Start so the new thread's while condition is already true.
            // A print-server printer gets the full PrintTask loop. Any other printer gets only
            // ShowTask, which refreshes the list and never prints.
            isPrintThreadRunning = true;
            if (printerInfo.IsPrinterServer)
            {
                PrintTaskThread = new Thread(new ThreadStart(PrintTask));

            }
            else
            {
                PrintTaskThread = new Thread(new ThreadStart(ShowTask));
            }
            PrintTaskThread.Start();

        }

        /// <summary>
        /// 停止打印监控任务
        /// </summary>
        public bool StopPrintTask()
        {
            // Clearing the flag lets the loop finish its current pass, but the worker may be
            // inside a sleep of up to 42 seconds. The wait below polls every 100 ms and calls
            // Abort once more than ten polls (about one second) have passed. It repeats the Abort
            // on each further poll until the thread is dead, and the method returns true in every
            // case.
            isPrintThreadRunning = false;
            PrintErrorsLog.FunctionErrorslog("打印机：", printerInfo.PrinterName + "结束打印任务！时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
            if (PrintTaskThread == null)
            {
                return true;
            }
            int i = 0;
            while (PrintTaskThread.IsAlive)
            {
                Thread.Sleep(100);
                i = i + 1;
                if (i > 10)
                {
                    PrintTaskThread.Abort();
                }
            }
            return true;

        }

        /// <summary>
        /// 打印
        /// </summary>
        private void PrintTask()
        {
            // Consecutive fault passes for the network-model brand branch below. It drives the
            // longer back-off and is local to this thread.
            int TryConnTimes = 0;
            mWaitTime = printerInfo.BaseWaitTime;

            // Each pass fetches a batch if none is pending, refreshes the list and reads the
            // printer status. It then either handles a fault (moving tasks and backing off) or
            // does one unit of work and sleeps mWaitTime. One unit of work is one kitchen task, or
            // else one consumption bill or one advice note.
            while (isPrintThreadRunning)
            {
                mWaitTime = printerInfo.BaseWaitTime;
                // The step-by-step trace log is written only when the base wait equals exactly
                // 600. Every other value skips these log calls.
                if (printerInfo.BaseWaitTime == 600)
                {
                    TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "开始轮询" + mWaitTime.ToString());
                }
                if (isNeedCheckGetPrintTasks())
                {
                    if (printerInfo.BaseWaitTime == 600)
                    {
                        TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "需要获取打印任务");
                    }
                    DTPrintTask = GetPrintTasks();
                    if (printerInfo.BaseWaitTime == 600)
                    {
                        TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "获取打印任务数" + DTPrintTask.Rows.Count.ToString());
                    }
                    // The list is rebuilt only when the fetch found rows, so an empty fetch does
                    // not touch the display.
                    if (mRowcount > 0)
                    {
                        SetListViewDisplay();
                    }
                }
                // With nothing queued, the pass waits an extra 2 seconds before reading the
                // printer status, on top of the sleep at the end of the pass.
                if (DTPrintTask.Rows.Count <= 0)
                {
                    if (printerInfo.BaseWaitTime == 600)
                    {
                        TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", DTPrintTask.Rows.Count.ToString());
                    }
                    Thread.Sleep(2000);
                }
                // The status comes from PrinterInfoV2.CheckPrinterStaus, not from this class's
                // method of the same name, and it is an EnumPrinterStatus value.
                printerInfo.PrinterStatus = printerInfo.CheckPrinterStaus();
                if (printerInfo.BaseWaitTime == 600)
                {
                    TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "检查打印机状态" + printerInfo.PrinterStatus.ToString());
                }
                // Only a change of status reaches the log and the tree; see ModifyPrinterShow.
                ModifyPrinterShow();//显示新打印机状态
                if (printerInfo.BaseWaitTime == 600)
                {
                    TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "设置显示打印机状态");
                }
                if (printerInfo.PrinterStatus != EnumPrinterStatus.STATUS_OK)
                {
                    if (DTPrintTask.Rows.Count > 0)
                    {
                        // Queued work together with a bad status starts or continues the fault
                        // timer in PrinterInfoV2. IsNeedMoveTask decides when the fault has lasted
                        // long enough, and only then are the remaining rows handed to the
                        // substitute printer.
                        printerInfo.setPrinterErrTime();
                        if (printerInfo.IsNeedMoveTask())
                        {
                            MoveTask();
                            printerInfo.isPrinterErr = false;
                        }
                    }

                    // For this brand string with the NetPrinter model, the first four consecutive
                    // fault passes (counter 0 to 3) sleep mWaitTime. The fifth sleeps 42 seconds
                    // and resets the counter. The counter is not reset on a healthy pass, so
                    // faults spread over time also add up.
                    if (printerInfo.BrandAndType == "佳博80系列" && printerInfo.PrinterModel == EnumPrinterModel.NetPrinter)
                    {//多次连接失败后延长等待时间
                        if (TryConnTimes <= 3)
                        {
                            Thread.Sleep(mWaitTime);
                            TryConnTimes++;
                        }
                        else
                        {
                            Thread.Sleep(42000);
                            TryConnTimes = 0;
                        }
                    }
                    else
                    {
                        Thread.Sleep(mWaitTime);
                    }
                }
                else
                {
                    if (printerInfo.BaseWaitTime == 600)
                    {
                        TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "设置显示打印机状态完毕");
                    }
                    // A healthy status clears the error flag that the fault path may have left
                    // set.
                    printerInfo.isPrinterErr = false;
                    if (DTPrintTask != null && DTPrintTask.Rows.Count > 0)
                    {
                        // On success the row is saved as complete, the top list item is removed
                        // and mPrintRow advances. After the last row the batch is cleared and
                        // mPrintRow set to 0, so the increment leaves it at 1: with 3 rows it goes
                        // 1, 2, 3, 0, 1. A false result leaves mPrintRow unchanged, so the same
                        // position is printed on the next pass, unless the row was closed as an
                        // error (its slip could not be built): then the batch is fetched again.
                        if (PrintKitchenTask())
                        {
                            CompletePrintingTask();
                            DeleteAListViewItem();
                            if (mRowcount == mPrintRow)
                            {//发送最后一个单据
                                DTPrintTask = null;
                                RowCurrentPrintTask = null;
                                mRowcount = 0;
                                mPrintRow = 0;
                                mWaitTime = printerInfo.BaseWaitTime;
                            }
                            mPrintRow++;
                        }
                        else if (!RowCurrentPrintTask.IsIsHandleNull() && RowCurrentPrintTask.IsHandle)
                        {//无法生成打印信息的任务已记为出错，不再重打
                            DeleteAListViewItem();
                            DTPrintTask = null;
                            mPrintRow = 0;
                        }
                    }
                    else
                    {
                        //检查是否有消费单需要打印
                        try
                        {
                            // Bills print only when the printer is healthy and no kitchen task is
                            // pending. Advice notes are queried only when no consumption bill is
                            // waiting, so at most one of either prints per pass. Any error here is
                            // logged and the loop carries on.
                            PPCBDT = printConsumbills.GetNeedPrintConsumBillsByPrinterName(printerInfo.PrinterName);
                            if (PPCBDT.Rows.Count > 0)
                            {
                                PrintConsunBillJobs(PPCBDT);
                            }
                            else
                            {
                                ANPLDT = printConsumbills.GetNeedPrintAdviceNoteBillsByPrinterName(printerInfo.PrinterName);
                                if (ANPLDT.Rows.Count > 0)
                                {
                                    PrintAdviceNoteBillJobs(ANPLDT);
                                }
                            }
                        }
                        catch (Exception serr)
                        {
                            PrintErrorsLog.FunctionErrorslog("打印消费单出错：", serr.ToString());
                        }
                    }

                    if (printerInfo.BaseWaitTime == 600)
                    {
                        TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "一次轮询完毕，进入休眠" + mWaitTime.ToString());
                    }
                    // Caps the end-of-pass sleep at 10 seconds, which bounds the extra wait after
                    // a long kitchen slip.
                    if (mWaitTime > 10000)
                    {
                        mWaitTime = 10000;
                    }
                    // Skips the final sleep when a stop was requested during this pass, so
                    // StopPrintTask sees the thread end sooner.
                    if (!isPrintThreadRunning)
                    {
                        if (printerInfo.BaseWaitTime == 600)
                        {
                            TxtLogs.WriteToTxtLogs("后厨打印", printerInfo.PrinterName + "监控", "休眠完毕但线程结束");
                        }
                    }
                    else
                    {
                        Thread.Sleep(mWaitTime);
                    }
                }
            }
            // Runs only after the flag is cleared. The printer object is disposed, then the thread
            // aborts itself, which raises ThreadAbortException on this thread and ends it here.
            printerInfo.Dispose();
            PrintTaskThread.Abort();//关闭线程
        }

        /// <summary>
        /// 如果没有要打印的任务，或者打印任务改变，就应该需要获取打印任务
        /// </summary>
        /// <returns></returns>
        private bool isNeedCheckGetPrintTasks()
        {
            // Refetches only when the batch is absent or empty. Tasks queued during a batch are
            // picked up only after every row of the current batch has been printed or moved.
            if (DTPrintTask == null)
            {
                return true;
            }
            if (DTPrintTask.Rows.Count <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取需要打印的任务
        /// </summary>
        /// <returns></returns>
        private ProductionDataSet.PrintTaskDataTable GetPrintTasks()
        {
            // mRowcount is set from the fetched table. mPrintRow is not touched here and relies on
            // the reset done when the previous batch ended.
            ProductionDataSet.PrintTaskDataTable DTTemporary = orderfoodprint.GetPrintTaskByPrinterName(printerInfo.PrinterName);
            if (DTTemporary != null)
            {
                mRowcount = DTTemporary.Rows.Count;
            }
            else
            {
                mRowcount = 0;
            }
            return DTTemporary;
        }

        /// <summary>
        /// 判断打印机是否在线
        /// </summary>
        /// <param name="clientIp"></param>
        /// <returns></returns>
        public static bool isOnLan(string clientIp)
        {
            // The result starts as true and becomes false only when the ping output lacks TTL. An
            // unparsable address returns false at once. If starting cmd or reading its output
            // throws, the exception is swallowed and the result stays true.
            bool retn = true;
            IPAddress parsedIp;
            if (!IPAddress.TryParse(clientIp, out parsedIp))
            {
                return false;
            }
            Process p = new Process();
            try
            {
                p.StartInfo.FileName = "cmd.exe ";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();

                // Sends a single echo request. The exit line makes the shell end after the ping,
                // so the wait loop below can finish.
                String strInfo = "ping -n 1 " + parsedIp.ToString();
                p.StandardInput.WriteLine(strInfo);
                p.StandardInput.WriteLine("exit ");

                // Waits in 500 ms slices until cmd exits. The output is read only afterwards, in
                // one piece.
                while (!p.HasExited)
                {
                    p.WaitForExit(500);
                }
                string strData = p.StandardOutput.ReadToEnd();
                // The output is searched for TTL, which ping prints on a reply line, so output
                // without it counts as the address not answering.
                if (!strData.Contains("TTL"))
                {
                    retn = false;
                }
                p.StandardOutput.Close();
            }
            catch
            {

            }
            finally
            {
                try
                {
                    p.Close();
                    p.Dispose();
                }
                catch
                {
                }
            }
            return retn;
        }

        /// <summary>
        /// 连接打印机
        /// </summary>
        /// <returns></returns>
        private bool ConnectPrint()
        {
            IPAddress IP;
            IPEndPoint Point;
            // Creates a new socket on every call, with both send and receive timeouts taken from
            // ConnectWaitTime. The target port is PrinterCheckPort.
            PrintSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            PrintSocket.SendTimeout = printerInfo.ConnectWaitTime;//超时
            PrintSocket.ReceiveTimeout = printerInfo.ConnectWaitTime;//超时
            int Port = printerInfo.PrinterCheckPort;
            if (printerInfo.PrinterIP == null)
            {
                return false;
            }
            string sIP = printerInfo.PrinterIP.ToString();
            IP = IPAddress.Parse(sIP);
            Point = new IPEndPoint(IP, Port); //网络终端类，包含IP和Address两个参数
            TimeOutSocket timeoutsocket = new TimeOutSocket();
            bool result = true;
            try
            {
                // The TimeOutSocket probe bounds the wait to ConnectWaitTime milliseconds. Only
                // when the probe succeeds does the blocking Connect below run, so an unreachable
                // printer fails within that bound.
                result = timeoutsocket.TryConnect(Point, PrintSocket.SendTimeout);
            }
            catch (Exception)
            {
                return false;
            }
            if (result == false)
            {
                return false;
            }

            try
            {
                PrintSocket.Connect(Point);//欲连接的网络终端
            }
            catch
            {
                return false;//连接不上
            }
            return true;
        }

        /// <summary>
        /// 检查打印机状态
        /// </summary>
        /// <returns></returns>
        int CheckPrinterStaus()
        {
            // Uses two strategies. A monitored network printer is queried over its check port,
            // reconnecting first when the recorded status is NotConnected, and a ping can override
            // the port result. Every other model gets a code chosen from isPrintTaskErr and, for
            // NetPrinter, a ping. The results are the int constants above.
            if (printerInfo.PrinterModel == EnumPrinterModel.MonitorNetPrinter)
            {//通过端口测试打印机状态
                if (printerInfo.PrinterStatus == EnumPrinterStatus.STATUS_NotConnected)
                {
                    if (ConnectPrint() == false)
                    {
                        return STATUS_OK;
                    }
                }
                int Status = PrinterCheckStatus();
                if (Status != STATUS_STOPPRINT && isOnLan(printerInfo.PrinterIP) == false)
                {
                    return STATUS_OK;
                }
                return Status;
            }
            else//其它打印类型通过API测试打印机状态
            {
                if (isPrintTaskErr)
                {
                    if (printerInfo.PrinterModel == EnumPrinterModel.Undefined)
                    {
                        return STATUS_PAPEREND;
                    }
                    else if (printerInfo.PrinterModel == EnumPrinterModel.NetPrinter)
                    {
                        if (isOnLan(printerInfo.PrinterIP))
                        {
                            return STATUS_PAPEREND;
                        }
                        else
                        {
                            return STATUS_OK;
                        }
                    }
                    else
                    {
                        return STATUS_PAPEREND;
                    }
                }
                else
                {
                    return STATUS_STOPPRINT;
                }
            }
        }

        /// <summary>
        /// 检查打印机状态（仅限于网口打印机）
        /// </summary>
        /// <returns></returns>
        int PrinterCheckStatus()
        {
            byte[] NetPrinterStatus;//检查网卡打印机状态
            // The query bytes depend only on the port type: one sequence for SPRT4000, a two-byte
            // one for all others. The reply buffer is four bytes, all zero until Receive writes
            // into it, so a short reply leaves the tail at zero.
            if (printerInfo.PrinterType == EnumPrinterPortType.SPRT4000)
            {
                NetPrinterStatus = new byte[] { 0x10, 04, 01, 0x10, 04, 02, 0x10, 04, 03, 0x10, 04, 04 };
            }
            else
            {
                NetPrinterStatus = new byte[] { 27, 118 };
            }
            byte[] Retn = new byte[4];
            try
            {
                // For the Port8000 type the socket is closed and reopened before every query.
                if (printerInfo.PrinterType == EnumPrinterPortType.Port8000)//8000端口需要重新连接
                {
                    PrintSocket.Close();
                    ConnectPrint();
                }
                PrintSocket.Send(NetPrinterStatus, NetPrinterStatus.Length, SocketFlags.None);
                PrintSocket.Receive(Retn, Retn.Length, SocketFlags.None);
                isCheckOver = true;
            }
            catch
            {
                // On a send or receive exception the socket is closed and the method returns
                // STATUS_OK from this path.
                PrintSocket.Close();
                return STATUS_OK;
            }
            string Flag = string.Empty;
            // The first reply byte becomes an 8-character binary string, most significant bit
            // first, so Substring(i, 1) tests bit 7 - i. For example, 0x08 gives 00001000, whose
            // index 4 is 1, so the detailed checks run. 0x00 or 0x10 has 0 at index 4, and the
            // result is STATUS_STOPPRINT.
            Flag = Convert.ToString(Retn[0], 2);
            while (Flag.Length < 8)
                Flag = "0" + Flag;
            if (Flag.Substring(4, 1) == "1")
            {
                if (printerInfo.PrinterType == EnumPrinterPortType.SPRT4000)
                {
                    // For SPRT4000 the second reply byte is padded the same way. Its indexes 5, 2
                    // and 4 (bits 2, 5 and 3) are tested in that order, and the first match
                    // decides the result.
                    string Flag2 = Convert.ToString(Retn[1], 2);
                    while (Flag2.Length < 8)
                        Flag2 = "0" + Flag2;
                    if (Flag2.Substring(5, 1) == "1")
                    {
                        return STATUS_CLEAR_STOPPRINT_END;
                    }
                    else if (Flag2.Substring(2, 1) == "1")
                    {
                        return STATUS_COVEROPEN;
                    }
                    else if (Flag2.Substring(4, 1) != "1")
                    {
                        return STATUS_PAPEREND;
                    }
                    else
                    {
                        return STATUS_STOPPRINT;
                    }
                }
                else
                {
                    // For other types the checks run in order: any nonzero second byte, then index
                    // 2 (bit 5) of the first byte, then a third byte above 10, then index 1 (bit
                    // 6). With none of these set, the result is STATUS_PAPEREND.
                    if (Convert.ToInt32(Retn[1]) != 0)
                    {
                        return STATUS_PAPEREND;
                    }
                    else if (Flag.Substring(2, 1) == "1")
                    {
                        return STATUS_CLEAR_STOPPRINT_END;
                    }
                    else if (Convert.ToInt32(Retn[2]) > 10)
                    {
                        return STATUS_COVEROPEN;
                    }
                    else if (Flag.Substring(1, 1) == "1")
                    {
                        return STATUS_STOPPRINT;
                    }
                    else
                    {
                        return STATUS_PAPEREND;
                    }
                }
            }
            else
            {
                return STATUS_STOPPRINT;
            }
        }

        /// <summary>
        /// 获取打印队列中任务数
        /// </summary>
        /// <param name="jobs">任务数组</param>
        /// <returns>任务数</returns>
        bool getPrinterJobs(ref PrinterAPI.Ji1[] jobs)
        {
            try
            {
                bool sucess = true;
                // Only an exception makes this return false, and it also sets mPrintJobStaus to 1.
                // The jobs array is replaced through the ref parameter.
                jobs = PrinterAPI.GetJobs(PrintName, out sucess);
            }
            catch
            {
                PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.PrinterName + "获取打印任务列表失败！时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                mPrintJobStaus = 1;//任务不成功，则认为连接打印机失败
                return false;
            }

            return true;

        }

        /// <summary>
        /// 检查打印机任务状态
        /// </summary>
        /// <param name="jobs">任务数组</param>
        /// <returns>任务数</returns>
        int CheckPrinterJobsStatus(PrinterAPI.Ji1[] jobs)
        {
            // Looks for a spooler job whose Document equals the current task's No, but only while
            // that task is sent and not yet handled. It returns 1 when that job is the only one, 3
            // when other jobs are queued with it, and 2 when it is absent. It also returns 2 when
            // the list is empty or no task is current.
            bool isExist = false;
            foreach (PrinterAPI.Ji1 jInfo in jobs)
            {
                if (RowCurrentPrintTask != null)
                {
                    if (!RowCurrentPrintTask.IsIsSendNull() && RowCurrentPrintTask.IsSend)
                    {
                        if (RowCurrentPrintTask.IsIsHandleNull() || (!RowCurrentPrintTask.IsHandle))
                        {
                            if (jInfo.Document == RowCurrentPrintTask.No.ToString())//要打印的任务号
                            {
                                isExist = true;
                                break;
                            }
                        }
                    }
                }
            }
            if (isExist)
            {
                if (jobs.Length > 1)
                {
                    return 3;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// 计算日期和时间的差值（分钟数）
        /// </summary>
        /// <param name="dateBegin">打印1时间</param>
        /// <param name="dateEnd">打印2时间</param>
        /// <returns></returns>
        public static int ExecDateDiff(DateTime dateBegin, DateTime dateEnd)
        {
            // Works on tick counts, takes the absolute difference and truncates it to whole
            // minutes, so argument order does not matter: 10:00:00 and 10:07:50 give 7 either way.
            TimeSpan span1 = new TimeSpan(dateBegin.Ticks);
            TimeSpan ts2 = new TimeSpan(dateEnd.Ticks);
            TimeSpan ts = span1.Subtract(ts2).Duration();
            return (int)ts.TotalMinutes;
        }

        /// <summary>
        /// 打印单据
        /// </summary>
        /// <returns></returns>
        private bool PrintBillByDataTable()
        {
            // Order matters here: CreatePrintDataTable fills DTPrintfoodsList, which the quantity
            // line below reads. A null layout becomes an exception, so PrintKitchenTask records
            // the row as a send error.
            NewProductionDataSet.Meal_SaveModelDataTable PrintInfoDT = CreatePrintDataTable();
            if (PrintInfoDT == null)//未对应打印格式
            {
                throw new Exception("打印信息设置错误！");
            }
            printerInfo.TaskNo = RowCurrentPrintTask.No;
            // PrintFoodQty is the food row count minus one, so 5 rows give 4. PrintKitchenTask
            // uses the same value to compute its wait.
            mFoodsQty = DTPrintfoodsList.Rows.Count - 1;
            printerInfo.PrintFoodQty = mFoodsQty;
            printerInfo.PrintInfoDT = PrintInfoDT;

            return printerInfo.PrintAJob();
        }

        /// <summary>
        /// D委托显示打印机
        /// </summary>
        /// <returns></returns>
        private delegate void SetThisDisPley();

        /// <summary>
        /// 委托显示打印机
        /// </summary>
        /// <returns></returns>
        private delegate bool SetPrinterDwDisPley();

        /// <summary>
        /// 显示打印机
        /// </summary>
        private void SetDisplay()
        {
            // Every UI helper here follows this pattern. Off the UI thread it calls itself again
            // through Invoke, which blocks the worker until the control's thread has applied the
            // update.
            if (lbPrinterName.InvokeRequired == true)
            {
                SetThisDisPley STD = new SetThisDisPley(SetDisplay);
                lbPrinterName.Invoke(STD);
            }
            else
            {
                lbPrinterName.Text = printerInfo.PrinterName + "|" + printerInfo.PrinterModel;
            }
        }

        /// <summary>
        /// D委托显示打印任务
        /// </summary>
        /// <returns></returns>
        private delegate void ListViewDisplay();

        /// <summary>
        /// 显示打印任务
        /// </summary>
        private void SetListViewDisplay()
        {
            // Rebuilds the whole list from DTPrintTask. Sub-items are added in column order, so
            // index 4 is the status text that SetLvItemPrinting later overwrites. Because Invoke
            // is synchronous, the calling worker cannot replace DTPrintTask while the rebuild
            // runs.
            if (lvPrintTask.InvokeRequired == true)
            {
                ListViewDisplay LVD = new ListViewDisplay(SetListViewDisplay);
                lvPrintTask.Invoke(LVD);
            }
            else
            {
                lvPrintTask.Items.Clear();
                if (DTPrintTask != null)
                {
                    string sAddStringExp = string.Empty;
                    foreach (ProductionDataSet.PrintTaskRow item in DTPrintTask)
                    {
                        ListViewItem temp = new ListViewItem(item.DiningTableNo);
                        temp.SubItems.Add(item.DiningTableName);
                        temp.SubItems.Add(item.FoodNames);
                        // The form type is the OrderFormType prefix up to its first digit, so
                        // KitchenSwipeFood2 shows 厨房划菜单. Unknown prefixes fall back to 其它单据.
                        sAddStringExp = GetPrintFormString(item.OrderFormType);
                        switch (sAddStringExp)
                        {
                            case "BarSwipeFood":
                                temp.SubItems.Add("前台划菜单");
                                break;
                            case "KitchenSwipeFood":
                                temp.SubItems.Add("厨房划菜单");
                                break;
                            case "KitchenFoodProduction":
                                temp.SubItems.Add("厨房分单");
                                break;
                            case "BackupForm":
                                temp.SubItems.Add("备用单");
                                break;
                            case "OtherForm":
                                temp.SubItems.Add("其它单据");
                                break;
                            default:
                                temp.SubItems.Add("其它单据");
                                break;
                        }
                        // A row shows 正在打印 only when IsSend is set and true; every other row shows
                        // 等待.
                        if (!item.IsIsSendNull() && item.IsSend)
                        {
                            temp.SubItems.Add("正在打印");
                        }
                        else
                        {
                            temp.SubItems.Add("等待");
                        }
                        temp.SubItems.Add(item.BeginTime.ToString());
                        temp.SubItems.Add(item.ReceivedJobPrinter);
                        // Unknown causes show the same text as Reprint.
                        switch (item.PrintCause)
                        {
                            case "Place":
                                temp.SubItems.Add("点菜");
                                break;
                            case "HurryFoodUp":
                                temp.SubItems.Add("催菜");
                                break;
                            case "Return":
                                temp.SubItems.Add("退菜");
                                break;
                            case "Change":
                                temp.SubItems.Add("转台");
                                break;
                            case "Reprint":
                                temp.SubItems.Add("重新打印");
                                break;
                            case "RedirectPrint":
                                temp.SubItems.Add("打印到其它打印机");
                                break;
                            case "Serving":
                                temp.SubItems.Add("启菜");
                                break;
                            default:
                                temp.SubItems.Add("重新打印");
                                break;
                        }
                        lvPrintTask.Items.Add(temp);
                    }
                }
            }
        }

        /// <summary>
        /// 获取打印单据的格式
        /// </summary>
        /// <param name="mBillStyle">单据格式</param>
        /// <returns></returns>
        private string GetPrintFormString(string mBillStyle)
        {
            //BillStyle = FoodsInbill + No
            string retn = string.Empty;
            // Collects characters up to the first ASCII digit (codes 48 to 57), so
            // KitchenFoodProduction12 gives KitchenFoodProduction. A string that starts with a
            // digit gives an empty result, which SetListViewDisplay shows under its default case.
            char[] No = new char[mBillStyle.Length];
            No = mBillStyle.ToCharArray();
            for (int i = 0; i < No.Length; i++)
            {
                if (No[i] >= 48 && No[i] <= 57)
                {
                    break;
                }
                retn += No[i].ToString();
            }
            return retn;
        }

        /// <summary>
        /// D委托修改列表的一行
        /// </summary>
        /// <returns></returns>
        private delegate void ModifyAColumn();

        /// <summary>
        /// 列表第一行设置为正在打印
        /// </summary>
        private void SetLvItemPrinting()
        {
            if (lvPrintTask.InvokeRequired == true)
            {
                ModifyAColumn MAC = new ModifyAColumn(SetLvItemPrinting);
                lvPrintTask.Invoke(MAC);
            }
            else
            {
                // Treats the first list item as the current task. The list mirrors DTPrintTask in
                // order, and finished rows are removed from the top. Sub-item 4 is the status
                // column, which the designer displays at position 7.
                if (lvPrintTask.Items.Count > 0)
                {
                    lvPrintTask.Items[0].SubItems[4].Text = "正在打印";
                }
            }
        }

        /// <summary>
        /// D委托删除列表的一行
        /// </summary>
        /// <returns></returns>
        private delegate void DeleteListViewItem();

        /// <summary>
        /// 删除列表的第一行
        /// </summary>
        private void DeleteAListViewItem()
        {
            if (lvPrintTask.InvokeRequired == true)
            {
                DeleteListViewItem DLVI = new DeleteListViewItem(DeleteAListViewItem);
                lvPrintTask.Invoke(DLVI);
            }
            else
            {
                // Removes the top item. That item matches the row just completed, moved or
                // cancelled, because rows are processed in table order from the front.
                if (lvPrintTask.Items.Count > 0)
                {
                    lvPrintTask.Items.RemoveAt(0);
                }
            }
        }




        /// <summary>
        /// D委托打印机状态树
        /// </summary>
        /// <returns></returns>
        private delegate void PrinterStatusDisplay();

        /// <summary>
        /// 设置打印机状态树的节点
        /// </summary>
        private void SetPrinterStatusDisplay()
        {
            // Checks InvokeRequired on the printer tree but marshals through the label. If the
            // label has no handle yet, the update is dropped; ModifyPrinterShow still records the
            // new status, so the tree refreshes only on the next change.
            if (printerInfo.PrinterTree.InvokeRequired)
            {
                PrinterStatusDisplay PSD = new PrinterStatusDisplay(SetPrinterStatusDisplay);
                if (lbPrinterName.IsHandleCreated == true)
                {
                    lbPrinterName.Invoke(PSD);
                }
            }
            else
            {
                if (printerInfo.PrinterTree.Nodes.Count > 0)
                {
                    // Searches only the children of the first root node, matching each node's Tag
                    // text against the printer name. The first match is updated and the loop
                    // stops.
                    foreach (TreeNode sNodeTemp in printerInfo.PrinterTree.Nodes[0].Nodes)
                    {
                        if (sNodeTemp.Tag.ToString() == printerInfo.PrinterName)
                        {
                            lbPrinterStatus.Text = "(" + GetPrinterStatusString(printerInfo.PrinterStatus) + ")";

                            sNodeTemp.ImageIndex = GetPrinterImageIndex(Convert.ToInt16(printerInfo.PrinterStatus));
                            // Index 2 is the normal image, so a healthy node shows just its name.
                            // Other statuses put the status text in brackets before the name.
                            if (sNodeTemp.ImageIndex == 2)//绿色图片时不显示状态文字
                            {
                                sNodeTemp.Text = sNodeTemp.Tag.ToString();//没有前置的状态
                            }
                            else
                            {
                                sNodeTemp.Text = "(" + GetPrinterStatusString(printerInfo.PrinterStatus) + ")" + sNodeTemp.Tag.ToString();
                            }
                            printerInfo.PrinterTree.Refresh();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据打印机回馈状态获取打印机所用的图片索引号
        /// </summary>
        /// <returns></returns>
        private int GetPrinterImageIndex(int PrintStatus)
        {
            // Maps the status's numeric value to an image index: 2 for the normal image, 5 for the
            // fault image, 1 for the value 16, and -100 for any value not listed. For example, 5
            // gives 5 and 9 gives 2.
            int retn = -100;
            switch (PrintStatus)
            {
                case (int)EnumPrinterStatus.STATUS_Initializing:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_NotRegistered:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_OK:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_STOPPRINT:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_COVEROPEN:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_PAPEREND:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_CUTTER_ERROR:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_PAPERNEAREND:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_PRINTING:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_PRINT_DONE:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_PRINT_UNDONE:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_OFFLINE:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_ABNORMAL:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_DEVTIMEOUT:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_PRNCTRL:
                    retn = 2;
                    break;
                case (int)EnumPrinterStatus.STATUS_NOPRNCTRL:
                    retn = 5;
                    break;
                case (int)EnumPrinterStatus.STATUS_NotConnected:
                    retn = 1;
                    break;
            }
            return retn;
        }


        /// <summary>
        /// 判断启动的任务是否是打印任务
        /// </summary>
        private bool isTaskPrinting()
        {
            // True while the current row has been sent but not yet handled. CheckPrinterJobsStatus
            // and CheckCancelPrinterTask apply the same condition.
            if (RowCurrentPrintTask != null)
            {
                if (!RowCurrentPrintTask.IsIsSendNull() && RowCurrentPrintTask.IsSend)
                {
                    if (RowCurrentPrintTask.IsIsHandleNull() || (!RowCurrentPrintTask.IsHandle))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 打印完成后的任务
        /// </summary>
        private void CompletePrintingTask()
        {
            // Completion and handling share one server timestamp. The status text is filled in a
            // separate try, so a failure there does not stop the save.
            RowCurrentPrintTask.CompletedTime = TalvoZoEnvironment.GetServerDatetime();
            RowCurrentPrintTask.IsCompleted = true;
            RowCurrentPrintTask.IsHandle = true;
            RowCurrentPrintTask.HandleTime = RowCurrentPrintTask.CompletedTime;
            RowCurrentPrintTask.IsHappenError = isPrintererr;
            string sPrinterStatusString = string.Empty;
            try
            {
                sPrinterStatusString = GetPrinterStatusString(printerInfo.PrinterStatus);
                RowCurrentPrintTask.PrinterStatus = sPrinterStatusString;
            }
            catch (Exception serr)
            {
                PrintErrorsLog.FunctionErrorslog(printerInfo.PrinterName + "获取打印机状态出错：", RowCurrentPrintTask.No.ToString() + " 原因：" + serr.Message);
            }
            try
            {
                // The full row update is tried first. If it fails, TaskSetComplete writes the
                // completion by TaskId alone, and a failure of that call is only logged. The
                // current row is cleared either way.
                orderfoodprint.UpdateAPrintTaskRow(RowCurrentPrintTask);
            }
            catch (Exception ex)
            {
                PrintErrorsLog.FunctionErrorslog(printerInfo.PrinterName + "保存打印机完成状态出错：", RowCurrentPrintTask.No.ToString() + " 原因：" + ex.Message);
                try
                {
                    orderfoodprint.TaskSetComplete(RowCurrentPrintTask.TaskId, isPrintererr, sPrinterStatusString);
                }
                catch (Exception er)
                {
                    PrintErrorsLog.FunctionErrorslog(printerInfo.PrinterName + "第二次保存打印机完成状态出错：", RowCurrentPrintTask.No.ToString() + " 原因：" + er.Message);
                }
            }
            RowCurrentPrintTask = null;
        }

        /// <summary>
        /// 打印厨房需要打印的任务
        /// </summary>
        /// <returns></returns>
        private bool PrintKitchenTask()
        {
            bool isPrintOk = false;
            // Acts only while a batch is loaded and mPrintRow is within it; otherwise it returns
            // true without printing anything.
            if (mRowcount > 0 && mPrintRow <= mRowcount)
            {
                if (mPrintRow == 0)
                {
                    mPrintRow = 1;
                }
                // Rows are taken by position, so DTPrintTask must not be refetched or reordered
                // during a batch; isNeedCheckGetPrintTasks keeps it fixed.
                RowCurrentPrintTask = DTPrintTask.Rows[mPrintRow - 1] as ProductionDataSet.PrintTaskRow;

                try
                {
                    isPrintOk = PrintBillByDataTable();
                    // IsSend and SendTime are set after PrintAJob returns, whatever value it
                    // returned; only an exception skips them.
                    RowCurrentPrintTask.IsSend = true;
                    RowCurrentPrintTask.SendTime = TalvoZoEnvironment.GetServerDatetime();
                    RowCurrentPrintTask.JobIdentity = RowCurrentPrintTask.No.ToString();
                    // Relabels the top list item, which is this row, as printing.
                    SetLvItemPrinting();
                }
                catch (Exception msg)
                {
                    // On an exception the row is marked handled with an error, and the first 40
                    // characters of the exception text go into JobStatus.
                    RowCurrentPrintTask.JobStatus = "发送打印任务出错！" + msg.ToString().Substring(0, 40);
                    PrintErrorsLog.FunctionErrorslog("发送打印任务出错：", msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                    RowCurrentPrintTask.IsHandle = true;
                    RowCurrentPrintTask.HandleTime = TalvoZoEnvironment.GetServerDatetime();
                    RowCurrentPrintTask.IsHappenError = true;
                    isPrintOk = false;
                }

                try
                {
                    // The row is saved whether or not the send worked. If the full update fails,
                    // TaskSetSended marks the task by TaskId alone.
                    orderfoodprint.UpdateAPrintTaskRow(RowCurrentPrintTask);
                }
                catch (Exception ex)
                {
                    PrintErrorsLog.FunctionErrorslog(printerInfo.PrinterName + "保存数据出错：", RowCurrentPrintTask.No.ToString() + "发送任务保存错误！" + ex.Message);
                    try
                    {
                        orderfoodprint.TaskSetSended(RowCurrentPrintTask.TaskId);
                    }
                    catch (Exception se)
                    {
                        PrintErrorsLog.FunctionErrorslog(printerInfo.PrinterName + "保存发送打印任务出错：", RowCurrentPrintTask.No.ToString() + "发送任务保存错误！" + se.Message);
                    }
                }
                // The sleep after sending grows with the slip: BaseTime plus OneFoodAddTime per
                // food row beyond the first. With BaseTime 1000, OneFoodAddTime 500 and 5 food
                // rows this is 1000 + 4 × 500 = 3000 ms, still subject to the 10-second cap in
                // PrintTask.
                mWaitTime = printerInfo.BaseTime + mFoodsQty * printerInfo.OneFoodAddTime;
                if (printerInfo.BaseWaitTime == 600)
                {
                    TxtLogs.Write(printerInfo.PrinterName + "监控", "菜例打印休眠时间" + mWaitTime.ToString());
                }
                return isPrintOk;
            }
            isPrintOk = true;
            return isPrintOk;
        }

        /// <summary>
        /// 转移任务
        /// </summary>
        private void MoveTask()
        {
            // Hands every row from mPrintRow to the end of the batch to SubstitutePrinter. Each
            // original is saved as handled with an error and a note naming the substitute. A copy
            // is then saved with a fresh BeginTime and ExecuteJobPrinter set to the substitute.
            // With 3 rows and mPrintRow 2, rows 2 and 3 move and row 1 stays as printed.
            if (mRowcount > 0)
            {
                ProductionDataSet.PrintTaskDataTable DasetTemp = new ProductionDataSet.PrintTaskDataTable();
                while (mPrintRow <= mRowcount)
                {
                    try
                    {
                        if (mPrintRow == 0)
                        {
                            mPrintRow = 1;
                        }
                        // A failure on one row is logged and the loop moves on, so one bad row
                        // does not hold back the rest.
                        RowCurrentPrintTask = DTPrintTask.Rows[mPrintRow - 1] as ProductionDataSet.PrintTaskRow;
                        RowCurrentPrintTask.IsHandle = true;
                        RowCurrentPrintTask.HandleTime = TalvoZoEnvironment.GetServerDatetime();
                        RowCurrentPrintTask.IsHappenError = true;
                        RowCurrentPrintTask.PrinterStatus = GetPrinterStatusString(printerInfo.PrinterStatus);
                        RowCurrentPrintTask.JobStatus = "转移到" + printerInfo.SubstitutePrinter;
                        orderfoodprint.UpdateAPrintTaskRow(RowCurrentPrintTask);
                        // The copy keeps the original TaskId and receiving printer. Optional
                        // fields are copied only when set, because typed DataSet getters throw on
                        // null values.
                        ProductionDataSet.PrintTaskRow RowNewPrintTask = DasetTemp.NewPrintTaskRow();
                        RowNewPrintTask.TaskId = RowCurrentPrintTask.TaskId;
                        RowNewPrintTask.OrderFormId = RowCurrentPrintTask.OrderFormId;
                        RowNewPrintTask.DiningTableId = RowCurrentPrintTask.DiningTableId;
                        RowNewPrintTask.DiningTableNo = RowCurrentPrintTask.DiningTableNo;
                        RowNewPrintTask.DiningTableName = RowCurrentPrintTask.DiningTableName;
                        RowNewPrintTask.OrderFormId = RowCurrentPrintTask.OrderFormId;
                        RowNewPrintTask.OrderFormType = RowCurrentPrintTask.OrderFormType;
                        RowNewPrintTask.FoodNames = RowCurrentPrintTask.FoodNames;
                        RowNewPrintTask.BeginTime = TalvoZoEnvironment.GetServerDatetime();
                        RowNewPrintTask.ReceivedJobPrinter = RowCurrentPrintTask.ReceivedJobPrinter;
                        RowNewPrintTask.ExecuteJobPrinter = printerInfo.SubstitutePrinter;
                        if (!RowCurrentPrintTask.IsOldDiningTableIdNull())
                        {
                            RowNewPrintTask.OldDiningTableId = RowCurrentPrintTask.OldDiningTableId;
                            RowNewPrintTask.OldDiningTableNo = RowCurrentPrintTask.OldDiningTableNo;
                            RowNewPrintTask.OldDiningTableName = RowCurrentPrintTask.OldDiningTableName;
                        }
                        RowNewPrintTask.FoodtypeId = RowCurrentPrintTask.FoodtypeId;
                        RowNewPrintTask.PrintCause = RowCurrentPrintTask.PrintCause;
                        RowNewPrintTask.OrderFormFileName = RowCurrentPrintTask.OrderFormFileName;
                        if (!RowCurrentPrintTask.IsSubmitDatetimeNull())
                        {
                            RowNewPrintTask.SubmitDatetime = RowCurrentPrintTask.SubmitDatetime;
                        }
                        if (!RowCurrentPrintTask.IsIsSuitNamePrintTitleNull())
                        {
                            RowNewPrintTask.IsSuitNamePrintTitle = RowCurrentPrintTask.IsSuitNamePrintTitle;
                        }
                        if (!RowCurrentPrintTask.IsSuitCaptainIdNull())
                        {
                            RowNewPrintTask.SuitCaptainId = RowCurrentPrintTask.SuitCaptainId;
                        }
                        //外卖状态保存到任务生成表中
                        RowNewPrintTask.PlatTypeId = RowCurrentPrintTask.PlatTypeId;
                        if (!RowCurrentPrintTask.IsAddTitleStringNull())
                        {
                            RowNewPrintTask.AddTitleString = RowCurrentPrintTask.AddTitleString;
                        }
                        if (!RowCurrentPrintTask.IsAddCommentStringNull())
                        {
                            RowNewPrintTask.AddCommentString = RowCurrentPrintTask.AddCommentString;
                        }
                        DasetTemp.AddPrintTaskRow(RowNewPrintTask);
                        orderfoodprint.UpdateAPrintTaskRow(RowNewPrintTask);
                        DeleteAListViewItem();
                    }
                    catch
                    {
                        PrintErrorsLog.FunctionErrorslog("保存数据出错：", RowCurrentPrintTask.No.ToString() + "转移任务保存错误！时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                    }
                    mPrintRow++;
                }
                // After the loop the batch state is cleared so the next pass refetches; the next
                // print or move turns mPrintRow 0 into 1.
                DTPrintTask = null;
                RowCurrentPrintTask = null;
                mRowcount = 0;
                mPrintRow = 0;
            }
        }

        /// <summary>
        /// 取消由于打印机原因长时间未能打印的任务
        /// </summary>
        private void CheckCancelPrinterTask()
        {
            // Acts only on a row that was sent and not yet handled. That row is marked 取消打印, and a
            // copy with the same ExecuteJobPrinter and a fresh BeginTime is saved, so the copy
            // targets the same printer rather than a substitute. The copy is saved through
            // UpdatePrintTask with a one-row table.
            if (RowCurrentPrintTask == null)
            {
                mWaitTime = printerInfo.BaseWaitTime;
                return;
            }
            if (!RowCurrentPrintTask.IsIsSendNull() && RowCurrentPrintTask.IsSend)
            {
                if (RowCurrentPrintTask.IsIsHandleNull() || (!RowCurrentPrintTask.IsIsHandleNull() && !RowCurrentPrintTask.IsHandle))
                {
                    try
                    {
                        ProductionDataSet.PrintTaskDataTable DasetTemp = new ProductionDataSet.PrintTaskDataTable();
                        if (mPrintRow == 0)
                        {
                            mPrintRow = 1;
                        }
                        // The row is reread from DTPrintTask at mPrintRow - 1 rather than taken
                        // from RowCurrentPrintTask, so both must point at the same row.
                        RowCurrentPrintTask = DTPrintTask.Rows[mPrintRow - 1] as ProductionDataSet.PrintTaskRow;
                        RowCurrentPrintTask.IsHandle = true;
                        RowCurrentPrintTask.HandleTime = TalvoZoEnvironment.GetServerDatetime();
                        RowCurrentPrintTask.JobStatus = "取消打印";
                        RowCurrentPrintTask.PrinterStatus = GetPrinterStatusString(printerInfo.PrinterStatus);
                        orderfoodprint.UpdateAPrintTaskRow(RowCurrentPrintTask);
                        ProductionDataSet.PrintTaskRow RowNewPrintTask = DasetTemp.NewPrintTaskRow();
                        RowNewPrintTask.TaskId = RowCurrentPrintTask.TaskId;
                        RowNewPrintTask.OrderFormId = RowCurrentPrintTask.OrderFormId;
                        RowNewPrintTask.DiningTableId = RowCurrentPrintTask.DiningTableId;
                        RowNewPrintTask.DiningTableNo = RowCurrentPrintTask.DiningTableNo;
                        RowNewPrintTask.DiningTableName = RowCurrentPrintTask.DiningTableName;
                        RowNewPrintTask.OrderFormId = RowCurrentPrintTask.OrderFormId;
                        RowNewPrintTask.OrderFormType = RowCurrentPrintTask.OrderFormType;
                        RowNewPrintTask.FoodNames = RowCurrentPrintTask.FoodNames;
                        RowNewPrintTask.BeginTime = TalvoZoEnvironment.GetServerDatetime();
                        RowNewPrintTask.ReceivedJobPrinter = RowCurrentPrintTask.ReceivedJobPrinter;
                        RowNewPrintTask.ExecuteJobPrinter = RowCurrentPrintTask.ExecuteJobPrinter;
                        if (!RowCurrentPrintTask.IsOldDiningTableIdNull())
                        {
                            RowNewPrintTask.OldDiningTableId = RowCurrentPrintTask.OldDiningTableId;
                            RowNewPrintTask.OldDiningTableNo = RowCurrentPrintTask.OldDiningTableNo;
                            RowNewPrintTask.OldDiningTableName = RowCurrentPrintTask.OldDiningTableName;
                        }
                        RowNewPrintTask.FoodtypeId = RowCurrentPrintTask.FoodtypeId;
                        RowNewPrintTask.PrintCause = RowCurrentPrintTask.PrintCause;
                        RowNewPrintTask.OrderFormFileName = RowCurrentPrintTask.OrderFormFileName;
                        if (!RowCurrentPrintTask.IsSubmitDatetimeNull())
                        {
                            RowNewPrintTask.SubmitDatetime = RowCurrentPrintTask.SubmitDatetime;
                        }
                        if (!RowCurrentPrintTask.IsIsSuitNamePrintTitleNull())
                        {
                            RowNewPrintTask.IsSuitNamePrintTitle = RowCurrentPrintTask.IsSuitNamePrintTitle;
                        }
                        if (!RowCurrentPrintTask.IsSuitCaptainIdNull())
                        {
                            RowNewPrintTask.SuitCaptainId = RowCurrentPrintTask.SuitCaptainId;
                        }
                        //外卖状态保存到任务生成表中
                        RowNewPrintTask.PlatTypeId = RowCurrentPrintTask.PlatTypeId;
                        if (!RowCurrentPrintTask.IsAddTitleStringNull())
                        {
                            RowNewPrintTask.AddTitleString = RowCurrentPrintTask.AddTitleString;
                        }
                        DasetTemp.AddPrintTaskRow(RowNewPrintTask);
                        orderfoodprint.UpdatePrintTask(DasetTemp);

                        DeleteAListViewItem();
                        RowCurrentPrintTask = null;
                        // mPrintRow is not advanced here. The batch resets only when the cancelled
                        // row was the last, as in PrintTask.
                        if (mRowcount == mPrintRow)
                        {//最后一个单据
                            DTPrintTask = null;
                            RowCurrentPrintTask = null;
                            mRowcount = 0;
                            mPrintRow = 0;
                        }
                    }
                    catch
                    {
                        PrintErrorsLog.FunctionErrorslog("保存数据出错：", RowCurrentPrintTask.No.ToString() + "重新生成任务保存错误！时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                    }
                    mWaitTime = printerInfo.BaseWaitTime;
                }
            }
        }

        /// <summary>
        /// 取消所有的用户任务
        /// </summary>
        private void CancelPrinterTask()
        {
            // Lists spooler jobs under PrintName and cancels each one by its Document under
            // PrinterName; the two names are equal once PrinterInfo has been set. A failed listing
            // is logged and nothing is cancelled.
            PrinterAPI.Ji1[] jobs = null;
            bool sucess = true;
            try
            {
                jobs = PrinterAPI.GetJobs(PrintName, out sucess);
            }
            catch
            {
                PrintErrorsLog.FunctionErrorslog("打印机错误：", printerInfo.PrinterName + "获取打印任务列表失败！时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
            }
            if (jobs != null)
            {
                foreach (PrinterAPI.Ji1 jInfo in jobs)
                {
                    PrinterAPI.CancelJob(jInfo.Document, printerInfo.PrinterName);
                }
            }
        }

        // <Summary> 显示打印任务 </Summary>
        private void ShowTask()
        {
            // Display-only loop for printers that are not print servers. It refetches the queue
            // and redraws the list every BaseWaitTime milliseconds, and never prints or changes
            // task rows.
            while (isPrintThreadRunning)
            {
                DTPrintTask = orderfoodprint.GetPrintTaskByPrinterName(printerInfo.PrinterName);
                SetListViewDisplay();
                Thread.Sleep(printerInfo.BaseWaitTime);
            }
        }

        #region 调整后新增加的函数

        /// <summary>
        /// 更改打印机展现
        /// </summary>
        void ModifyPrinterShow()
        {
            // Only a change reaches the log and the tree. The new status is stored even if the
            // tree update was skipped, so the same status is never logged twice in a row.
            if (mOldPrinterStatus != printerInfo.PrinterStatus)
            {
                PrinterLog(mOldPrinterStatus, printerInfo.PrinterStatus);
                SetPrinterStatusDisplay();
                mOldPrinterStatus = printerInfo.PrinterStatus;
            }
        }

        /// <summary>
        /// 打印机日志记录
        /// </summary>
        /// <param name="previousStatus"></param>
        /// <param name="newStatus"></param>
        void PrinterLog(EnumPrinterStatus previousStatus, EnumPrinterStatus newStatus)
        {
            // The row is built in a throwaway table and saved alone. A save failure is logged with
            // the enum names of both statuses and does not stop the loop.
            ProductionDataSet.PrinterLogDataTable mPrinterLogDT = new ProductionDataSet.PrinterLogDataTable();
            ProductionDataSet.PrinterLogRow mPrinterLogRow = mPrinterLogDT.NewPrinterLogRow();
            mPrinterLogRow.PrinterName = printerInfo.PrinterName;
            mPrinterLogRow.PrinterModel = Convert.ToInt16(printerInfo.PrinterModel);
            mPrinterLogRow.PrinterIp = printerInfo.PrinterIP;
            mPrinterLogRow.previousPrinterStatus = GetPrinterStatusString(previousStatus);
            mPrinterLogRow.CurrentPrinterStatus = GetPrinterStatusString(newStatus);
            mPrinterLogRow.LogTime = TalvoZoEnvironment.GetServerDatetime();
            mPrinterLogDT.AddPrinterLogRow(mPrinterLogRow);
            try
            {
                orderfoodprint.UpdatePrinterLog(mPrinterLogRow);
            }
            catch (Exception msg)
            {
                PrintErrorsLog.FunctionErrorslog("保存打印机日志出错：", printerInfo.PrinterName + "由" + previousStatus + "变为" + newStatus + "错误原因：" + msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());

            }
        }

        /// <summary>
        /// 根据标识位取出打印机状态
        /// </summary>
        /// <param name="printerstatus"></param>
        /// <returns></returns>
        public string GetPrinterStatusString(EnumPrinterStatus printerstatus)
        {
            // Both OFFLINE and NotConnected read 未连接, so the saved text cannot tell them apart.
            // Any value not listed reads 未知状态.
            string retn = string.Empty;
            switch (printerstatus)
            {
                case EnumPrinterStatus.STATUS_Initializing:
                    retn = "打印服务启动";
                    break;
                case EnumPrinterStatus.STATUS_NotRegistered:
                    retn = "未注册";
                    break;
                case EnumPrinterStatus.STATUS_OK:
                    retn = "工作正常";
                    break;
                case EnumPrinterStatus.STATUS_STOPPRINT:
                    retn = "禁止打印";
                    break;
                case EnumPrinterStatus.STATUS_CLEAR_STOPPRINT_END:
                    retn = "清除打印机禁止打印状态完成状态";
                    break;
                case EnumPrinterStatus.STATUS_COVEROPEN:
                    retn = "打印机上盖打开";
                    break;
                case EnumPrinterStatus.STATUS_PAPEREND:
                    retn = "缺纸";
                    break;
                case EnumPrinterStatus.STATUS_CUTTER_ERROR:
                    retn = "切刀异常";
                    break;
                case EnumPrinterStatus.STATUS_PAPERNEAREND:
                    retn = "纸将尽";
                    break;
                case EnumPrinterStatus.STATUS_PRINTING:
                    retn = "正在打印";
                    break;
                case EnumPrinterStatus.STATUS_PRINT_DONE:
                    retn = "打印完成";
                    break;
                case EnumPrinterStatus.STATUS_PRINT_UNDONE:
                    retn = "打印作业未完成";
                    break;
                case EnumPrinterStatus.STATUS_OFFLINE:
                    retn = "未连接";
                    break;
                case EnumPrinterStatus.STATUS_ABNORMAL:
                    retn = "打印机出错";
                    break;
                case EnumPrinterStatus.STATUS_DEVTIMEOUT:
                    retn = "连接超时";
                    break;
                case EnumPrinterStatus.STATUS_PRNCTRL:
                    retn = "一票一控功能开启";
                    break;
                case EnumPrinterStatus.STATUS_NOPRNCTRL:
                    retn = "一票一控未开启";
                    break;
                case EnumPrinterStatus.STATUS_NotConnected:
                    retn = "未连接";
                    break;
                default:
                    retn = "未知状态";
                    break;
            }
            return retn;
        }

        /// <summary>
        /// 打印消费单
        /// </summary>
        /// <param name="PPCBDT"></param>
        private void PrintConsunBillJobs(ProductionDataSet.PdaPrintConsumBillDataTable PPCBDT)
        {
            Guid BillId = Guid.Empty;
            Guid OperatorId = Guid.Empty;
            PrintConsumBillsSet PCBBL = new PrintConsumBillsSet();
            // Prints only the first row of the table, then breaks out of the loop. A print the
            // printer reports as failed leaves the row unmarked, so the next pass tries it again.
            // A bill whose layout cannot be built is closed as completed with 打印出错 as its
            // printer. Otherwise the row is marked for the kitchen, stamped and marked transferred,
            // and then the whole table is saved. A successful print does not set IsCompleted here.
            if (PPCBDT == null)
            {
                return;
            }
            NewProductionDataSet.Meal_SaveModelDataTable ConsumPrintdtpm;
            foreach (ProductionDataSet.PdaPrintConsumBillRow PPCBDR in PPCBDT)
            {
                try
                {
                    // CreateConsumePrintDataTable returns null when the template is missing. A
                    // null or empty layout is turned into an exception, so the error branch marks
                    // the bill.
                    ConsumPrintdtpm = CreateConsumePrintDataTable(PPCBDR.ConsumeBillStyle, PPCBDR.BillsId);

                    if (ConsumPrintdtpm == null || ConsumPrintdtpm.Rows.Count < 1)//未对应打印格式
                    {
                        throw new Exception("消费单打印信息设置错误！");
                    }
                    // TaskNo 0 and PrintFoodQty 1 are used for every bill, in place of a kitchen
                    // task row's values.
                    printerInfo.TaskNo = 0;
                    printerInfo.PrintFoodQty = 1;
                    printerInfo.PrintInfoDT = ConsumPrintdtpm;
                    if (!printerInfo.PrintAJob())
                    {
                        break;//打印失败，不作标记，下次轮询重打
                    }
                }
                catch (Exception msg)
                {

                    PrintErrorsLog.FunctionErrorslog("SendConsumBillJobs", msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                    PPCBDR.CookPrint = true;       //加后厨打印状态标识
                    PPCBDR.IsCompleted = true;
                    PPCBDR.IsTransferred = true;
                    PPCBDR.ReceivedJobPrinter = "打印出错";
                }
                PPCBDR.CookPrint = true;           //加后厨打印状态标识
                PPCBDR.TransferTime = TalvoZoEnvironment.GetServerDatetime();
                PPCBDR.IsTransferred = true;
                try
                {
                    printConsumbills.update(PPCBDT);
                }
                catch (Exception msg)
                {
                    PrintErrorsLog.FunctionErrorslog("SendConsumBillJobs", msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                }
                break;//只打印一个为打印单据
            }
            // The next pass waits an extra 5 seconds after a bill: with BaseWaitTime 1500 this is
            // 6500 ms, below the 10-second cap.
            mWaitTime = 5000 + printerInfo.BaseWaitTime;
            if (printerInfo.BaseWaitTime == 600)
            {
                TxtLogs.Write(printerInfo.PrinterName + "监控", "消费单打印休眠时间" + mWaitTime.ToString());
            }
        }

        /// <summary>
        /// 获得消费打印信息类型表
        /// </summary>
        /// <returns>打印主表内容</returns>
        public NewProductionDataSet.Meal_SaveModelDataTable CreateConsumePrintDataTable(string mBillStyle, Guid mBillId)
        {
            // The local mPrintName hides the field of the same name, so PrintName is not changed
            // here. Any style other than ConsumeBill58, including null, uses the 80 template.
            string mPrintName = "消费单80";

            if (mBillStyle == "ConsumeBill58")
            {
                mPrintName = "消费单58";
            }
            // The loaded template is also kept in the shared mPrintModelDT field.
            mPrintModelDT = ProductionBaseInfoClass.SelectPrintModelDT(mPrintName);
            if (mPrintModelDT == null)
            {//未对应打印格式
                CheckRuntimesLog.RunLog("打印", "打印", "PrintModel打印格式不存在" + mPrintName);
                return null;
            }
            return mSampleSetPrintBill.SetConsumeBillDataTable(mPrintModelDT, mBillId);
        }
        #endregion

        /// <summary>
        /// 打印通知单据
        /// </summary>
        /// <param name="ANPLDT"></param>
        private void PrintAdviceNoteBillJobs(ProductionDataSet.AdviceNotePrintListDataTable ANPLDT)
        {
            Guid BillId = Guid.Empty;
            Guid OperatorId = Guid.Empty;
            PrintConsumBillsSet PCBBL = new PrintConsumBillsSet();
            if (ANPLDT == null)
            {
                return;
            }
            string sPrintName;
            NewProductionDataSet.Meal_SaveModelDataTable ConsumPrintdtpm;
            foreach (ProductionDataSet.AdviceNotePrintListRow PPCBDR in ANPLDT)
            {
                try
                {
                    // Follows the same one-row-per-pass rule as PrintConsunBillJobs. A missing
                    // template is not an exception here: the row is closed with a note and no
                    // print is attempted. The table is saved once after the loop, and the next
                    // wait is just BaseWaitTime.
                    sPrintName = "80通知单";
                    if (PPCBDR.BillStyle == "AdviceNoteBill58")
                    {
                        sPrintName = "58通知单";
                    }
                    mPrintModelDT = ProductionBaseInfoClass.SelectPrintModelDT(sPrintName);
                    if (mPrintModelDT == null)
                    {//未对应打印格式
                        CheckRuntimesLog.RunLog("打印", "打印", "PrintModel打印格式不存在" + sPrintName);
                        PPCBDR.CookPrint = true;           //加后厨打印状态标识
                        PPCBDR.IsCompleted = true;
                        PPCBDR.IsTransferred = true;
                        PPCBDR.ReceivedJobPrinter = "设置的格式文件不存在";
                    }
                    else
                    {
                        ConsumPrintdtpm = PCBBL.SetAdviceNoteBillPrint(PPCBDR, mPrintModelDT);

                        if (ConsumPrintdtpm == null || ConsumPrintdtpm.Rows.Count < 1)//未对应打印格式
                        {
                            throw new Exception("消费单打印信息设置错误！");
                        }
                        printerInfo.TaskNo = 0;
                        printerInfo.PrintFoodQty = 1;
                        printerInfo.PrintInfoDT = ConsumPrintdtpm;
                        if (!printerInfo.PrintAJob())
                        {
                            break;//打印失败，不作标记，下次轮询重打
                        }
                    }
                }
                catch (Exception msg)
                {

                    PrintErrorsLog.FunctionErrorslog("SendAdviceNoteBillJobs", msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                    PPCBDR.CookPrint = true;           //加后厨打印状态标识
                    PPCBDR.IsCompleted = true;
                    PPCBDR.IsTransferred = true;
                    PPCBDR.ReceivedJobPrinter = "打印出错";
                }
                PPCBDR.CookPrint = true;           //加后厨打印状态标识
                PPCBDR.TransferTime = TalvoZoEnvironment.GetServerDatetime();
                PPCBDR.IsTransferred = true;
                break;//只打印一个为打印单据
            }
            try
            {
                printConsumbills.updateAdviceNoteBills(ANPLDT);
            }
            catch (Exception msg)
            {
                PrintErrorsLog.FunctionErrorslog("SendAdviceNoteBillJobs", msg.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
            }
            mWaitTime = printerInfo.BaseWaitTime;
        }

        /// <summary>
        /// 获取一个decimal类型的字符串
        /// </summary>
        /// <param name="mDec"></param>
        /// <returns></returns>
        private string GetDecString(Decimal mDec)
        {
            // Trims trailing zeros and then a trailing dot, but only when the text contains a dot:
            // 2.500 gives 2.5, 3.00 gives 3, and 10 stays 10. decimal.ToString uses the current
            // culture, so the dot test depends on that culture's decimal separator.
            string ret = mDec.ToString();
            if ((ret.Length > 0) && (ret.Contains(".")))
            {
                for (int i = ret.Length; i > 0; i--)
                {
                    if (ret.Substring(i - 1, 1) == "0")
                    {
                        ret = ret.Substring(0, i - 1);
                    }
                    else if (ret.Substring(i - 1, 1) == ".")
                    {
                        ret = ret.Substring(0, i - 1);
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 在enum中取描述的字符串
        /// </summary>
        /// <param name="enumValue">枚举变量名</param>
        /// <returns>枚举描述</returns>
        public string GetEnumDescription(System.Enum enumValue)
        {
            // Returns the text of the enum member's Description attribute if it has one, and
            // otherwise the member name.
            string mEnumString = enumValue.ToString();
            System.Reflection.FieldInfo Finfo = enumValue.GetType().GetField(mEnumString);
            object[] objs = (Finfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false)); //类型和实例
            if (objs == null || objs.Length == 0)
                return mEnumString;
            System.ComponentModel.DescriptionAttribute da = (System.ComponentModel.DescriptionAttribute)objs[0];
            return da.Description;
        }

        /// <summary>
        /// 生成厨房单据的打印信息表
        /// </summary>
        /// <returns></returns>
        public NewProductionDataSet.Meal_SaveModelDataTable CreatePrintDataTable()
        {
            // Builds the layout for the current task in stages stacked top to bottom. These are
            // the optional notice and title rows, the source and header items, the whole-table
            // remark, one detail block per food row, and the summary items. Each template row is
            // placed through AddAPrintInfoRow, shifted down by the height used so far and
            // renumbered after the highest order used so far.
            NewProductionDataSet.Meal_SaveModelDataTable PrintInfoDT = new NewProductionDataSet.Meal_SaveModelDataTable();
            int mItemOrder = 0;
            Decimal mWidth = 0;
            // mHeight is the height of each inserted free-text row (80). mAllUsedY is the vertical
            // space those rows take above the template header.
            Decimal mHeight = 80;
            Decimal mAllUsedY = 0;
            DTPrintfoodsList = null;
            // The food list is loaded first because the header (through the first row) and the
            // detail blocks both read it. The caller must set RowCurrentPrintTask before calling.
            DTPrintfoodsList = orderfoodprint.GetPrintFoodsListByPrintTaskId(RowCurrentPrintTask.TaskId);
            NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow mPrintOrderFormSettingsRow = ProductionBaseInfoClass.GetPrintOrderFormSettingsRow(RowCurrentPrintTask.OrderFormType);
            // A missing settings row or template returns null after logging, and
            // PrintBillByDataTable turns that null into an exception.
            if (mPrintOrderFormSettingsRow == null)
            {//未对应打印格式
                CheckRuntimesLog.RunLog("打印", "打印", "FoodPrintOrderFormSettings打印模板设置错误" + RowCurrentPrintTask.OrderFormFileName);
                return null;
            }
            mPrintModelDT = ProductionBaseInfoClass.SelectPrintModelDT(mPrintOrderFormSettingsRow.BillName);
            if (mPrintModelDT == null)
            {//未对应打印格式
                CheckRuntimesLog.RunLog("打印", "打印", "PrintModel打印格式不存在" + mPrintOrderFormSettingsRow.BillName);
                return null;
            }
            // Inserted rows span the widest non-line template item: items at X 0 width 180 and at
            // X 100 width 150 give a width of 250.
            foreach (NewProductionDataSet.Meal_SaveModelRow row in mPrintModelDT)
            {
                if (row.IsLine == false)
                {
                    if (mWidth < (row.ItemX + row.ItemWidth))
                    {
                        mWidth = row.ItemX + row.ItemWidth;
                    }
                }
            }

            #region 打印自定义信息

            string sAddString = string.Empty;
            // A row that was already sent but never completed is being printed again, so a warning
            // notice is added.
            if (RowCurrentPrintTask.IsIsSendNull() == false && RowCurrentPrintTask.IsSend)
            {
                if ((RowCurrentPrintTask.IsIsCompletedNull()) || (RowCurrentPrintTask.IsCompleted == false))
                {
                    sAddString = "补打单据，此单据上一次由于打印机故障可能没有被打印完整，请核对此单，避免漏单或重单！";
                }
            }
            if (RowCurrentPrintTask.PrintCause == EnumPrintCause.Reprint.ToString())
            {
                if (sAddString != string.Empty)
                {
                    sAddString = sAddString + "\r\n重打单据，请核对此单，避免漏单或重单！";
                }
                else
                {
                    sAddString = sAddString + "重打单据，请核对此单，避免漏单或重单！";
                }
            }
            //下单超过设定分钟数后的提示
            if (MealEnvironment.SubmiteFoodPromptTime > 0)
            {
                if (RowCurrentPrintTask.IsSubmitDatetimeNull() == false)
                {
                    DateTime mTimeNow = TalvoZoEnvironment.GetServerDatetime();
                    int mTimeGao = ExecDateDiff(RowCurrentPrintTask.SubmitDatetime, mTimeNow);
                    if (mTimeGao > MealEnvironment.SubmiteFoodPromptTime)
                    {
                        if (sAddString != string.Empty)
                        {
                            sAddString = sAddString + "\r\n" + RowCurrentPrintTask.SubmitDatetime.ToString("HH:mm") + "下单，已过" + mTimeGao.ToString() + "分钟";
                        }
                        else
                        {
                            sAddString = RowCurrentPrintTask.SubmitDatetime.ToString("HH:mm") + "下单，已过" + mTimeGao.ToString() + "分钟";
                        }
                    }
                }
            }
            // The notice goes at the very top, at Y 0, and pushes everything else down by mHeight.
            if (sAddString != string.Empty)
            {
                NewProductionDataSet.Meal_SaveModelRow row = PrintInfoDT.NewMeal_SaveModelRow();

                row.ModelName = string.Empty;
                row.AreaType = "Header";
                row.ItemOrde = mItemOrder;
                row.ItemName = "RepeateTxt";
                row.ItemX = 0;
                row.ItemY = 0;
                row.ItemHeight = mHeight;
                row.ItemWidth = mWidth;
                row.ItemFont = "宋体";
                row.ItemFontSize = -18;
                row.ItemBlod = "400";
                row.ItemText = sAddString;
                row.ItemAlignment = "0";
                row.IsLine = false;
                PrintInfoDT.AddMeal_SaveModelRow(row);
                mItemOrder++;
                mAllUsedY = mHeight;
            }

            //表头标识：催、启、退、外卖及附加标题
            string sTitleFlag = string.Empty;
            // The cause mark comes first and AddTitleString goes on a new line under it. The title
            // row sits at mAllUsedY, so with a notice present it starts at 80 and the header
            // template is pushed down by 160 in total.
            sTitleFlag = RowCurrentPrintTask.PrintCause == "HurryFoodUp" ? "催"
                : RowCurrentPrintTask.PrintCause == "Serving" ? "启"
                : RowCurrentPrintTask.PrintCause == "Return" ? "退"
                : RowCurrentPrintTask.PrintCause == "TakeAwayPlat" ? "外卖"
                : string.Empty;
            if (!RowCurrentPrintTask.IsAddTitleStringNull() && RowCurrentPrintTask.AddTitleString != string.Empty)
            {
                if (sTitleFlag != string.Empty)
                {
                    sTitleFlag = sTitleFlag + "\r\n" + RowCurrentPrintTask.AddTitleString;
                }
                else
                {
                    sTitleFlag += RowCurrentPrintTask.AddTitleString;
                }
            }
            if (sTitleFlag != string.Empty)
            {
                NewProductionDataSet.Meal_SaveModelRow titleRow = PrintInfoDT.NewMeal_SaveModelRow();
                titleRow.ModelName = string.Empty;
                titleRow.AreaType = "Header";
                titleRow.ItemOrde = mItemOrder;
                titleRow.ItemName = "orderfoodcatalog";
                titleRow.ItemX = 0;
                titleRow.ItemY = mAllUsedY;
                titleRow.ItemHeight = mHeight;
                titleRow.ItemWidth = mWidth;
                titleRow.ItemFont = "宋体";
                // PlatTypeId above 1 selects the -25 size; every other value selects -36.
                if (RowCurrentPrintTask.PlatTypeId > 1)
                {
                    titleRow.ItemFontSize = -25;
                }
                else
                {
                    titleRow.ItemFontSize = -36;
                }
                titleRow.ItemBlod = "800";
                titleRow.ItemText = sTitleFlag;
                titleRow.ItemAlignment = "0";
                titleRow.IsLine = false;
                PrintInfoDT.AddMeal_SaveModelRow(titleRow);
                mItemOrder++;
                mAllUsedY += mHeight;
            }

            //订单来源
            string sOrderSource = string.Empty;
            DataRow[] printerRows = mPrintModelDT.Select("ItemName = 'printer'");
            // The source text comes only from PrintCause; causes not listed leave it empty.
            switch (RowCurrentPrintTask.PrintCause)
            {
                case "TakeOutSale":
                    sOrderSource = "外卖";
                    break;
                case "CarryOff":
                    sOrderSource = "外带";
                    break;
                case "TS":
                    sOrderSource = "扫码";
                    break;
                case "MC":
                    sOrderSource = "秒吃";
                    break;
                case "ZT":
                    sOrderSource = "自提";
                    break;
                case "WS":
                    sOrderSource = "外送";
                    break;
                case "MKTakeOutSale":
                    sOrderSource = "米客";
                    break;
                case "MeiTuanTakeOutSale":
                    sOrderSource = "美团";
                    break;
                case "ElemTakeOutSale":
                    sOrderSource = "饿了么";
                    break;
            }
            // If the template has a printer item, the source text is placed there. With no source,
            // that item's height is subtracted from mAllUsedY so the header items below it move up
            // into its space. The printer item is excluded from the header loop later.
            if (printerRows.Length > 0)
            {
                NewProductionDataSet.Meal_SaveModelRow printerRow = printerRows[0] as NewProductionDataSet.Meal_SaveModelRow;
                if (sOrderSource != string.Empty)
                {
                    AddAPrintInfoRow(PrintInfoDT, printerRow, mItemOrder, mAllUsedY, sOrderSource);
                }
                else
                {
                    mAllUsedY -= printerRow.ItemHeight;
                }
            }

            //整桌备注
            ProductionDataSet.PrintFoodsListRow mFirstFoodRow = DTPrintfoodsList[0];
            string sTableRemark = string.Empty;
            string sTableRequire = string.Empty;
            string sComment = string.Empty;
            bool isTableRemarkPrinted = false;
            if (!RowCurrentPrintTask.IsAddCommentStringNull() && RowCurrentPrintTask.AddCommentString != string.Empty)
            {
                sComment = RowCurrentPrintTask.AddCommentString;
            }
            // For a non-return first row, table tastes, avoids and comments are joined with
            // commas, then one leading and one trailing comma are trimmed. Tastes empty, avoid 不要葱
            // and comment 少盐 give 不要葱,少盐. With the comment also empty, the interim 不要葱, is trimmed
            // to 不要葱.
            if (!mFirstFoodRow.IsReturnSale && (mFirstFoodRow.Tastes4Table + mFirstFoodRow.AvoidCertains4Table + mFirstFoodRow.Comment4Table).Trim() != string.Empty)
            {
                sTableRequire = mFirstFoodRow.Tastes4Table;
                if (sTableRequire != string.Empty)
                {
                    sTableRequire = sTableRequire + "," + mFirstFoodRow.AvoidCertains4Table;
                }
                else
                {
                    sTableRequire = mFirstFoodRow.AvoidCertains4Table;
                }
                if (sTableRequire != string.Empty)
                {
                    sTableRequire = sTableRequire + "," + mFirstFoodRow.Comment4Table;
                }
                else
                {
                    sTableRequire = mFirstFoodRow.Comment4Table;
                }
                if (sTableRequire != string.Empty)
                {
                    if (sTableRequire.Substring(0, 1) == ",")
                    {
                        sTableRequire = sTableRequire.Substring(1);
                    }
                    if (sTableRequire.Substring(sTableRequire.Length - 1, 1) == ",")
                    {
                        sTableRequire = sTableRequire.Substring(0, sTableRequire.Length - 1);
                    }
                }
            }
            // The remark collects the table requirement, the task's comment and OrderFormFileName,
            // one per line, in that order.
            if (sTableRequire != string.Empty)
            {
                if (sTableRemark == string.Empty)
                {
                    sTableRemark = "整桌要求：" + sTableRequire;
                }
                else
                {
                    sTableRemark = sTableRemark + "\r\n整桌要求：" + sTableRequire;
                }
            }
            if (sComment != string.Empty)
            {
                if (sTableRemark == string.Empty)
                {
                    sTableRemark = sComment;
                }
                else
                {
                    sTableRemark = sTableRemark + "\r\n" + sComment;
                }
            }
            if (!RowCurrentPrintTask.IsOrderFormFileNameNull() && RowCurrentPrintTask.OrderFormFileName != string.Empty)
            {
                if (sTableRemark == string.Empty)
                {
                    sTableRemark = RowCurrentPrintTask.OrderFormFileName;
                }
                else
                {
                    sTableRemark = sTableRemark + "\r\n" + RowCurrentPrintTask.OrderFormFileName;
                }
            }

            // Header template items are copied below the inserted rows, shifted by mAllUsedY and
            // mItemOrder. Items whose case only breaks are left off the slip. foodsqty appears
            // only with more than one food row, so 3 rows give 共3个.
            foreach (NewProductionDataSet.Meal_SaveModelRow row in mPrintModelDT)
            {
                if (row.AreaType == "Header" && row.ItemName != "printer" && row.ItemName != "zhengzhuobeizhu")
                {
                    switch (row.ItemName)
                    {
                        case "reopenflag":
                            break;
                        case "readdfood":
                            break;
                        case "tableno":
                            break;
                        case "t_tablename":
                            break;
                        case "customer":
                            break;
                        case "employeename":
                            break;
                        case "foodsqty":
                            if (DTPrintfoodsList.Rows.Count > 1)
                            {
                                AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, "共" + DTPrintfoodsList.Rows.Count.ToString() + "个");
                            }
                            break;
                        case "serialno":
                            string sSerialno = mFirstFoodRow.SerialNo;
                            //缩短流水号的标题
                            sSerialno = sSerialno.Replace("扫码点餐", "扫码");
                            sSerialno = sSerialno.Replace("台牌号", "台号");
                            AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, "流水:" + sSerialno);
                            break;
                        case "datatime":
                            // Templates whose name contains 分单 get the full date with seconds; the
                            // others get month, day, hour and minute.
                            if (row.ModelName.Contains("分单") == false)
                            {
                                AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, TalvoZoEnvironment.GetServerDatetime().ToString("MM-dd HH:mm"));
                            }
                            else
                            {
                                AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, TalvoZoEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            break;
                        case "captainname":
                            string sBillTitle = mPrintOrderFormSettingsRow.BillTitle;
                            AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, sBillTitle);
                            break;
                        case "zhengzhuobeizhu":
                            if (sTableRemark != string.Empty)
                            {
                                AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, sTableRemark);
                                isTableRemarkPrinted = true;
                            }
                            else
                            {
                                mHeight -= row.ItemHeight;
                            }
                            break;
                        default:
                            AddAPrintInfoRow(PrintInfoDT, row, mItemOrder, mAllUsedY, row.ItemText);
                            break;
                    }
                }
            }

            #endregion


            #region 打印整桌备注
            // Attaches the remark after the last header row. If that row is a line, the remark
            // takes the line's position. The line is then re-added mHeight lower with its order
            // raised by one, and the original is removed: a line at Y 200 ends at 280, with the
            // remark at 200. Otherwise the remark starts at the last row's Y.
            if (sTableRemark != string.Empty && !isTableRemarkPrinted)
            {
                NewProductionDataSet.Meal_SaveModelRow row1 = PrintInfoDT[PrintInfoDT.Rows.Count - 1];
                if (row1.IsLine)
                {
                    NewProductionDataSet.Meal_SaveModelRow row2 = PrintInfoDT.NewMeal_SaveModelRow();
                    row2.ModelName = row1.ModelName;
                    row2.AreaType = row1.AreaType;
                    row2.ItemOrde = row1.ItemOrde;
                    row2.ItemName = "zhengzhuobeizhu";
                    row2.ItemX = 0;
                    row2.ItemY = row1.ItemY;
                    row2.ItemHeight = mHeight;
                    row2.ItemWidth = mWidth;
                    row2.ItemFont = "宋体";
                    row2.ItemFontSize = -18;
                    row2.ItemBlod = "400";
                    row2.ItemText = sTableRemark;
                    row2.ItemAlignment = "0";
                    row2.IsLine = false;
                    PrintInfoDT.AddMeal_SaveModelRow(row2);
                    AddAPrintInfoRow(PrintInfoDT, row1, 1,  mHeight, row1.ItemText);
                    PrintInfoDT.RemoveMeal_SaveModelRow(row1);
                }
                else
                {
                    NewProductionDataSet.Meal_SaveModelRow row2 = PrintInfoDT.NewMeal_SaveModelRow();
                    row2.ModelName = row1.ModelName;
                    row2.AreaType = row1.AreaType;
                    row2.ItemOrde = row1.ItemOrde;
                    row2.ItemName = "zhengzhuobeizhu";
                    row2.ItemX = 0;
                    row2.ItemY = row1.ItemY;
                    row2.ItemHeight = mHeight;
                    row2.ItemWidth = mWidth;
                    row2.ItemFont = "宋体";
                    row2.ItemFontSize = -18;
                    row2.ItemBlod = "400";
                    row2.ItemText = sTableRemark;
                    row2.ItemAlignment = "0";
                    row2.IsLine = false;
                    PrintInfoDT.AddMeal_SaveModelRow(row2);
                }

                mItemOrder++;
                mAllUsedY += mHeight;
            }
            #endregion

            #region 单据菜例的打印信息获取
            int mFoodCount = 0;
            Decimal mRowY = 0;
            int mRowOrder = 0;
            decimal dTotalMoney = 0;
            // Each food row gets its own block. Before placing it, mRowY and mRowOrder are
            // recomputed as the lowest bottom edge and the highest order already in PrintInfoDT,
            // so the blocks stack. With the last bottom edge at 400, a detail item at template Y 0
            // lands at 400, and the next block starts below it.
            foreach (ProductionDataSet.PrintFoodsListRow PrintFoodsListRow in DTPrintfoodsList)
            {
                mRowY = 0;
                mRowOrder = 0;
                // The running total adds Price × Quantity for each row: 2 × 18.5 + 1 × 30 = 67.0,
                // which GetDecString prints as 67.
                dTotalMoney = dTotalMoney + PrintFoodsListRow.Price * PrintFoodsListRow.Quantity;
                foreach (NewProductionDataSet.Meal_SaveModelRow row in PrintInfoDT)
                {
                    if (mRowY < (row.ItemY + row.ItemHeight))
                    {
                        mRowY = row.ItemY + row.ItemHeight;
                    }
                    if (mRowOrder < row.ItemOrde)
                    {
                        mRowOrder = row.ItemOrde;
                    }
                }
                mFoodCount = mFoodCount + 1;
                foreach (NewProductionDataSet.Meal_SaveModelRow row in mPrintModelDT)
                {
                    if (row.AreaType == "Detail")
                    {

                        switch (row.ItemName)
                        {
                            case "wait":
                                break;
                            case "guige":
                                break;
                            case "foodnum":
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, mFoodCount.ToString());
                                break;
                            case "employeename":
                                //点菜人
                                if (row.ModelName.Contains("分单") == false)
                                {
                                    AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, PrintFoodsListRow.OrdererName);
                                }
                                break;
                            case "foodtype":
                                if (row.ModelName.Contains("分单") == false)
                                {
                                    AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, PrintFoodsListRow.FoodTypeName);
                                }
                                break;
                            case "gritisfood":
                                // Only OrderFoodCategory 2 prints the 赠 mark.
                                if (PrintFoodsListRow.OrderFoodCategory == 2)
                                {
                                    AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, "赠");
                                }
                                break;
                            case "foodname":
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, PrintFoodsListRow.FoodName);
                                break;
                            case "quatity":
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, GetDecString(PrintFoodsListRow.Quantity) + PrintFoodsListRow.Specification);
                                break;
                            case "price":
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, "￥" + GetDecString(PrintFoodsListRow.Price));
                                break;
                            case "foodcode":
                                if (row.ModelName.Contains("分单") == false)
                                {
                                    AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, PrintFoodsListRow.FoodNo);
                                }
                                break;
                            case "beizhu":
                                // Return-sale rows print only their food comment. Other rows first
                                // put a method text starting with 套餐 on its own line, unless the
                                // task prints set names in the title. With PrintSuitNameForBills
                                // off, that text is blanked in the food row itself, leaving only a
                                // line break.
                                StringBuilder sbBeiZhu = new StringBuilder();
                                //套餐明档前备注
                                if (PrintFoodsListRow.IsReturnSale)
                                {
                                    sbBeiZhu.Append(PrintFoodsListRow.Comment4Food);
                                }
                                else
                                {
                                    if (PrintFoodsListRow.ProductMethods4Food.Length >= 2)
                                    {
                                        if (((!RowCurrentPrintTask.IsIsSuitNamePrintTitleNull()) && RowCurrentPrintTask.IsSuitNamePrintTitle) == false)
                                        {
                                            if (PrintFoodsListRow.ProductMethods4Food.Substring(0, 2) == "套餐")
                                            {
                                                if (MealEnvironment.PrintSuitNameForBills == false)
                                                {
                                                    PrintFoodsListRow.ProductMethods4Food = "";
                                                }

                                                sbBeiZhu.Append(PrintFoodsListRow.ProductMethods4Food + "\r\n");
                                            }
                                        }
                                    }
                                    if (PrintFoodsListRow.Comment4Food.Trim() != string.Empty)
                                    {
                                        sbBeiZhu.Append(PrintFoodsListRow.Comment4Food);
                                    }
                                }

                                // Drops one leading comma. An empty note subtracts the item's
                                // height from mRowY, so detail items placed after it in this block
                                // move up into its space.
                                if (sbBeiZhu.ToString() != string.Empty && sbBeiZhu.ToString().Substring(0, 1) == ",")
                                {
                                    sbBeiZhu.Remove(0, 1);
                                }
                                if (sbBeiZhu.ToString() != string.Empty)
                                {
                                    AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, sbBeiZhu.ToString());
                                }
                                else
                                {
                                    mRowY -= row.ItemHeight;
                                }
                                break;
                            case "tiaoma":
                                // Frames the table number and food number, joined by a dot, in
                                // asterisks, so table A01 and food 1002 give *A01.1002*.
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, "*" + PrintFoodsListRow.DiningTableNo + "." + PrintFoodsListRow.FoodNo + "*");
                                break;
                            default:
                                AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, row.ItemText);
                                break;
                        }
                    }
                }
            }
            #endregion

            // Summary items are placed below everything built so far, using the same
            // lowest-bottom-edge and highest-order scan.
            mRowY = 0;
            mRowOrder = 0;
            foreach (NewProductionDataSet.Meal_SaveModelRow row in PrintInfoDT)
            {
                if (mRowY < (row.ItemY + row.ItemHeight))
                {
                    mRowY = row.ItemY + row.ItemHeight;
                }
                if (mRowOrder < row.ItemOrde)
                {
                    mRowOrder = row.ItemOrde;
                }
            }

            #region 打印统计信息
            foreach (NewProductionDataSet.Meal_SaveModelRow row in mPrintModelDT)
            {
                if (row.AreaType == "Summary")
                {
                    switch (row.ItemName)
                    {
                        case "printername":
                            // printername gets a star prefix. operatorname uses the first food
                            // row's orderer, and c_amount uses the total summed in the detail
                            // loop.
                            AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, "☆-" + printerInfo.PrinterName);
                            break;
                        case "operatorname":
                            AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, mFirstFoodRow.OrdererName);
                            break;
                        case "c_amount":
                            AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, GetDecString(dTotalMoney));
                            break;
                        default:
                            AddAPrintInfoRow(PrintInfoDT, row, mRowOrder, mRowY, row.ItemText);
                            break;
                    }
                }
            }
            #endregion

            return PrintInfoDT;
        }

        /// <summary>
        /// Copies one template row into the layout. It adds mAddItemOrder to the row's order and
        /// mAddAllY to its Y, and replaces its text; X, size, font and alignment stay as in the
        /// template. A template row at Y 20 with mAddAllY 160 lands at 180.
        /// </summary>
        private void AddAPrintInfoRow(NewProductionDataSet.Meal_SaveModelDataTable mPrintInfoDT, NewProductionDataSet.Meal_SaveModelRow mPrintModelRow,
                        int mAddItemOrder, Decimal mAddAllY, string mText)
        {
            NewProductionDataSet.Meal_SaveModelRow row = mPrintInfoDT.NewMeal_SaveModelRow();
            row.ModelName = mPrintModelRow.ModelName;
            row.AreaType = mPrintModelRow.AreaType;
            row.ItemOrde = mPrintModelRow.ItemOrde + mAddItemOrder;
            row.ItemName = mPrintModelRow.ItemName;
            row.ItemX = mPrintModelRow.ItemX;
            row.ItemY = mPrintModelRow.ItemY + mAddAllY;
            row.ItemHeight = mPrintModelRow.ItemHeight;
            row.ItemWidth = mPrintModelRow.ItemWidth;
            row.ItemFont = mPrintModelRow.ItemFont;
            row.ItemFontSize = mPrintModelRow.ItemFontSize;
            row.ItemBlod = mPrintModelRow.ItemBlod;
            row.ItemText = mText;
            row.ItemAlignment = mPrintModelRow.ItemAlignment;
            row.IsLine = mPrintModelRow.IsLine;

            mPrintInfoDT.AddMeal_SaveModelRow(row);
        }

        /// <summary>
        /// 带超时的端口连接测试
        /// </summary>
        private class TimeOutSocket
        {
            /// <summary>
            /// These fields are static, so every TimeOutSocket instance shares one event, one
            /// result flag and one exception slot. That includes the instances created by every
            /// printer thread that calls ConnectPrint.
            /// </summary>
            private static Exception socketexception;
            private static bool IsConnectionSuccessful = false;
            private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);

            public bool TryConnect(IPEndPoint remoteEndPoint, int timeoutMiliSecond)
            {
                // The event is reset before each attempt and set by the callback whether the
                // connect succeeds or fails. A signal within the timeout returns the callback's
                // flag, and a timeout closes the client and returns false. A successful probe
                // connection is closed at once, because it only tests whether the printer can be
                // reached.
                TimeoutObject.Reset();
                socketexception = null;
                string serverip = Convert.ToString(remoteEndPoint.Address);
                int serverport = remoteEndPoint.Port;
                TcpClient tcpclient = new TcpClient();
                tcpclient.BeginConnect(serverip, serverport, new AsyncCallback(CallBackMethod), tcpclient);
                if (TimeoutObject.WaitOne(timeoutMiliSecond, false))
                {
                    if (IsConnectionSuccessful)
                    {
                        tcpclient.Close();
                        return true;
                    }
                    return false;
                }
                tcpclient.Close();
                return false;
            }

            private void CallBackMethod(IAsyncResult asyncresult)
            {
                try
                {
                    // The flag becomes true only after EndConnect returns; an exception is stored
                    // in socketexception. The finally block always releases the waiting
                    // TryConnect.
                    IsConnectionSuccessful = false;
                    TcpClient tcpclient = asyncresult.AsyncState as TcpClient;
                    if (tcpclient.Client != null)
                    {
                        tcpclient.EndConnect(asyncresult);
                        IsConnectionSuccessful = true;
                    }
                }
                catch (Exception ex)
                {
                    IsConnectionSuccessful = false;
                    socketexception = ex;
                }
                finally
                {
                    TimeoutObject.Set();
                }
            }
        }
    }
}
