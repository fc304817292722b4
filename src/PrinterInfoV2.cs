/*
 * Holds the configuration and runtime state of one printer and drives it through a BillPrinter
 * implementation that newPrinter chooses from BrandAndType, PrinterIOType and DriverName. In
 * server mode the first constructor refreshes those settings from the printer table before
 * choosing, while the second takes them as arguments; instances that are not in server mode keep
 * printer null. Timing values are read lazily: when a property getter finds its backing field at
 * its unset value, it calls GetPrinterTimeSetting, which fills the base, per-item, wait, connect,
 * check-port and task-overtime fields from the time-setting table, converting seconds to
 * milliseconds, and each getter then raises its value to a minimum. Error timestamps set by
 * setPrinterErrTime and setPrintTaskErrTime feed IsNeedMoveTask and isNeedDeletePrintTask.
 * PrintAJob runs open, readiness check, send, completion check and close in that order.
 */
using System;
using Obneza.Common;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using System.Drawing.Printing;
using ZXing.Common;
using ZXing;
namespace Obneza.Meal.ProductionV2
{
    public class PrinterInfoV2
    {


        private bool isInitialized;
        public bool IsInitialized
        {
            get { return isInitialized; }
        }
        private string mPrinterName = "";
        public string PrinterName
        {
            get { return mPrinterName; }
            set { mPrinterName = value; }
        }
        /// <summary>
        /// Public error flag, raised once by setPrinterErrTime. Nothing in this class lowers it, so
        /// IsNeedMoveTask and isNeedDeletePrintTask stay armed until a caller resets the field.
        /// </summary>
        public bool isPrinterErr;
        private bool isPrintTaskErr;
        /// <summary>
        /// dtTaskErr starts at DateTime's default (year 1), so calling ComputePrintJobErrLength
        /// before any task error overflows Int32 and returns its 2-minute fallback. dtPrinterErr
        /// starts at construction time.
        /// </summary>
        private DateTime dtTaskErr = new DateTime();
        private DateTime dtPrinterErr = DateTime.Now;


        #region 打印机属性添加

        /// <summary>
        /// 驱动对象IO对象,dll形成从winipcfs转发 一定要创建新的才能用
        /// </summary>
        private BillPrinter printer;
        public EnumPrinterModel PrinterModel;
        public string PrinterIOType = "DRV";
        public string BrandAndType = string.Empty;
        /// <summary>
        /// 打印机IO声明
        /// </summary>
        private EnumPrinterPortType iPrinterType;

        public EnumPrinterPortType PrinterType
        {
            get { return iPrinterType; }
            set { iPrinterType = value; }
        }

        /// <summary>
        /// 连接端口
        /// </summary>
        public int printerPort;

        public int PrinterPort
        {
            get { return printerPort; }
            set { printerPort = value; }
        }

        public string PrinterIP { get; set; }

        public EnumPrinterStatus PrinterStatus { get; set; }

        public bool IsTaskMove { get; set; }

        public int TaskNo { get; set; }

        public TreeView PrinterTree { get; set; }

        public bool IsReConnectPrinter { get; set; }

        public bool IsPrinterServer { get; set; }

        private int PrintingOutTime = 100000;

        /// <summary>
        /// 如下是打印机状态改变时公共参数
        /// </summary>
        public bool isOnTaskPrinting;

        private int mPrintFoodQty;

        private int iBaseTime;

        private int iOneFoodAddTime;

        private int iBaseWaitTime;

        public int iPrinterCheckPort;

        private int iTaskOverTime;

        public string DriverName = string.Empty;
        public string ComPortName = "";

        #endregion

        /// <summary>
        /// -1 marks both values as unset: TransferTime treats it as 60000 ms, and ConnectWaitTime
        /// loads the time settings when it sees it.
        /// </summary>
        private int iTransferTime = -1;
        private int iConnectWaitTime = -1;
        #region dll

        ///转移菜单用希望打印机
        private string substitutePrinter = "";

        public string SubstitutePrinter
        {
            get { return substitutePrinter; }
            set { substitutePrinter = value; }
        }
        #endregion

        /// <param name="PrinterTimeOut">创建打印机转发的时间</param>
        public PrinterInfoV2(string printerName, EnumPrinterModel printerModel, string printerIP,
            EnumPrinterStatus printerStatus, bool isTaskMove, int taskNo, TreeView printerTree,
            bool isReConnectPrinter, bool isPrinterServer, string changePrinter, int PrinterTimeOut)
        {
            PrinterName = printerName;
            PrinterModel = printerModel;
            PrinterIP = printerIP;
            PrinterStatus = printerStatus;
            IsTaskMove = isTaskMove;
            TaskNo = taskNo;
            PrinterTree = printerTree;
            IsReConnectPrinter = isReConnectPrinter;
            IsPrinterServer = isPrinterServer;
            substitutePrinter = changePrinter;
            // PrinterTimeOut is given in seconds and stored in milliseconds, so 90 becomes 90000.
            // TransferTime later raises anything under 60000 to 60000; for example, 30 becomes
            // 30000 and then 60000.
            iTransferTime = PrinterTimeOut * 1000;
            // Only server-mode instances build a printer object. When a database row is found, its
            // non-null columns override the settings passed in before newPrinter chooses an
            // implementation; when no row is found, the printer is a LostInfoPrinter and
            // newPrinter is skipped.
            if (isPrinterServer)
            {
                if (!CheckPrinterWorkModel())
                {
                    printer = new LostInfoPrinter(this);
                    return;
                }
                newPrinter();
            }
        }
        /// <summary>
        /// 创建打印机对象
        /// </summary>
        public void newPrinter()
        {
            try
            {
                // The brand switch runs only for IO types other than DRV with a non-empty
                // BrandAndType. An unknown brand string falls through to LostInfoPrinter, and one
                // listed brand maps to NotRegisteredPrinter, the same class the driver path uses.
                if (this.BrandAndType != null && this.PrinterIOType != "DRV" && this.BrandAndType.Length > 0)
                {
                    switch (this.BrandAndType)
                    {
                        case "佳博80系列":
                            printer = new Gprinter80(this);
                            break;
                        case "莹浦通80系列":
                            printer = new WinPos80(this);
                            break;
                        case "北洋u80系列":
                            printer = new SNBYU80(this);
                            break;
                        case "斯普瑞特80系列":
                            printer = new NotRegisteredPrinter(this);
                            break;
                        case "佳博58系列":
                            printer = new Gprinter58(this);
                            break;
                        case "芯烨80系列":
                            printer = new XPrinter80(this);
                            break;
                        default:
                            printer = new LostInfoPrinter(this);
                            break;
                    }
                }
                // Evaluated independently of the switch: in DRV mode a non-empty DriverName
                // selects NotRegisteredPrinter. A null DriverName throws here; the catch logs it
                // and leaves a LostInfoPrinter.
                if (this.PrinterIOType == "DRV" && DriverName.Length > 0)
                {
                    printer = new NotRegisteredPrinter(this);
                }
            }
            catch (System.Exception ex)
            {
                // The log lists every setting the choice depends on, showing nulls as "null",
                // before falling back to LostInfoPrinter.
                CheckRuntimesLog.RunLog("初始化打印机" + (this.PrinterName ?? ""), "异常", "打印方式：" + (this.PrinterIOType ?? "") + "打印机型号：" + (this.BrandAndType ?? "null") + "打印机ip:" + (this.PrinterIP ?? "null") + "打印机驱动名称：" + (DriverName ?? "null") + "异常：" + ex.Message);
                printer = new LostInfoPrinter(this);
            }
            // Runs when neither branch assigned anything, for example in DRV mode with an empty
            // DriverName, or in another mode with an empty BrandAndType. Only a null printer is
            // replaced by LostInfoPrinter; a printer kept from an earlier call stays as is.
            if (printer == null)
            {
                CheckRuntimesLog.RunLog("初始化打印机" + (this.PrinterName ?? ""), "打印机类为null", "打印方式：" + (this.PrinterIOType ?? "") + "打印机型号：" + (this.BrandAndType ?? "null") + "打印机ip:" + (this.PrinterIP ?? "null") + "打印机驱动名称：" + (DriverName ?? "null"));
                printer = new LostInfoPrinter(this);
            }

        }

        /// <summary>
        /// 创建打印对象
        /// </summary>
        public PrinterInfoV2(string printerName, EnumPrinterModel printerModel, string printerIP,
            EnumPrinterStatus printerStatus, bool isTaskMove, int taskNo, TreeView printerTree,
            bool isReConnectPrinter, bool isPrinterServer, string changePrinter, string brandAndType,
            string PrinterIOType, string ComPortName, string DriverName)
        {
            this.PrinterName = printerName;
            this.PrinterModel = printerModel;
            this.PrinterIP = printerIP;
            this.PrinterStatus = printerStatus;
            this.IsTaskMove = isTaskMove;
            this.TaskNo = taskNo;
            this.PrinterTree = printerTree;
            this.IsReConnectPrinter = isReConnectPrinter;
            this.IsPrinterServer = isPrinterServer;
            this.substitutePrinter = changePrinter;
            this.BrandAndType = brandAndType;
            this.PrinterIOType = PrinterIOType;
            // This constructor sets port 9100 itself and does not consult the printer table.
            // iTransferTime stays -1, so TransferTime yields 60000.
            this.printerPort = 9100;
            this.ComPortName = ComPortName;
            this.DriverName = DriverName;
            if (isPrinterServer)
            {
                this.newPrinter();
            }
        }
        /// <summary>
        /// 系统释放所有资源
        /// </summary>
        public void Dispose()
        {
            // printer must exist, so Dispose works only on server-mode instances; on others it
            // throws NullReferenceException.
            this.printer.Dispose();
            //通知垃圾回收器不再调用析构
            GC.SuppressFinalize(this);
        }

        public bool InitializePrinter()
        {
            return true;
        }

        /// <summary>
        /// 获取各种打印机时间参数
        /// </summary>
        private void GetPrinterTimeSetting()
        {
            // Every row is scanned, and when several rows match the name, the last one wins.
            // Column values are in seconds and are stored here in milliseconds, so a BaseTime of
            // 1.5 becomes 1500.
            HsHotelDAL.MealDAL.ProductionDataSet.PrinterTimeSettingDataTable dt = new OrderFoodsPrint().GetAllPrinterTimeSetting();
            bool isExiested = false;
            foreach (HsHotelDAL.MealDAL.ProductionDataSet.PrinterTimeSettingRow row in dt)
            {
                if (row.PrinterName == this.mPrinterName)
                {
                    isExiested = true;
                    // Each column has its own try block, so a null column or a failed conversion
                    // falls back to that column's default without affecting the others: 200, 200,
                    // 500, 1000, 4000 and 60000 respectively.
                    try
                    {
                        this.iBaseTime = Convert.ToInt32(row.BaseTime * 1000);
                    }
                    catch
                    {
                        this.iBaseTime = 200;
                    }
                    try
                    {
                        this.iOneFoodAddTime = Convert.ToInt32(row.OneFoodAddTime * 1000);
                    }
                    catch
                    {
                        this.iOneFoodAddTime = 200;
                    }
                    try
                    {
                        if (row.IsBaseWaitTimeNull())
                        {
                            this.iBaseWaitTime = 500;
                        }
                        else
                        {
                            this.iBaseWaitTime = Convert.ToInt32(row.BaseWaitTime * 1000);
                        }
                    }
                    catch
                    {
                        this.iBaseWaitTime = 500;
                    }
                    try
                    {
                        this.iConnectWaitTime = Convert.ToInt32(row.ConnectWaitTime * 1000);
                    }
                    catch
                    {
                        this.iConnectWaitTime = 1000;
                    }
                    try
                    {
                        if (row.IsPrinterCheckPortNull())
                        {
                            iPrinterCheckPort = 4000;
                        }
                        else
                        {
                            this.iPrinterCheckPort = row.PrinterCheckPort;
                        }
                    }
                    catch
                    {
                        this.iPrinterCheckPort = 4000;
                    }
                    try
                    {
                        this.iTaskOverTime = Convert.ToInt32(row.TaskOverTime * 1000);
                    }
                    catch
                    {
                        this.iTaskOverTime = 60000;
                    }
                }
            }
            // Without a matching row, only the two print-time values get defaults. The other
            // fields keep their unset values until their getters apply a minimum: ConnectWaitTime
            // turns -1 into 1000, and PrinterCheckPort turns 0 into 4000.
            if (!isExiested)
            {
                this.iBaseTime = 200;
                this.iOneFoodAddTime = 200;
            }
        }
        /// <summary>
        /// 判断工作模式 从数据库获取数据
        /// </summary>
        private bool CheckPrinterWorkModel()
        {
            // Returns false only when no row exists for PrinterName. Otherwise it copies each
            // non-null column over the current field and sets printerPort to 9100.
            Printers pt = new Printers();
            HsHotelDAL.MealDAL.NewProductionDataSet.PrintersRow row;
            row = pt.GetAPrintrByPrinterName(PrinterName);
            if (row == null)
            {
                return false;
            }
            if (!row.IsBrandAndTypeNull())
            {
                this.BrandAndType = row.BrandAndType;
            }
            if (!row.IsNETIPNull())
            {
                this.PrinterIP = row.NETIP;
            }
            if (row.PrinterIOType != null)
            {
                this.PrinterIOType = row.PrinterIOType;
            }
            printerPort = 9100;
            if (!row.IsportNameNull())
            {
                this.ComPortName = row.portName;
            }
            if (!row.IsdriverNameNull())
            {
                this.DriverName = row.driverName;
            }
            return true;
        }

        #region 打印订单相关公共方法

        /// <summary>
        /// 设置打印任务出错时间：出错时记下开始出错的时间（已在出错中则不变），不出错时清除出错状态
        /// </summary>
        public void setPrintTaskErrTime(bool taskErr)
        {
            // The timestamp is taken only when the flag goes from false to true, so repeated error
            // reports keep the first error time; passing false clears the flag without touching
            // dtTaskErr.
            if (taskErr && isPrintTaskErr != true)
            {
                dtTaskErr = TalvoZoEnvironment.GetServerDatetime();
            }
            isPrintTaskErr = taskErr;
        }

        /// <summary>
        /// 设置打印机出错时间
        /// </summary>
        public void setPrinterErrTime()
        {
            // Only the first call records a time; while isPrinterErr stays true, later calls leave
            // dtPrinterErr as it is.
            if (isPrinterErr != true)
            {
                isPrinterErr = true;
                dtPrinterErr = TalvoZoEnvironment.GetServerDatetime();
            }
        }
        /// <summary>
        /// 计算打印机的打印出错时长
        /// </summary>
        private int ComputePrinterErrTimeLength()
        {
            DateTime dtNow = TalvoZoEnvironment.GetServerDatetime();
            TimeSpan ts = dtNow - dtPrinterErr;

            try
            {
                // Convert.ToInt32 overflows on spans longer than about 24.8 days (Int32.MaxValue
                // ms). That case is logged and returns 0, which never exceeds TransferTime.
                return Convert.ToInt32(ts.TotalMilliseconds);
            }
            catch
            {
                PrintErrorsLog.FunctionErrorslog("计算打印机出错超时间间出错", this.PrinterName + "出错时间:" + dtPrinterErr.ToString());
                return 0;
            }

        }


        /// <summary>
        /// 打印机是否需要转移任务
        /// </summary>
        public bool IsNeedMoveTask()
        {

            if (!isPrinterErr)
            {
                return false;
            }
            // TransferTime is at least 60000, so its test always passes; a move also needs a
            // non-empty substitute that differs from this printer's own name. For example, with
            // TransferTime 60000, an error that has lasted 75000 ms returns true and one of 45000
            // ms returns false.
            if ((TransferTime > 0) && (substitutePrinter != string.Empty) && (SubstitutePrinter != this.PrinterName))
            {
                int iPrintTimeSpan = ComputePrinterErrTimeLength();
                if (iPrintTimeSpan > TransferTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 计算打印任务出错时长
        /// </summary>
        public int ComputePrintJobErrLength()
        {
            DateTime dtNow = TalvoZoEnvironment.GetServerDatetime();
            TimeSpan ts = dtNow - dtTaskErr;
            try
            {
                return Convert.ToInt32(ts.TotalMilliseconds);
            }
            catch
            {
                PrintErrorsLog.FunctionErrorslog("计算打印任务超时间间出错", "出错时间:" + dtPrinterErr.ToString() + "时间为：" + TalvoZoEnvironment.GetServerDatetime().ToString());
                // An overflowing span, such as one measured from the default dtTaskErr when no
                // error time was ever set, yields 120000 ms, which exceeds the default
                // TaskOverTime of 60000.
                return 1000 * 2 * 60;
            }

        }
        /// <summary>
        /// 打印机任务是否需要删除
        /// </summary>
        public bool isNeedDeletePrintTask()
        {
            // Deletion needs both the printer and the task flagged as failed, and the task's error
            // must then have lasted longer than TaskOverTime; for example, 61000 ms against 60000
            // returns true.
            if (!isPrinterErr || !isPrintTaskErr)
            {
                return false;
            }
            int iPrintTimeSpan = ComputePrintJobErrLength();
            if (iPrintTimeSpan > TaskOverTime)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        /// <param name="Msg"></param>
        public void TipsInfo(string Msg)
        {
        }

        public void logTimeSpan(string logTitle)
        {
        }
        #endregion
        #region 打印机状态与维护
        /// <summary>
        /// 检测打印机状态
        /// </summary>
        public EnumPrinterStatus CheckPrinterStaus()
        {
            logTimeSpan("BeginCheckPrinterStaus");
            // The status starts as NotConnected, so a failed open returns that value without
            // further checks.
            EnumPrinterStatus ePrinterStatus = EnumPrinterStatus.STATUS_NotConnected;
            this.PrinterStatus = ePrinterStatus;
            //1.开启打印机
            if (EnumPrinterOperationStatus.OPERATION_OK != printer.OpenPort())
            {
                TipsInfo("Open port failed!");
                return this.PrinterStatus;
            }
            TipsInfo("Open port successfully!");

            //2.检查打印机状态
            ePrinterStatus = printer.PrinterIsReady(6000);
            // The readiness result is stored before branching, so PrinterStatus reflects the last
            // check even when it fails. The port is closed after either outcome of the readiness
            // check, but not after a failed open.
            this.PrinterStatus = ePrinterStatus;
            if (EnumPrinterStatus.STATUS_OK != ePrinterStatus)
            {
                switch (ePrinterStatus)
                {
                    case EnumPrinterStatus.STATUS_OFFLINE:					//打印机脱机
                        TipsInfo("Printer status: OFFLINE!");
                        break;
                    case EnumPrinterStatus.STATUS_ABNORMAL:                  //打印机状态异常
                        TipsInfo("Printer status: ABNORMAL!");
                        break;
                    case EnumPrinterStatus.STATUS_COVEROPEN:					//打印机打开仓门
                        TipsInfo("Printer status: COVEROPEN!");
                        break;
                    case EnumPrinterStatus.STATUS_PAPEREND:					//打印机缺纸
                        TipsInfo("Printer status: PAPEREND!");
                        break;
                    case EnumPrinterStatus.STATUS_CUTTER_ERROR:				//打印机切刀出错
                        TipsInfo("Printer status: CUTTER_ERROR!");
                        break;
                    default:
                        TipsInfo("Printer status: DEVICETIMEOUT!");			//打印机故障
                        break;
                }
                printer.ClosePort();

                return ePrinterStatus;
            }
            TipsInfo("The printer is ready!");
            printer.ClosePort();
            TipsInfo("Close port!");

            logTimeSpan("EndCheckPrinterStaus");
            return EnumPrinterStatus.STATUS_OK;
        }
        #endregion
        #region 打印机打印订单
        /// <summary>
        /// 发送打印任务
        /// </summary>
        public bool PrintAJob()
        {
            EnumPrinterStatus ePrinterStatus = EnumPrinterStatus.STATUS_ABNORMAL;
            Thread.Sleep(100);

            logTimeSpan("BeginOpenPort");

            // Unlike CheckPrinterStaus, a failed open still calls ClosePort. PrinterStatus keeps
            // its earlier value here, because NotConnected is only stored in the local variable.
            if (EnumPrinterOperationStatus.OPERATION_OK != printer.OpenPort())
            {
                ePrinterStatus = EnumPrinterStatus.STATUS_NotConnected;
                printer.ClosePort();
                TipsInfo("Open port failed!");
                return false;
            }
            TipsInfo("Open port successfully!");







            logTimeSpan("BeginPrinterIsReady");
            //检查打印机状态
            ePrinterStatus = printer.PrinterIsReady(6000);
            this.PrinterStatus = ePrinterStatus;
            if (EnumPrinterStatus.STATUS_OK != ePrinterStatus)
            {
                switch (ePrinterStatus)
                {
                    case EnumPrinterStatus.STATUS_OFFLINE:					//打印机脱机
                        TipsInfo("Printer status: OFFLINE!");
                        break;
                    case EnumPrinterStatus.STATUS_ABNORMAL:                  //打印机状态异常
                        TipsInfo("Printer status: ABNORMAL!");
                        break;
                    case EnumPrinterStatus.STATUS_COVEROPEN:					//打印机打开仓门
                        TipsInfo("Printer status: COVEROPEN!");
                        break;
                    case EnumPrinterStatus.STATUS_PAPEREND:					//打印机缺纸
                        TipsInfo("Printer status: PAPEREND!");
                        break;
                    case EnumPrinterStatus.STATUS_CUTTER_ERROR:				//打印机切刀出错
                        TipsInfo("Printer status: CUTTER_ERROR!");
                        break;
                    default:
                        TipsInfo("Printer status: DEVICETIMEOUT!");			//打印机故障
                        break;
                }
                printer.ClosePort();
                return false;
            }

            TipsInfo("The printer is ready!");

            // The job is sent only after the readiness check has passed; any later failure closes
            // the port and returns false.
            logTimeSpan("BeginPrintJob");
            //打印，发送数据
            if (EnumPrinterOperationStatus.OPERATION_OK != printer.PrintJob())
            {
                printer.ClosePort();
                TipsInfo("Send data failed!");
                return false;
            }
            TipsInfo("Send data successfully!");
            logTimeSpan("BeginCheckJob");
            ePrinterStatus = EnumPrinterStatus.STATUS_OK;
            // CheckJob receives mPrinterLayTime (20000). Only STATUS_PRINT_DONE counts as success;
            // every other status closes the port and returns false, whichever message it reports.
            ePrinterStatus = printer.CheckJob(mPrinterLayTime);
            this.PrinterStatus = ePrinterStatus;
            if (EnumPrinterStatus.STATUS_PRINT_DONE == ePrinterStatus)
            {
                TipsInfo("Finish printing task successfully!");
            }
            else
            {
                if (EnumPrinterStatus.STATUS_DEVTIMEOUT == ePrinterStatus)
                {
                    printer.ClosePort();
                    TipsInfo("Read printer status failed for a time out error!");
                    return false;
                }
                else if (ePrinterStatus == EnumPrinterStatus.STATUS_ABNORMAL)
                {
                    printer.ClosePort();
                    TipsInfo("Printer status is abnormal!");
                    return false;
                }
                else
                {
                    printer.ClosePort();
                    TipsInfo("Finish printing task failed!");
                    return false;
                }

            }
            // Beep runs only after a confirmed completion, before the final close.
            printer.Beep();
            printer.ClosePort();
            TipsInfo("Close port!");
            logTimeSpan("EndCheckJob");
            return true;
        }
        #endregion

        #region 打印机状态

        private int mPrinterLayTime = 20000;

        public int PrinterCheckPort
        {
            get
            {
                // 0 means unset: the first read loads the time settings, and if they supply no
                // port, it becomes 4000.
                if (iPrinterCheckPort == 0)
                {
                    GetPrinterTimeSetting();
                }
                if (iPrinterCheckPort == 0)
                {
                    iPrinterCheckPort = 4000;
                }
                return iPrinterCheckPort;
            }
        }
        private DateTime lastTime;

        public bool isJobPrinted;
        #endregion
        /// <summary>
        /// Each instance starts with its own empty table; the setter replaces the table reference.
        /// </summary>
        private HsHotelDAL.MealDAL.NewProductionDataSet.Meal_SaveModelDataTable mPrintInfoDT = new HsHotelDAL.MealDAL.NewProductionDataSet.Meal_SaveModelDataTable();
        public HsHotelDAL.MealDAL.NewProductionDataSet.Meal_SaveModelDataTable PrintInfoDT
        {
            get { return mPrintInfoDT; }
            set { mPrintInfoDT = value; }
        }

        #region "打印机属性信息"

        /// <summary>
        /// 打印机转移所需时间
        /// </summary>
        public int TransferTime
        {
            get
            {
                // -1 means no timeout was given, as with the second constructor, and it becomes
                // 60000 ms. This value is never read from the time-setting table.
                if (iTransferTime == -1)
                {
                    iTransferTime = 1000 * 60 * 1;
                    return iTransferTime;
                }
                if (iTransferTime < 1000 * 60 * 1)
                {
                    iTransferTime = 1000 * 60 * 1;
                }
                return iTransferTime;
            }
        }

        /// <summary>
        /// 网络打印机打印订单与检测打印机是否结束所要等待的时间。这个等待时间从打印机时间设置里面读取。
        /// </summary>
        public int ConnectWaitTime
        {
            get
            {
                // The 1000 ms minimum also covers a missing settings row, which leaves the field
                // at -1.
                if (iConnectWaitTime == -1)
                {
                    GetPrinterTimeSetting();

                }
                if (iConnectWaitTime < 1000 * 1)
                {
                    iConnectWaitTime = 1000 * 1;
                }
                return iConnectWaitTime;
            }
        }
        /// <summary>
        /// 接受打印任务生成打印数据后，更新打印机对象之后等待的时间，这个主要是为了给系统生成打印数据留时间。
        /// </summary>
        public int BaseWaitTime
        {
            get
            {
                // 0 triggers the settings load; any result below 500 ms, including a stored 0, is
                // raised to 500.
                if (iBaseWaitTime == 0)
                {
                    GetPrinterTimeSetting();
                }
                if (iBaseWaitTime < 500)
                {
                    iBaseWaitTime = 500;
                }
                return iBaseWaitTime;
            }
        }




        /// <summary>
        /// 打印份数
        /// </summary>
        public int PrintFoodQty
        {
            get { return mPrintFoodQty; }
            set { mPrintFoodQty = value; }
        }

        /// <summary>
        /// 打印套菜信息需要的基础时间，网络打印机计算是否打印任务堵塞使用
        /// </summary>
        public int BaseTime
        {
            get
            {
                // A stored 0 both triggers the load and then gets the 200 ms minimum; for example,
                // 0.1 s in the table gives 100, which becomes 200.
                if (iBaseTime == 0)
                {
                    GetPrinterTimeSetting();
                }
                if (iBaseTime < 200)
                {
                    iBaseTime = 200;
                }
                return iBaseTime;
            }
        }
        /// <summary>
        /// 一份菜需要的打印时间，网络打印机计算是否打印任务堵塞使用
        /// </summary>
        public int OneFoodAddTime
        {
            get
            {
                // Follows the same pattern as BaseTime: anything below 200 ms becomes 200.
                if (iOneFoodAddTime == 0)
                {
                    GetPrinterTimeSetting();
                }
                if (iOneFoodAddTime < 200)
                {
                    iOneFoodAddTime = 200;
                }
                return iOneFoodAddTime;
            }
        }
        /// <summary>
        /// X秒后送厨房的任务会被删除
        /// </summary>
        public int TaskOverTime
        {
            get
            {
                if (iTaskOverTime == 0)
                {
                    GetPrinterTimeSetting();
                }
                // Values under 30000 ms are replaced by 60000, not by 30000: 20 s in the table
                // gives 60000, while 45 s stays 45000.
                if (iTaskOverTime < 1000 * 30)
                {
                    iTaskOverTime = 1000 * 60;
                }
                return iTaskOverTime;
            }
        }
        #endregion

    }
}
