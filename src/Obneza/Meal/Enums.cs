/*
 * 打印机状态、设备操作结果、打印机类型与端口、打印原因。
 * 枚举名是数据：打印原因以名称存入 PrintTask.PrintCause，打印机状态以名称发给客户端，
 * 状态的数值决定打印机树的图标。
 */
namespace Obneza.Meal
{
    /// <summary>
    /// Enumerations shared by the printing code: printer states, results of a device operation,
    /// printer models and ports, print causes and error kinds. Of these, only EnumPrintCause is
    /// used by the other classes here, and always by name, so renaming one of its members changes
    /// what is stored and parsed.
    /// </summary>
    public enum EnumPrinterStatus
    {
        STATUS_Initializing = -1,       //初始化
        STATUS_NotRegistered = 0,       //未注册
        STATUS_OK = 1,                  //正常
        STATUS_STOPPRINT = 2,           //禁止打印
        STATUS_CLEAR_STOPPRINT_END = 3, //清除禁止打印完成
        STATUS_COVEROPEN = 4,           //盖板打开
        STATUS_PAPEREND = 5,            //缺纸
        STATUS_CUTTER_ERROR = 6,        //切刀异常
        STATUS_PAPERNEAREND = 7,        //纸将尽
        STATUS_PRINTING = 8,            //正在打印
        STATUS_PRINT_DONE = 9,          //打印完成
        STATUS_PRINT_UNDONE = 10,       //打印未完成
        STATUS_OFFLINE = 11,            //未连接
        STATUS_ABNORMAL = 12,           //连接异常
        STATUS_DEVTIMEOUT = 13,         //连接超时
        STATUS_PRNCTRL = 14,            //一票一控指示灯
        STATUS_NOPRNCTRL = 15,          //一票一控关闭
        STATUS_NotConnected = 16        //未连接（尚未检测）
    }

    /// <summary>
    /// The members take the implicit values 0, 1 and 2, so default(EnumPrinterOperationStatus) is
    /// OPERATION_OK.
    /// </summary>
    public enum EnumPrinterOperationStatus
    {
        OPERATION_OK,
        OPERATION_ERROR,
        OPERATION_TIMEOUT
    }

    public enum EnumPrinterModel
    {
        Undefined = 0,
        Normal = 1,
        NetPrinter = 2,
        MonitorNetPrinter = 3
    }

    /// <summary>
    /// With implicit values, SPRT4000 is 0 and therefore the default, and Port8000 is 1.
    /// </summary>
    public enum EnumPrinterPortType
    {
        SPRT4000,
        Port8000
    }

    /// <summary>
    /// 打印原因：下单、催菜、起菜、退菜、换台、重新打印
    /// </summary>
    public enum EnumPrintCause
    {
        /// <summary>
        /// getAMsg parses the stored name case-sensitively, so a stored "place" would not match
        /// Place.
        /// </summary>
        Place,
        HurryFoodUp,
        Serving,
        Return,
        Change,
        Reprint
    }

    public enum PrintErrorType
    {
        AbsoluteError,
        FDBLL
    }
}
