/*
 * 后厨打印数据集：打印消息、打印任务及其菜品、打印机日志与时间参数、旧版菜品打印机分配、
 * 打印机组、时段替换打印机、消费单与通知单打印请求、历史打印记录。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL
{
    /// <summary>
    /// Every nested table class passes its table name and a comma-separated column list to
    /// TypedTable. Each row class reads a column through Get&lt;T&gt; by name and writes through
    /// the string indexer. ProductionDataSet declares no constructor and adds none of these tables
    /// to its own Tables, so each table is created and used on its own unless a caller adds it.
    /// </summary>
    public class ProductionDataSet : DataSet
    {
        #region PrintTask 打印任务
        public class PrintTaskDataTable : TypedTable<PrintTaskRow>
        {
            /// <summary>
            /// A suffix after a colon gives the column type, as the row properties bear out: No:i
            /// is read as int, TaskId:g as Guid, BeginTime:t as DateTime and IsSend:b as bool. A
            /// name with no suffix, such as DiningTableNo, is read as string. The list has 33
            /// columns, and PrintTaskRow has a property for each one.
            /// </summary>
            public PrintTaskDataTable() : base("PrintTask", "No:i,TaskId:g,DiningTableId:g,DiningTableNo,DiningTableName,OrderFormId:g,OrderFormType,FoodNames,"
                + "OldDiningTableId:g,OldDiningTableNo,OldDiningTableName,FoodtypeId:g,ReceivedJobPrinter,ExecuteJobPrinter,BeginTime:t,PrintCause,"
                + "OrderFormFileName,SubmitDatetime:t,IsSuitNamePrintTitle:b,SuitCaptainId:g,PlatTypeId:i,AddTitleString,AddCommentString,"
                + "IsSend:b,SendTime:t,JobIdentity,JobStatus,IsHandle:b,HandleTime:t,IsHappenError:b,PrinterStatus,IsCompleted:b,CompletedTime:t")
            {
                // Only the int column No is passed to Identity; TaskId gets no such call.
                Identity("No");
            }
            /// <summary>
            /// For example, NewPrintTaskRow calls DataTable.NewRow, which calls the
            /// NewRowFromBuilder override below, which returns a PrintTaskRow, so the cast holds.
            /// The row has all 33 columns but stays Detached until AddPrintTaskRow.
            /// </summary>
            public PrintTaskRow NewPrintTaskRow() { return (PrintTaskRow)NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table. Adding it turns
            /// its state from Detached to Added.
            /// </summary>
            public void AddPrintTaskRow(PrintTaskRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once. No Deleted row is left
            /// behind for later change tracking to act on.
            /// </summary>
            public void RemovePrintTaskRow(PrintTaskRow row) { Rows.Remove(row); }
            /// <summary>
            /// Every row this table creates, including rows loaded by a fill, goes through this
            /// override, so each row can be cast to PrintTaskRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrintTaskRow(builder); }
        }

        /// <summary>
        /// The constructor is internal, so outside this assembly a PrintTaskRow can only come from
        /// its table.
        /// </summary>
        public class PrintTaskRow : TypedRow
        {
            internal PrintTaskRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter passes the column name as a string to Get&lt;T&gt;. A renamed column has
            /// to change here, in the setter and in the constructor's column list together.
            /// </summary>
            public int No { get { return Get<int>("No"); } set { this["No"] = value; } }
            public Guid TaskId { get { return Get<Guid>("TaskId"); } set { this["TaskId"] = value; } }
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
            public string DiningTableNo { get { return Get<string>("DiningTableNo"); } set { this["DiningTableNo"] = value; } }
            public string DiningTableName { get { return Get<string>("DiningTableName"); } set { this["DiningTableName"] = value; } }
            public Guid OrderFormId { get { return Get<Guid>("OrderFormId"); } set { this["OrderFormId"] = value; } }
            public string OrderFormType { get { return Get<string>("OrderFormType"); } set { this["OrderFormType"] = value; } }
            public string FoodNames { get { return Get<string>("FoodNames"); } set { this["FoodNames"] = value; } }
            /// <summary>
            /// The Old... columns for the previous dining table sit beside DiningTableId,
            /// DiningTableNo and DiningTableName, so one task row can hold two dining tables.
            /// </summary>
            public Guid OldDiningTableId { get { return Get<Guid>("OldDiningTableId"); } set { this["OldDiningTableId"] = value; } }
            public string OldDiningTableNo { get { return Get<string>("OldDiningTableNo"); } set { this["OldDiningTableNo"] = value; } }
            public string OldDiningTableName { get { return Get<string>("OldDiningTableName"); } set { this["OldDiningTableName"] = value; } }
            public Guid FoodtypeId { get { return Get<Guid>("FoodtypeId"); } set { this["FoodtypeId"] = value; } }
            public string ReceivedJobPrinter { get { return Get<string>("ReceivedJobPrinter"); } set { this["ReceivedJobPrinter"] = value; } }
            public string ExecuteJobPrinter { get { return Get<string>("ExecuteJobPrinter"); } set { this["ExecuteJobPrinter"] = value; } }
            public DateTime BeginTime { get { return Get<DateTime>("BeginTime"); } set { this["BeginTime"] = value; } }
            public string PrintCause { get { return Get<string>("PrintCause"); } set { this["PrintCause"] = value; } }
            public string OrderFormFileName { get { return Get<string>("OrderFormFileName"); } set { this["OrderFormFileName"] = value; } }
            public DateTime SubmitDatetime { get { return Get<DateTime>("SubmitDatetime"); } set { this["SubmitDatetime"] = value; } }
            public bool IsSuitNamePrintTitle { get { return Get<bool>("IsSuitNamePrintTitle"); } set { this["IsSuitNamePrintTitle"] = value; } }
            public Guid SuitCaptainId { get { return Get<Guid>("SuitCaptainId"); } set { this["SuitCaptainId"] = value; } }
            /// <summary>
            /// PlatTypeId is an int column (:i), unlike the Guid ids around it.
            /// </summary>
            public int PlatTypeId { get { return Get<int>("PlatTypeId"); } set { this["PlatTypeId"] = value; } }
            public string AddTitleString { get { return Get<string>("AddTitleString"); } set { this["AddTitleString"] = value; } }
            public string AddCommentString { get { return Get<string>("AddCommentString"); } set { this["AddCommentString"] = value; } }
            /// <summary>
            /// Progress is kept as a flag paired with a time: IsSend with SendTime, IsHandle with
            /// HandleTime and IsCompleted with CompletedTime. IsHappenError has no time column.
            /// </summary>
            public bool IsSend { get { return Get<bool>("IsSend"); } set { this["IsSend"] = value; } }
            public DateTime SendTime { get { return Get<DateTime>("SendTime"); } set { this["SendTime"] = value; } }
            public string JobIdentity { get { return Get<string>("JobIdentity"); } set { this["JobIdentity"] = value; } }
            public string JobStatus { get { return Get<string>("JobStatus"); } set { this["JobStatus"] = value; } }
            public bool IsHandle { get { return Get<bool>("IsHandle"); } set { this["IsHandle"] = value; } }
            public DateTime HandleTime { get { return Get<DateTime>("HandleTime"); } set { this["HandleTime"] = value; } }
            public bool IsHappenError { get { return Get<bool>("IsHappenError"); } set { this["IsHappenError"] = value; } }
            public string PrinterStatus { get { return Get<string>("PrinterStatus"); } set { this["PrinterStatus"] = value; } }
            public bool IsCompleted { get { return Get<bool>("IsCompleted"); } set { this["IsCompleted"] = value; } }
            public DateTime CompletedTime { get { return Get<DateTime>("CompletedTime"); } set { this["CompletedTime"] = value; } }
            /// <summary>
            /// These checks call IsNull on the column directly, not through a typed getter. Only
            /// eleven of the 33 columns have one.
            /// </summary>
            public bool IsOrderFormTypeNull() { return IsNull("OrderFormType"); }
            public bool IsOldDiningTableIdNull() { return IsNull("OldDiningTableId"); }
            public bool IsOrderFormFileNameNull() { return IsNull("OrderFormFileName"); }
            public bool IsSubmitDatetimeNull() { return IsNull("SubmitDatetime"); }
            public bool IsIsSuitNamePrintTitleNull() { return IsNull("IsSuitNamePrintTitle"); }
            public bool IsSuitCaptainIdNull() { return IsNull("SuitCaptainId"); }
            public bool IsAddTitleStringNull() { return IsNull("AddTitleString"); }
            public bool IsAddCommentStringNull() { return IsNull("AddCommentString"); }
            public bool IsIsSendNull() { return IsNull("IsSend"); }
            public bool IsIsHandleNull() { return IsNull("IsHandle"); }
            public bool IsIsCompletedNull() { return IsNull("IsCompleted"); }
        }
        #endregion

        #region PrintFoodsList 打印任务的菜品
        public class PrintFoodsListDataTable : TypedTable<PrintFoodsListRow>
        {
            /// <summary>
            /// PrintTaskId is a Guid like PrintTask's TaskId. No DataRelation is declared between
            /// the two tables, so any link between them is left to the code that uses them. The
            /// constructor calls neither Identity nor Key.
            /// </summary>
            public PrintFoodsListDataTable() : base("PrintFoodsList", "PrintTaskId:g,OrderFoodId:g,FoodTypeId:g,FoodTypeName,FoodId:g,FoodNo,FoodName,Specification,"
                + "Price:d,Quantity:d,OrderFoodCategory:i,IsServing:b,ArrangedTableId:g,CaptainsOrderId:g,MealCaptainsOrderId:g,CaptainsOrderName,"
                + "DiningTableId:g,DiningTableName,DiningTableNo,IsReturnSale:b,IsHurried:b,Tastes4Food,AvoidCertains4Food,ProductMethods4Food,Comment4Food,"
                + "NumberOfPerson:i,AvoidCertains4Table,Comment4Table,Tastes4Table,OrdererId:g,OrdererName,OrdererNo,SerialNo")
            {
            }
            /// <summary>
            /// The cast relies on the NewRowFromBuilder override below, as in PrintTaskDataTable.
            /// There is no remove helper, so removing a row goes through Rows directly.
            /// </summary>
            public PrintFoodsListRow NewPrintFoodsListRow() { return (PrintFoodsListRow)NewRow(); }
            public void AddPrintFoodsListRow(PrintFoodsListRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrintFoodsListRow(builder); }
        }

        /// <summary>
        /// Each of the 33 columns has a property, and none has an Is...Null check.
        /// </summary>
        public class PrintFoodsListRow : TypedRow
        {
            internal PrintFoodsListRow(DataRowBuilder builder) : base(builder) { }
            public Guid PrintTaskId { get { return Get<Guid>("PrintTaskId"); } set { this["PrintTaskId"] = value; } }
            public Guid OrderFoodId { get { return Get<Guid>("OrderFoodId"); } set { this["OrderFoodId"] = value; } }
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
            public string FoodTypeName { get { return Get<string>("FoodTypeName"); } set { this["FoodTypeName"] = value; } }
            public Guid FoodId { get { return Get<Guid>("FoodId"); } set { this["FoodId"] = value; } }
            public string FoodNo { get { return Get<string>("FoodNo"); } set { this["FoodNo"] = value; } }
            public string FoodName { get { return Get<string>("FoodName"); } set { this["FoodName"] = value; } }
            public string Specification { get { return Get<string>("Specification"); } set { this["Specification"] = value; } }
            /// <summary>
            /// Price and Quantity are :d columns read as decimal, so a quantity can hold a
            /// fraction.
            /// </summary>
            public decimal Price { get { return Get<decimal>("Price"); } set { this["Price"] = value; } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { this["Quantity"] = value; } }
            public int OrderFoodCategory { get { return Get<int>("OrderFoodCategory"); } set { this["OrderFoodCategory"] = value; } }
            public bool IsServing { get { return Get<bool>("IsServing"); } set { this["IsServing"] = value; } }
            public Guid ArrangedTableId { get { return Get<Guid>("ArrangedTableId"); } set { this["ArrangedTableId"] = value; } }
            public Guid CaptainsOrderId { get { return Get<Guid>("CaptainsOrderId"); } set { this["CaptainsOrderId"] = value; } }
            public Guid MealCaptainsOrderId { get { return Get<Guid>("MealCaptainsOrderId"); } set { this["MealCaptainsOrderId"] = value; } }
            public string CaptainsOrderName { get { return Get<string>("CaptainsOrderName"); } set { this["CaptainsOrderName"] = value; } }
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
            public string DiningTableName { get { return Get<string>("DiningTableName"); } set { this["DiningTableName"] = value; } }
            public string DiningTableNo { get { return Get<string>("DiningTableNo"); } set { this["DiningTableNo"] = value; } }
            public bool IsReturnSale { get { return Get<bool>("IsReturnSale"); } set { this["IsReturnSale"] = value; } }
            public bool IsHurried { get { return Get<bool>("IsHurried"); } set { this["IsHurried"] = value; } }
            public string Tastes4Food { get { return Get<string>("Tastes4Food"); } set { this["Tastes4Food"] = value; } }
            public string AvoidCertains4Food { get { return Get<string>("AvoidCertains4Food"); } set { this["AvoidCertains4Food"] = value; } }
            public string ProductMethods4Food { get { return Get<string>("ProductMethods4Food"); } set { this["ProductMethods4Food"] = value; } }
            public string Comment4Food { get { return Get<string>("Comment4Food"); } set { this["Comment4Food"] = value; } }
            /// <summary>
            /// NumberOfPerson and OrderFoodCategory are the only int columns in this table.
            /// </summary>
            public int NumberOfPerson { get { return Get<int>("NumberOfPerson"); } set { this["NumberOfPerson"] = value; } }
            public string AvoidCertains4Table { get { return Get<string>("AvoidCertains4Table"); } set { this["AvoidCertains4Table"] = value; } }
            public string Comment4Table { get { return Get<string>("Comment4Table"); } set { this["Comment4Table"] = value; } }
            public string Tastes4Table { get { return Get<string>("Tastes4Table"); } set { this["Tastes4Table"] = value; } }
            public Guid OrdererId { get { return Get<Guid>("OrdererId"); } set { this["OrdererId"] = value; } }
            public string OrdererName { get { return Get<string>("OrdererName"); } set { this["OrdererName"] = value; } }
            public string OrdererNo { get { return Get<string>("OrdererNo"); } set { this["OrdererNo"] = value; } }
            public string SerialNo { get { return Get<string>("SerialNo"); } set { this["SerialNo"] = value; } }
        }
        #endregion

        #region FoodsPrintInfo 一条点菜的打印信息
        /// <summary>
        /// There is no New...Row or Add...Row helper, so callers use NewRow and Rows.Add and cast
        /// the result to FoodsPrintInfoRow themselves.
        /// </summary>
        public class FoodsPrintInfoDataTable : TypedTable<FoodsPrintInfoRow>
        {
            /// <summary>
            /// OrderFormId is declared here as an int column (:i) and has no property on
            /// FoodsPrintInfoRow, so it is reached only through the indexer.
            /// </summary>
            public FoodsPrintInfoDataTable() : base("FoodsPrintInfo", "Id:g,OrderFoodId:g,FoodId:g,FoodNo,FoodName,FoodTypeId:g,FoodTypeName,Specification,Price:d,Quantity:d,"
                + "ReturnQuantity:d,OrderFoodCategory:i,IsServing:b,IsHurried:b,IsReturnSale:b,OrdererId:g,OrdererNo,OrdererName,MealCaptainsOrderId:g,"
                + "CaptainsOrderId:g,CaptainsOrderName,ArrangedTableId:g,DiningTableName,DiningTableNo,NumberOfPerson:i,OrderFormId:i,ReceivedTime:t,"
                + "ExecuteJobPrinter,ReceivedJobPrinter,Tastes4Food,AvoidCertains4Food,ProductMethods4Food,Comment4Food,Tastes4Table,AvoidCertains4Table,"
                + "Comment4Table,SerialNo")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodsPrintInfoRow(builder); }
        }

        public class FoodsPrintInfoRow : TypedRow
        {
            internal FoodsPrintInfoRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid OrderFoodId { get { return Get<Guid>("OrderFoodId"); } set { this["OrderFoodId"] = value; } }
            public Guid FoodId { get { return Get<Guid>("FoodId"); } set { this["FoodId"] = value; } }
            public string FoodNo { get { return Get<string>("FoodNo"); } set { this["FoodNo"] = value; } }
            public string FoodName { get { return Get<string>("FoodName"); } set { this["FoodName"] = value; } }
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
            public string FoodTypeName { get { return Get<string>("FoodTypeName"); } set { this["FoodTypeName"] = value; } }
            public string Specification { get { return Get<string>("Specification"); } set { this["Specification"] = value; } }
            public decimal Price { get { return Get<decimal>("Price"); } set { this["Price"] = value; } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { this["Quantity"] = value; } }
            /// <summary>
            /// ReturnQuantity is a separate decimal column beside Quantity. Nothing in this class
            /// derives one from the other.
            /// </summary>
            public decimal ReturnQuantity { get { return Get<decimal>("ReturnQuantity"); } set { this["ReturnQuantity"] = value; } }
            public int OrderFoodCategory { get { return Get<int>("OrderFoodCategory"); } set { this["OrderFoodCategory"] = value; } }
            public bool IsServing { get { return Get<bool>("IsServing"); } set { this["IsServing"] = value; } }
            public bool IsHurried { get { return Get<bool>("IsHurried"); } set { this["IsHurried"] = value; } }
            public bool IsReturnSale { get { return Get<bool>("IsReturnSale"); } set { this["IsReturnSale"] = value; } }
            public Guid OrdererId { get { return Get<Guid>("OrdererId"); } set { this["OrdererId"] = value; } }
            public string OrdererNo { get { return Get<string>("OrdererNo"); } set { this["OrdererNo"] = value; } }
            public string OrdererName { get { return Get<string>("OrdererName"); } set { this["OrdererName"] = value; } }
            public Guid MealCaptainsOrderId { get { return Get<Guid>("MealCaptainsOrderId"); } set { this["MealCaptainsOrderId"] = value; } }
            public Guid CaptainsOrderId { get { return Get<Guid>("CaptainsOrderId"); } set { this["CaptainsOrderId"] = value; } }
            public string CaptainsOrderName { get { return Get<string>("CaptainsOrderName"); } set { this["CaptainsOrderName"] = value; } }
            public Guid ArrangedTableId { get { return Get<Guid>("ArrangedTableId"); } set { this["ArrangedTableId"] = value; } }
            public string DiningTableName { get { return Get<string>("DiningTableName"); } set { this["DiningTableName"] = value; } }
            public string DiningTableNo { get { return Get<string>("DiningTableNo"); } set { this["DiningTableNo"] = value; } }
            public int NumberOfPerson { get { return Get<int>("NumberOfPerson"); } set { this["NumberOfPerson"] = value; } }
            public DateTime ReceivedTime { get { return Get<DateTime>("ReceivedTime"); } set { this["ReceivedTime"] = value; } }
            public string ExecuteJobPrinter { get { return Get<string>("ExecuteJobPrinter"); } set { this["ExecuteJobPrinter"] = value; } }
            public string ReceivedJobPrinter { get { return Get<string>("ReceivedJobPrinter"); } set { this["ReceivedJobPrinter"] = value; } }
            public string Tastes4Food { get { return Get<string>("Tastes4Food"); } set { this["Tastes4Food"] = value; } }
            public string AvoidCertains4Food { get { return Get<string>("AvoidCertains4Food"); } set { this["AvoidCertains4Food"] = value; } }
            public string ProductMethods4Food { get { return Get<string>("ProductMethods4Food"); } set { this["ProductMethods4Food"] = value; } }
            public string Comment4Food { get { return Get<string>("Comment4Food"); } set { this["Comment4Food"] = value; } }
            public string Tastes4Table { get { return Get<string>("Tastes4Table"); } set { this["Tastes4Table"] = value; } }
            public string AvoidCertains4Table { get { return Get<string>("AvoidCertains4Table"); } set { this["AvoidCertains4Table"] = value; } }
            public string Comment4Table { get { return Get<string>("Comment4Table"); } set { this["Comment4Table"] = value; } }
            public string SerialNo { get { return Get<string>("SerialNo"); } set { this["SerialNo"] = value; } }
            /// <summary>
            /// Null checks exist for the seven 4Food and 4Table columns and for SerialNo, eight in
            /// all. No other column here has one.
            /// </summary>
            public bool IsTastes4FoodNull() { return IsNull("Tastes4Food"); }
            public bool IsAvoidCertains4FoodNull() { return IsNull("AvoidCertains4Food"); }
            public bool IsProductMethods4FoodNull() { return IsNull("ProductMethods4Food"); }
            public bool IsComment4FoodNull() { return IsNull("Comment4Food"); }
            public bool IsTastes4TableNull() { return IsNull("Tastes4Table"); }
            public bool IsAvoidCertains4TableNull() { return IsNull("AvoidCertains4Table"); }
            public bool IsComment4TableNull() { return IsNull("Comment4Table"); }
            public bool IsSerialNoNull() { return IsNull("SerialNo"); }
        }
        #endregion

        #region Messages 打印消息
        public class MessagesDataTable : TypedTable<MessagesRow>
        {
            /// <summary>
            /// The list has ten columns, but MessagesRow exposes only Id, IsEnded and EndTime.
            /// CreateTime, DiningTableId, PrintCause, PlatTypeId, TakeAwayPlatBillName,
            /// AddTitleString and AddCommentString are reached only through the indexer.
            /// </summary>
            public MessagesDataTable() : base("Messages", "Id:g,IsEnded:b,EndTime:t,CreateTime:t,DiningTableId:g,PrintCause,PlatTypeId:i,TakeAwayPlatBillName,AddTitleString,AddCommentString")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MessagesRow(builder); }
        }

        public class MessagesRow : TypedRow
        {
            internal MessagesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            /// <summary>
            /// IsEnded and EndTime form a flag and its time, in the same way as the progress pairs
            /// in PrintTask.
            /// </summary>
            public bool IsEnded { get { return Get<bool>("IsEnded"); } set { this["IsEnded"] = value; } }
            public DateTime EndTime { get { return Get<DateTime>("EndTime"); } set { this["EndTime"] = value; } }
        }
        #endregion

        #region Production_PrinterGroups 打印机组及其成员
        public class Production_PrinterGroupsDataTable : TypedTable<Production_PrinterGroupsRow>
        {
            /// <summary>
            /// Only two columns are declared, and the constructor calls neither Identity nor Key.
            /// The group's members are not a column but the table each row holds below.
            /// </summary>
            public Production_PrinterGroupsDataTable() : base("Production_PrinterGroups", "Id:g,PrinterGroupsName") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_PrinterGroupsRow(builder); }
        }

        public class Production_PrinterGroupsRow : TypedRow
        {
            /// <summary>
            /// Each row object builds its own empty member table when it is constructed. The table
            /// lives in a field, outside the row's column values and outside any DataSet's Tables,
            /// so AcceptChanges and RejectChanges on the row do not touch it. A copied row gets a
            /// new empty table.
            /// </summary>
            private PrinterGroupDetailsDataTable mDetails = new PrinterGroupDetailsDataTable();
            internal Production_PrinterGroupsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string PrinterGroupsName { get { return Get<string>("PrinterGroupsName"); } set { this["PrinterGroupsName"] = value; } }
            /// <summary>
            /// 组中的打印机，按轮流的顺序
            /// </summary>
            public PrinterGroupDetailsDataTable PrinterGroupDetailsDT { get { return mDetails; } set { mDetails = value; } }
        }

        public class PrinterGroupDetailsDataTable : TypedTable<PrinterGroupDetailsRow>
        {
            /// <summary>
            /// PrinterGroupId is a Guid, but a member printer is stored by name in the string
            /// column Printer. The row class exposes only Printer.
            /// </summary>
            public PrinterGroupDetailsDataTable() : base("PrinterGroupDetails", "PrinterGroupId:g,Printer") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrinterGroupDetailsRow(builder); }
        }

        public class PrinterGroupDetailsRow : TypedRow
        {
            internal PrinterGroupDetailsRow(DataRowBuilder builder) : base(builder) { }
            public string Printer { get { return Get<string>("Printer"); } set { this["Printer"] = value; } }
        }
        #endregion

        #region BusinessHour_Printers 时段替换打印机
        public class BusinessHour_PrintersDataTable : TypedTable<BusinessHour_PrintersRow>
        {
            /// <summary>
            /// BeginTime and EndTime carry no suffix, so unlike the :t columns of other tables they
            /// are held and returned as strings. Comparing them as times is left to the caller.
            /// </summary>
            public BusinessHour_PrintersDataTable() : base("BusinessHour_Printers", "PrinterName,BeginTime,EndTime,ReplacePrinterName") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BusinessHour_PrintersRow(builder); }
        }

        public class BusinessHour_PrintersRow : TypedRow
        {
            internal BusinessHour_PrintersRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Both PrinterName and ReplacePrinterName name a printer by string, not by Guid.
            /// </summary>
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public string BeginTime { get { return Get<string>("BeginTime"); } set { this["BeginTime"] = value; } }
            public string EndTime { get { return Get<string>("EndTime"); } set { this["EndTime"] = value; } }
            public string ReplacePrinterName { get { return Get<string>("ReplacePrinterName"); } set { this["ReplacePrinterName"] = value; } }
        }
        #endregion

        #region PrinterGroupSetList 打印机组轮流记录（仅内存）
        public class PrinterGroupSetListDataTable : TypedTable<PrinterGroupSetListRow>
        {
            /// <summary>
            /// OrderFoodId is the only Guid column. The group, the order form type and the printer
            /// are all held as strings.
            /// </summary>
            public PrinterGroupSetListDataTable() : base("PrinterGroupSetList", "PrinterGroupName,OrderFormType,PrinterName,OrderFoodId:g") { }
            /// <summary>
            /// These helpers follow the same order as in PrintTask: NewRow gives a Detached row,
            /// and Rows.Add attaches it.
            /// </summary>
            public PrinterGroupSetListRow NewPrinterGroupSetListRow() { return (PrinterGroupSetListRow)NewRow(); }
            public void AddPrinterGroupSetListRow(PrinterGroupSetListRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrinterGroupSetListRow(builder); }
        }

        public class PrinterGroupSetListRow : TypedRow
        {
            internal PrinterGroupSetListRow(DataRowBuilder builder) : base(builder) { }
            public string PrinterGroupName { get { return Get<string>("PrinterGroupName"); } set { this["PrinterGroupName"] = value; } }
            public string OrderFormType { get { return Get<string>("OrderFormType"); } set { this["OrderFormType"] = value; } }
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public Guid OrderFoodId { get { return Get<Guid>("OrderFoodId"); } set { this["OrderFoodId"] = value; } }
        }
        #endregion

        #region Production_KitChenBillSort 厨房单据打印顺序
        public class Production_KitChenBillSortDataTable : TypedTable<Production_KitChenBillSortRow>
        {
            /// <summary>
            /// SortNo is declared as int, but Production_KitChenBillSortRow has no property for it.
            /// Reading the order needs this["SortNo"].
            /// </summary>
            public Production_KitChenBillSortDataTable() : base("Production_KitChenBillSort", "KitchenBillNo,SortNo:i") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_KitChenBillSortRow(builder); }
        }

        public class Production_KitChenBillSortRow : TypedRow
        {
            internal Production_KitChenBillSortRow(DataRowBuilder builder) : base(builder) { }
            public string KitchenBillNo { get { return Get<string>("KitchenBillNo"); } set { this["KitchenBillNo"] = value; } }
        }
        #endregion

        #region FoodPrinterAssign 菜品（品类）按餐台的打印机分配
        public class FoodPrinterAssignDataTable : TypedTable<FoodPrinterAssignRow>
        {
            /// <summary>
            /// Five printer slots repeat one shape: a printer-name string, its BillStyle string and
            /// an IsPrinterGroup bool. For example, BarSwipeFoodPrinter goes with
            /// BarSwipeFoodPrinterBillStyle and IsPrinterGroupBarSwipeFoodPrinter. The slots are
            /// BarSwipeFood, KitchenSwipeFood, KitchenFoodProduction, Backup and Other.
            /// </summary>
            public FoodPrinterAssignDataTable() : base("FoodPrinterAssign", "Id:i,FoodTypeId:g,FoodId:g,DiningTableId:g,"
                + "BarSwipeFoodPrinter,KitchenSwipeFoodPrinter,KitchenFoodProductionPrinter,BackupPrinter,OtherPrinter,"
                + "BarSwipeFoodPrinterBillStyle,KitchenSwipeFoodPrinterBillStyle,KitchenFoodProductionPrinterBillStyle,BackupPrinterBillStyle,OtherPrinterBillStyle,"
                + "IsPrinterGroupBarSwipeFoodPrinter:b,IsPrinterGroupKitchenSwipeFoodPrinter:b,IsPrinterGroupKitchenFoodProductionPrinter:b,"
                + "IsPrinterGroupBackupPrinter:b,IsPrinterGroupOtherPrinter:b")
            {
                // Id is passed to both Identity and Key, and FindById below looks rows up on this
                // same int column.
                Identity("Id");
                Key("Id");
            }
            public FoodPrinterAssignRow NewFoodPrinterAssignRow() { return (FoodPrinterAssignRow)NewRow(); }
            public void AddFoodPrinterAssignRow(FoodPrinterAssignRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Find searches the primary key and returns null when no row has that Id, so the
            /// cast yields null rather than throwing. If the table has no primary key, Rows.Find
            /// throws MissingPrimaryKeyException.
            /// </summary>
            public FoodPrinterAssignRow FindById(int id) { return (FoodPrinterAssignRow)Rows.Find(id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodPrinterAssignRow(builder); }
        }

        public class FoodPrinterAssignRow : TypedRow
        {
            internal FoodPrinterAssignRow(DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>("Id"); } set { this["Id"] = value; } }
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
            public Guid FoodId { get { return Get<Guid>("FoodId"); } set { this["FoodId"] = value; } }
            /// <summary>
            /// FoodTypeId, FoodId and DiningTableId are all Guids, and each row holds one
            /// combination of them.
            /// </summary>
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
            public string BarSwipeFoodPrinter { get { return Get<string>("BarSwipeFoodPrinter"); } set { this["BarSwipeFoodPrinter"] = value; } }
            public string KitchenSwipeFoodPrinter { get { return Get<string>("KitchenSwipeFoodPrinter"); } set { this["KitchenSwipeFoodPrinter"] = value; } }
            public string KitchenFoodProductionPrinter { get { return Get<string>("KitchenFoodProductionPrinter"); } set { this["KitchenFoodProductionPrinter"] = value; } }
            public string BackupPrinter { get { return Get<string>("BackupPrinter"); } set { this["BackupPrinter"] = value; } }
            public string OtherPrinter { get { return Get<string>("OtherPrinter"); } set { this["OtherPrinter"] = value; } }
            public string BarSwipeFoodPrinterBillStyle { get { return Get<string>("BarSwipeFoodPrinterBillStyle"); } set { this["BarSwipeFoodPrinterBillStyle"] = value; } }
            public string KitchenSwipeFoodPrinterBillStyle { get { return Get<string>("KitchenSwipeFoodPrinterBillStyle"); } set { this["KitchenSwipeFoodPrinterBillStyle"] = value; } }
            public string KitchenFoodProductionPrinterBillStyle { get { return Get<string>("KitchenFoodProductionPrinterBillStyle"); } set { this["KitchenFoodProductionPrinterBillStyle"] = value; } }
            public string BackupPrinterBillStyle { get { return Get<string>("BackupPrinterBillStyle"); } set { this["BackupPrinterBillStyle"] = value; } }
            public string OtherPrinterBillStyle { get { return Get<string>("OtherPrinterBillStyle"); } set { this["OtherPrinterBillStyle"] = value; } }
            public bool IsPrinterGroupBarSwipeFoodPrinter { get { return Get<bool>("IsPrinterGroupBarSwipeFoodPrinter"); } set { this["IsPrinterGroupBarSwipeFoodPrinter"] = value; } }
            public bool IsPrinterGroupKitchenSwipeFoodPrinter { get { return Get<bool>("IsPrinterGroupKitchenSwipeFoodPrinter"); } set { this["IsPrinterGroupKitchenSwipeFoodPrinter"] = value; } }
            public bool IsPrinterGroupKitchenFoodProductionPrinter { get { return Get<bool>("IsPrinterGroupKitchenFoodProductionPrinter"); } set { this["IsPrinterGroupKitchenFoodProductionPrinter"] = value; } }
            public bool IsPrinterGroupBackupPrinter { get { return Get<bool>("IsPrinterGroupBackupPrinter"); } set { this["IsPrinterGroupBackupPrinter"] = value; } }
            public bool IsPrinterGroupOtherPrinter { get { return Get<bool>("IsPrinterGroupOtherPrinter"); } set { this["IsPrinterGroupOtherPrinter"] = value; } }
            /// <summary>
            /// Only the five printer-name columns have null checks. The BillStyle strings and the
            /// IsPrinterGroup flags have none.
            /// </summary>
            public bool IsBarSwipeFoodPrinterNull() { return IsNull("BarSwipeFoodPrinter"); }
            public bool IsKitchenSwipeFoodPrinterNull() { return IsNull("KitchenSwipeFoodPrinter"); }
            public bool IsKitchenFoodProductionPrinterNull() { return IsNull("KitchenFoodProductionPrinter"); }
            public bool IsBackupPrinterNull() { return IsNull("BackupPrinter"); }
            public bool IsOtherPrinterNull() { return IsNull("OtherPrinter"); }
            /// <summary>
            /// FoodId is the only column with a Set...Null method. It writes DBNull directly
            /// because the Guid setter cannot take null.
            /// </summary>
            public void SetFoodIdNull() { this["FoodId"] = DBNull.Value; }
        }
        #endregion

        #region FoodPrintOrderForm、SubstitutePrinters（解析器保留的旧参数，不再使用）
        /// <summary>
        /// Both classes derive from DataTable directly, not from TypedTable, and declare no
        /// constructor or columns, so a new instance has no columns.
        /// </summary>
        public class FoodPrintOrderFormDataTable : DataTable
        {
        }

        public class SubstitutePrintersDataTable : DataTable
        {
        }
        #endregion

        #region PdaPrintConsumBill 消费单打印请求
        public class PdaPrintConsumBillDataTable : TypedTable<PdaPrintConsumBillRow>
        {
            /// <summary>
            /// CookPrint, IsCompleted, IsTransferred and TransferTime also appear in
            /// AdviceNotePrintList, with the same types.
            /// </summary>
            public PdaPrintConsumBillDataTable() : base("PdaPrintConsumBill", "Id:g,BillsId:g,ConsumeBillStyle,ReceivedJobPrinter,CookPrint:b,IsCompleted:b,IsTransferred:b,TransferTime:t")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PdaPrintConsumBillRow(builder); }
        }

        public class PdaPrintConsumBillRow : TypedRow
        {
            internal PdaPrintConsumBillRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            /// <summary>
            /// BillsId is a Guid separate from the row's own Id.
            /// </summary>
            public Guid BillsId { get { return Get<Guid>("BillsId"); } set { this["BillsId"] = value; } }
            /// <summary>
            /// ConsumeBillStyle and ReceivedJobPrinter are free strings; this class does not check
            /// them against any printer or style list.
            /// </summary>
            public string ConsumeBillStyle { get { return Get<string>("ConsumeBillStyle"); } set { this["ConsumeBillStyle"] = value; } }
            public string ReceivedJobPrinter { get { return Get<string>("ReceivedJobPrinter"); } set { this["ReceivedJobPrinter"] = value; } }
            public bool CookPrint { get { return Get<bool>("CookPrint"); } set { this["CookPrint"] = value; } }
            public bool IsCompleted { get { return Get<bool>("IsCompleted"); } set { this["IsCompleted"] = value; } }
            public bool IsTransferred { get { return Get<bool>("IsTransferred"); } set { this["IsTransferred"] = value; } }
            public DateTime TransferTime { get { return Get<DateTime>("TransferTime"); } set { this["TransferTime"] = value; } }
        }
        #endregion

        #region AdviceNotePrintList 通知单打印请求
        public class AdviceNotePrintListDataTable : TypedTable<AdviceNotePrintListRow>
        {
            /// <summary>
            /// Unlike PdaPrintConsumBill, there is no BillsId. The dining table number and name and
            /// the AdviceNote text are string columns on the row itself.
            /// </summary>
            public AdviceNotePrintListDataTable() : base("AdviceNotePrintList", "Id:g,BillStyle,ReceivedJobPrinter,CookPrint:b,IsCompleted:b,IsTransferred:b,TransferTime:t,"
                + "DiningTableNo,DiningTableName,AdviceNote")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AdviceNotePrintListRow(builder); }
        }

        public class AdviceNotePrintListRow : TypedRow
        {
            internal AdviceNotePrintListRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            /// <summary>
            /// The style column is named BillStyle here, not ConsumeBillStyle as in
            /// PdaPrintConsumBill.
            /// </summary>
            public string BillStyle { get { return Get<string>("BillStyle"); } set { this["BillStyle"] = value; } }
            public string ReceivedJobPrinter { get { return Get<string>("ReceivedJobPrinter"); } set { this["ReceivedJobPrinter"] = value; } }
            public bool CookPrint { get { return Get<bool>("CookPrint"); } set { this["CookPrint"] = value; } }
            public bool IsCompleted { get { return Get<bool>("IsCompleted"); } set { this["IsCompleted"] = value; } }
            public bool IsTransferred { get { return Get<bool>("IsTransferred"); } set { this["IsTransferred"] = value; } }
            public DateTime TransferTime { get { return Get<DateTime>("TransferTime"); } set { this["TransferTime"] = value; } }
            public string DiningTableNo { get { return Get<string>("DiningTableNo"); } set { this["DiningTableNo"] = value; } }
            public string DiningTableName { get { return Get<string>("DiningTableName"); } set { this["DiningTableName"] = value; } }
            public string AdviceNote { get { return Get<string>("AdviceNote"); } set { this["AdviceNote"] = value; } }
        }
        #endregion

        #region PrinterLog 打印机状态日志
        public class PrinterLogDataTable : TypedTable<PrinterLogRow>
        {
            /// <summary>
            /// The column id is lower-case. ADO.NET column lookup falls back to ignoring case when
            /// no exact match exists, so this["id"] and a lookup of "Id" reach the same column.
            /// PrinterModel:h is the only :h column in this data set and is read as short.
            /// </summary>
            public PrinterLogDataTable() : base("PrinterLog", "id:i,PrinterName,PrinterModel:h,PrinterIp,previousPrinterStatus,CurrentPrinterStatus,LogTime:t")
            {
                // As in PrintTask, only the int key column is given to Identity.
                Identity("id");
            }
            public PrinterLogRow NewPrinterLogRow() { return (PrinterLogRow)NewRow(); }
            public void AddPrinterLogRow(PrinterLogRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrinterLogRow(builder); }
        }

        public class PrinterLogRow : TypedRow
        {
            internal PrinterLogRow(DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { this["id"] = value; } }
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public short PrinterModel { get { return Get<short>("PrinterModel"); } set { this["PrinterModel"] = value; } }
            public string PrinterIp { get { return Get<string>("PrinterIp"); } set { this["PrinterIp"] = value; } }
            /// <summary>
            /// Both status columns are strings, so a log row records a status change as two text
            /// values with its LogTime.
            /// </summary>
            public string previousPrinterStatus { get { return Get<string>("previousPrinterStatus"); } set { this["previousPrinterStatus"] = value; } }
            public string CurrentPrinterStatus { get { return Get<string>("CurrentPrinterStatus"); } set { this["CurrentPrinterStatus"] = value; } }
            public DateTime LogTime { get { return Get<DateTime>("LogTime"); } set { this["LogTime"] = value; } }
        }
        #endregion

        #region PrinterTimeSetting 打印机时间参数（秒）
        public class PrinterTimeSettingDataTable : TypedTable<PrinterTimeSettingRow>
        {
            /// <summary>
            /// The time columns are decimal (:d), so a value can hold a fraction. PrinterCheckPort
            /// is the only int column.
            /// </summary>
            public PrinterTimeSettingDataTable() : base("PrinterTimeSetting", "PrinterName,BaseTime:d,OneFoodAddTime:d,BaseWaitTime:d,ConnectWaitTime:d,PrinterCheckPort:i,TaskOverTime:d")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrinterTimeSettingRow(builder); }
        }

        public class PrinterTimeSettingRow : TypedRow
        {
            internal PrinterTimeSettingRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Rows are matched to printers by the PrinterName string. The constructor sets no key,
            /// so nothing here stops two rows for the same name.
            /// </summary>
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public decimal BaseTime { get { return Get<decimal>("BaseTime"); } set { this["BaseTime"] = value; } }
            public decimal OneFoodAddTime { get { return Get<decimal>("OneFoodAddTime"); } set { this["OneFoodAddTime"] = value; } }
            public decimal BaseWaitTime { get { return Get<decimal>("BaseWaitTime"); } set { this["BaseWaitTime"] = value; } }
            public decimal ConnectWaitTime { get { return Get<decimal>("ConnectWaitTime"); } set { this["ConnectWaitTime"] = value; } }
            public int PrinterCheckPort { get { return Get<int>("PrinterCheckPort"); } set { this["PrinterCheckPort"] = value; } }
            public decimal TaskOverTime { get { return Get<decimal>("TaskOverTime"); } set { this["TaskOverTime"] = value; } }
            /// <summary>
            /// Only BaseWaitTime and PrinterCheckPort have null checks. The other time columns have
            /// no such helper here.
            /// </summary>
            public bool IsBaseWaitTimeNull() { return IsNull("BaseWaitTime"); }
            public bool IsPrinterCheckPortNull() { return IsNull("PrinterCheckPort"); }
        }
        #endregion

        #region FoodsPrintList 历史打印记录（打印任务与其菜品）
        public class FoodsPrintListDataTable : TypedTable<FoodsPrintListRow>
        {
            /// <summary>
            /// Task columns such as JobIdentity, JobStatus and CompletedTime sit in the same row as
            /// dish columns such as FoodName, Price and Quantity. PageNumber and PrintedPageNumber
            /// are separate int columns.
            /// </summary>
            public FoodsPrintListDataTable() : base("FoodsPrintList", "Id:i,OrderFoodId:g,FoodNo,FoodName,DiningTableNo,DiningTableName,OrderFormId:g,IsCompleted:b,"
                + "IsTransferred:b,ReceivedTime:t,CompletedTime:t,ReceivedJobPrinter,ExecuteJobPrinter,JobStatus,ProductMethods4Food,IsServing:b,IsHurried:b,"
                + "IsReturnSale:b,OrdererId:g,OrdererNo,OrdererName,ArrangedTableId:g,NumberOfPerson:i,DiningTableId:g,MealCaptainsOrderId:g,CaptainsOrderId:g,"
                + "CaptainsOrderName,JobIdentity,PageNumber:i,transfertime:t,FoodTypeId:g,FoodTypeName,FoodId:g,Specification,Price:d,Quantity:d,"
                + "AvoidCertains4Food,Tastes4Food,Comment4Food,AvoidCertains4Table,Tastes4Table,Comment4Table,PrintedPageNumber:i,SerialNo,"
                + "OrderFoodCategory:i,IsServed:b")
            {
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodsPrintListRow(builder); }
        }

        public class FoodsPrintListRow : TypedRow
        {
            internal FoodsPrintListRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// FoodsPrintListRow exposes only Id and ExecuteJobPrinter. Every other column in the
            /// list above is read or written through the string indexer.
            /// </summary>
            public int Id { get { return Get<int>("Id"); } set { this["Id"] = value; } }
            public string ExecuteJobPrinter { get { return Get<string>("ExecuteJobPrinter"); } set { this["ExecuteJobPrinter"] = value; } }
        }
        #endregion
    }
}
