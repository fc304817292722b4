/*
 * 点菜打印：读点菜的打印信息，保存消息的分解结果，以及打印任务、打印记录的读写与重新打印。
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    /// <summary>
    /// Database side of kitchen printing, all through SqlHelper. NewGetOrderFoodPrintInfo and
    /// GetAOrderFoodPrinter supply the data needed to split a message. UpdateResolveMessage then
    /// stores the message's end state together with the PrintTask and PrintFoodsList rows produced
    /// from it. GetPrintTaskByPrinterName lists the pending tasks of each executing printer and
    /// GetPrintFoodsListByPrintTaskId gives their foods; progress is saved with
    /// UpdateAPrintTaskRow, TaskSetSended or TaskSetComplete. History queries list printed foods
    /// and printer logs, and RePrint copies an old task into a new pending one. Printer assignments
    /// and time-slot replacements are saved inside transactions.
    /// </summary>
    public class OrderFoodsPrint
    {
        #region 历史打印记录与重新打印
        // 重新打印时照抄的任务列与菜品列
        private const string TaskCopyColumns = "\"DiningTableId\",\"DiningTableNo\",\"DiningTableName\",\"OrderFormId\",\"OrderFormType\",\"OldDiningTableId\","
            + "\"OldDiningTableNo\",\"OldDiningTableName\",\"FoodtypeId\",\"OrderFormFileName\",\"SubmitDatetime\",\"IsSuitNamePrintTitle\",\"SuitCaptainId\","
            + "\"PlatTypeId\",\"AddTitleString\",\"AddCommentString\"";
        /// <summary>
        /// Both column lists are used on both sides of an INSERT … SELECT, so each name must exist
        /// in both the source and the target table. Id, PrintTaskId and the task's own state
        /// columns are left out, so new rows get fresh or default values for them. TaskCopyColumns
        /// gets its t. prefixes by replacing each comma, which works only as long as no column name
        /// contains a comma.
        /// </summary>
        private const string FoodCopyColumns = "\"OrderFoodId\",\"FoodTypeId\",\"FoodTypeName\",\"FoodId\",\"FoodNo\",\"FoodName\",\"Specification\",\"Price\","
            + "\"Quantity\",\"OrderFoodCategory\",\"IsServing\",\"ArrangedTableId\",\"CaptainsOrderId\",\"MealCaptainsOrderId\",\"CaptainsOrderName\",\"DiningTableId\","
            + "\"DiningTableName\",\"DiningTableNo\",\"IsReturnSale\",\"IsHurried\",\"Tastes4Food\",\"AvoidCertains4Food\",\"ProductMethods4Food\",\"Comment4Food\","
            + "\"NumberOfPerson\",\"AvoidCertains4Table\",\"Comment4Table\",\"Tastes4Table\",\"OrdererId\",\"OrdererName\",\"OrdererNo\",\"SerialNo\"";

        /// <summary>
        /// 打印过的菜：每个打印任务的每道菜一行，提交时间在 [beginDate, endDate) 内。
        /// 餐台编号、菜名、点菜员编号按 LIKE 匹配，为 null 时不限；转移（原始打印机与执行打印机不同）、完成为 null 时不限。
        /// </summary>
        public ProductionDataSet.FoodsPrintListDataTable QueryPrintFoodList(DateTime beginDate, DateTime endDate, string diningTableNo, string foodName, string ordererNo,
            bool? isTransferred, bool? isCompleted)
        {
            // The inner select h lets the WHERE filter on derived columns. IsCompleted is
            // coalesced to false, but IsTransferred is null when either printer is null, so such
            // rows drop out whenever @p5 is given. The ::text and ::boolean casts give a null
            // argument a type. LIKE patterns need their own wildcards, for example "A%" for table
            // numbers starting with A. The range includes beginDate and excludes endDate, so
            // consecutive days do not overlap.
            return SqlHelper.Fill(new ProductionDataSet.FoodsPrintListDataTable(), "SELECT * FROM (SELECT f.\"Id\", f.\"OrderFoodId\", f.\"FoodNo\", f.\"FoodName\","
                + " f.\"DiningTableNo\", f.\"DiningTableName\", t.\"OrderFormId\", COALESCE(t.\"IsCompleted\", false) AS \"IsCompleted\","
                + " t.\"ReceivedJobPrinter\"<>t.\"ExecuteJobPrinter\" AS \"IsTransferred\", t.\"BeginTime\" AS \"ReceivedTime\", t.\"CompletedTime\","
                + " t.\"ReceivedJobPrinter\", t.\"ExecuteJobPrinter\", t.\"JobStatus\", f.\"ProductMethods4Food\", f.\"IsServing\", f.\"IsHurried\", f.\"IsReturnSale\","
                + " f.\"OrdererId\", f.\"OrdererNo\", f.\"OrdererName\", f.\"ArrangedTableId\", f.\"NumberOfPerson\", f.\"DiningTableId\", f.\"MealCaptainsOrderId\","
                + " f.\"CaptainsOrderId\", f.\"CaptainsOrderName\", t.\"JobIdentity\","
                + " CASE WHEN t.\"ReceivedJobPrinter\"<>t.\"ExecuteJobPrinter\" THEN t.\"BeginTime\" END AS \"transfertime\", f.\"FoodTypeId\", f.\"FoodTypeName\","
                + " f.\"FoodId\", f.\"Specification\", f.\"Price\", f.\"Quantity\", f.\"AvoidCertains4Food\", f.\"Tastes4Food\", f.\"Comment4Food\","
                + " f.\"AvoidCertains4Table\", f.\"Tastes4Table\", f.\"Comment4Table\", f.\"SerialNo\", f.\"OrderFoodCategory\""
                + " FROM \"PrintTask\" t JOIN \"PrintFoodsList\" f ON f.\"PrintTaskId\"=t.\"TaskId\") h"
                + " WHERE \"ReceivedTime\">=@p0 AND \"ReceivedTime\"<@p1 AND (@p2::text IS NULL OR \"DiningTableNo\" LIKE @p2)"
                + " AND (@p3::text IS NULL OR \"FoodName\" LIKE @p3) AND (@p4::text IS NULL OR \"OrdererNo\" LIKE @p4)"
                + " AND (@p5::boolean IS NULL OR \"IsTransferred\"=@p5) AND (@p6::boolean IS NULL OR \"IsCompleted\"=@p6)"
                + " ORDER BY \"ReceivedTime\", \"Id\"", beginDate, endDate, diningTableNo, foodName, ordererNo, isTransferred, isCompleted);
        }

        /// <summary>
        /// 在打印过这道菜的打印机上，重新打印只有这一道菜的单据
        /// </summary>
        public void RePrintAFood(ProductionDataSet.FoodsPrintListRow row)
        {
            RePrint(row, true);
        }

        /// <summary>
        /// 在打印过这道菜的打印机上，重新打印这道菜所在任务的全部菜
        /// </summary>
        public void RePrintATask(ProductionDataSet.FoodsPrintListRow row)
        {
            RePrint(row, false);
        }

        /// <summary>
        /// 照抄这道菜所在的任务（执行打印机为这一行的那一份）为新任务，打印原因为重新打印，由该打印机接收和执行
        /// </summary>
        private void RePrint(ProductionDataSet.FoodsPrintListRow row, bool onlyThisFood)
        {
            // The id is created before the transaction so that the task row and its food rows
            // share it.
            Guid taskId = Guid.NewGuid();
            SqlHelper.InTransaction((conn, tran) =>
            {
                // The history row's food id selects its task; ExecuteJobPrinter must also match,
                // and ORDER BY No DESC LIMIT 1 keeps a single row. Both the received and the
                // executing printer are set to the old executing printer, so the copy does not
                // count as transferred. FoodNames becomes this food's name when only one food is
                // reprinted. Completion and handling columns are not listed, so they take their
                // column defaults.
                SqlHelper.Execute(conn, tran, "INSERT INTO \"PrintTask\" (\"TaskId\",\"FoodNames\",\"ReceivedJobPrinter\",\"ExecuteJobPrinter\",\"BeginTime\",\"PrintCause\","
                    + TaskCopyColumns + ") SELECT @p0, CASE WHEN @p3 THEN f.\"FoodName\" ELSE t.\"FoodNames\" END, t.\"ExecuteJobPrinter\", t.\"ExecuteJobPrinter\","
                    + " LOCALTIMESTAMP, @p4, t." + TaskCopyColumns.Replace(",", ",t.") + " FROM \"PrintTask\" t JOIN \"PrintFoodsList\" f ON f.\"PrintTaskId\"=t.\"TaskId\""
                    + " WHERE f.\"Id\"=@p1 AND t.\"ExecuteJobPrinter\"=@p2 ORDER BY t.\"No\" DESC LIMIT 1",
                    taskId, row.Id, row.ExecuteJobPrinter, onlyThisFood, EnumPrintCause.Reprint.ToString());
                // The subquery finds the source task from the food row. With onlyThisFood, the
                // filter keeps just that row. Otherwise all foods of the task are copied in Id
                // order; for example, a four-food task gives four new rows under taskId.
                SqlHelper.Execute(conn, tran, "INSERT INTO \"PrintFoodsList\" (\"PrintTaskId\"," + FoodCopyColumns + ") SELECT @p0," + FoodCopyColumns
                    + " FROM \"PrintFoodsList\" WHERE \"PrintTaskId\"=(SELECT \"PrintTaskId\" FROM \"PrintFoodsList\" WHERE \"Id\"=@p1) AND (NOT @p2 OR \"Id\"=@p1)"
                    + " ORDER BY \"Id\"", taskId, row.Id, onlyThisFood);
            });
        }

        /// <summary>
        /// 旧版的取法，与 NewGetOrderFoodPrintInfo 相同（只有没接到按钮上的测试代码调用）
        /// </summary>
        public ProductionDataSet.FoodsPrintInfoRow GetOrderFoodPrintInfo(Guid orderFoodId, bool isPrint)
        {
            // isPrint has no effect; the result is the same row that NewGetOrderFoodPrintInfo
            // returns.
            return NewGetOrderFoodPrintInfo(orderFoodId);
        }

        /// <summary>
        /// 打印机状态的变化记录，日志时间在 [beginDate, endDate) 内，打印机名称按 LIKE 匹配（"%" 为全部）
        /// </summary>
        public ProductionDataSet.PrinterLogDataTable QueryPrinterLog(DateTime beginDate, DateTime endDate, string printerName)
        {
            // Pass "%" for all printers. A null name matches nothing, because LIKE NULL is never
            // true.
            return SqlHelper.Fill(new ProductionDataSet.PrinterLogDataTable(), "SELECT * FROM \"PrinterLog\" WHERE \"LogTime\">=@p0 AND \"LogTime\"<@p1"
                + " AND \"PrinterName\" LIKE @p2 ORDER BY \"LogTime\", \"id\"", beginDate, endDate, printerName);
        }

        /// <summary>
        /// 全部单据设置（历史记录中由单据编号显示单据类型）
        /// </summary>
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable GetFoodPrintOrderForms()
        {
            // Same read as NewProductionClass.GetFoodPrintOrderFormSettings, through the generated
            // table adapter.
            return new HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters.Production_FoodPrintOrderFormSettingsTableAdapter().GetData();
        }
        #endregion

        #region 时段替换打印机
        /// <summary>
        /// 保存时段替换打印机：全部换成表中（未删除）的行
        /// </summary>
        public void SaveBusinessHour_Printers(ProductionDataSet.BusinessHour_PrintersDataTable table)
        {
            // The DELETE and all the INSERTs run inside one InTransaction call, so the stored rows
            // are replaced as a whole rather than merged by key.
            SqlHelper.InTransaction((conn, tran) =>
            {
                SqlHelper.Execute(conn, tran, "DELETE FROM \"BusinessHour_Printers\"");
                foreach (ProductionDataSet.BusinessHour_PrintersRow row in table.Rows)
                {
                    // Deleted rows are already gone after the DELETE, and reading their fields
                    // would throw DeletedRowInaccessibleException.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        SqlHelper.Execute(conn, tran, "INSERT INTO \"BusinessHour_Printers\" (\"PrinterName\",\"BeginTime\",\"EndTime\",\"ReplacePrinterName\")"
                            + " VALUES (@p0,@p1,@p2,@p3)", row.PrinterName, row.BeginTime, row.EndTime, row.ReplacePrinterName);
                    }
                }
            });
            // AcceptChanges after saving removes the Deleted rows from the table and sets the rest
            // to Unchanged.
            table.AcceptChanges();
        }
        #endregion

        #region 消息分解
        /// <summary>
        /// 一条点菜的打印信息（菜品、品类、点菜员、点菜单、开台、餐台），没有时为 null。
        /// 退菜行的 ExecuteJobPrinter 为原点菜的编号，退套餐明细的 ReceivedJobPrinter 为“退套餐明细”。
        /// </summary>
        public ProductionDataSet.FoodsPrintInfoRow NewGetOrderFoodPrintInfo(Guid orderFoodId)
        {
            // Every join except Employees is inner, so if the food, its type, the captain order,
            // the arranged table or the dining table is missing, the method returns null. A
            // missing orderer only leaves OrdererNo and OrdererName null. ExecuteJobPrinter is an
            // empty string when ReturnOrderFoodId is null. The set-meal marker needs IsReturnSale
            // to be true and ProductMethods4Food to match the LIKE prefix.
            ProductionDataSet.FoodsPrintInfoDataTable table = SqlHelper.Fill(new ProductionDataSet.FoodsPrintInfoDataTable(),
                "SELECT o.\"Id\", o.\"Id\" AS \"OrderFoodId\", f.\"Id\" AS \"FoodId\", f.\"FoodNo\", f.\"FoodName\", f.\"FoodTypeId\", t.\"FoodTypeName\", f.\"Specification\","
                + " o.\"Price\", o.\"Quantity\", o.\"ReturnQuantity\", o.\"OrderFoodCategory\", o.\"IsServing\", o.\"IsHurried\", o.\"IsReturnSale\","
                + " o.\"OrdererId\", e.\"EmployeeNo\" AS \"OrdererNo\", e.\"EmployeeName\" AS \"OrdererName\", o.\"MealCaptainsOrderId\", o.\"CaptainsOrderId\","
                + " c.\"CaptainsOrderName\", c.\"ArrangedTableId\", d.\"DiningTableName\", d.\"DiningTableNo\", a.\"NumberOfPerson\", o.\"OrderNo\" AS \"OrderFormId\","
                + " o.\"ReceivedTime\", COALESCE(CAST(o.\"ReturnOrderFoodId\" AS text), '') AS \"ExecuteJobPrinter\","
                + " CASE WHEN o.\"IsReturnSale\" AND o.\"ProductMethods4Food\" LIKE '套餐%' THEN '退套餐明细' ELSE '' END AS \"ReceivedJobPrinter\","
                + " o.\"Tastes4Food\", o.\"AvoidCertains4Food\", o.\"ProductMethods4Food\", o.\"Comment4Food\", a.\"Tastes4Table\", a.\"AvoidCertains4Table\","
                + " a.\"Comment4Table\", c.\"SerialNo\""
                + " FROM \"Meal_OrderFoods\" o JOIN \"Foods\" f ON f.\"Id\"=o.\"FoodId\" JOIN \"FoodTypes\" t ON t.\"Id\"=f.\"FoodTypeId\""
                + " JOIN \"Meal_CaptainsOrders\" c ON c.\"Id\"=o.\"CaptainsOrderId\" JOIN \"Meal_ArrangedTables\" a ON a.\"Id\"=c.\"ArrangedTableId\""
                + " JOIN \"DiningTables\" d ON d.\"Id\"=a.\"DiningTableId\" LEFT JOIN \"Employees\" e ON e.\"Id\"=o.\"OrdererId\""
                + " WHERE o.\"Id\"=@p0", orderFoodId);
            // Only the first row is used; filtering on o.Id gives at most one row when that Id is
            // unique.
            return table.Rows.Count > 0 ? table[0] : null;
        }

        /// <summary>
        /// 这道菜这种单据上一次由哪台打印机打印，没有时为空串
        /// </summary>
        public string GetAOrderFoodPrinter(Guid orderFoodId, string orderFormName)
        {
            // The highest No is the newest task. ExecuteJobPrinter is the column read, so a
            // transferred print reports the printer that actually printed it.
            object printer = SqlHelper.ExecuteScalar("SELECT t.\"ExecuteJobPrinter\" FROM \"PrintTask\" t JOIN \"PrintFoodsList\" f ON f.\"PrintTaskId\"=t.\"TaskId\""
                + " WHERE f.\"OrderFoodId\"=@p0 AND t.\"OrderFormType\"=@p1 ORDER BY t.\"No\" DESC LIMIT 1", orderFoodId, orderFormName);
            return printer == null ? string.Empty : printer.ToString();
        }

        public ProductionDataSet.BusinessHour_PrintersDataTable GetBusinessHour_Printers()
        {
            // There is no ORDER BY, so the rows come in database order.
            return SqlHelper.Fill(new ProductionDataSet.BusinessHour_PrintersDataTable(), "SELECT * FROM \"BusinessHour_Printers\"");
        }

        /// <summary>
        /// 在一个事务中：标记消息已处理，存入分解出的打印任务及其菜品
        /// </summary>
        public void UpdateResolveMessage(ProductionDataSet.MessagesRow rowMsg, ProductionDataSet.PrintTaskDataTable printTaskDT, ProductionDataSet.PrintFoodsListDataTable printTaskFoodsList)
        {
            SqlHelper.InTransaction((conn, tran) =>
            {
                // The message's IsEnded and EndTime are taken from the row as the caller set them.
                // The tasks are saved after the message within the same InTransaction call.
                SqlHelper.Execute(conn, tran, "UPDATE \"Messages\" SET \"IsEnded\"=@p0, \"EndTime\"=@p1 WHERE \"Id\"=@p2", rowMsg.IsEnded, rowMsg.EndTime, rowMsg.Id);
                foreach (DataRow row in printTaskDT.Rows)
                {
                    // Tasks are saved before their foods, each according to its row state.
                    SqlHelper.SaveRow(conn, tran, row, "PrintTask", "No", "No");
                }
                foreach (DataRow row in printTaskFoodsList.Rows)
                {
                    SqlHelper.SaveRow(conn, tran, row, "PrintFoodsList", "Id");
                }
            });
            // Only the message row is accepted here; printTaskDT and printTaskFoodsList keep their
            // row states.
            rowMsg.AcceptChanges();
        }
        #endregion

        #region 菜品打印机分配（高级厨打设置）
        /// <summary>
        /// 全部菜品（品类）按餐台的打印机分配
        /// </summary>
        public ProductionDataSet.FoodPrinterAssignDataTable GetFoodsPrinters()
        {
            return SqlHelper.Fill(new ProductionDataSet.FoodPrinterAssignDataTable(), "SELECT * FROM \"FoodPrinterAssign\" ORDER BY \"Id\"");
        }

        /// <summary>
        /// 按行状态存回分配表（新增、修改、删除）
        /// </summary>
        public void SetFoodsPrinters(ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns)
        {
            // A null delete statement skips the DELETE, so only the row states decide what
            // changes.
            SaveFoodsPrinters(null, null, null, foodPrinterAssigns);
        }

        /// <summary>
        /// 按菜例设置：先删去这些菜在这些餐台（Guid.Empty 为全部餐台）上原有的分配，再存入新的分配
        /// </summary>
        public void SetFoodsPrinters(List<Guid> foodIdList, List<Guid> tableList, ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns)
        {
            // ANY takes the lists as arrays. An empty list deletes nothing, and a Guid.Empty entry
            // in tableList only matches assignments stored with that id.
            SaveFoodsPrinters("DELETE FROM \"FoodPrinterAssign\" WHERE \"FoodId\"=ANY(@p0) AND \"DiningTableId\"=ANY(@p1)",
                foodIdList, tableList, foodPrinterAssigns);
        }

        /// <summary>
        /// 按菜类设置：先删去这些品类在这些餐台上原有的（不指定菜例的）分配，再存入新的分配
        /// </summary>
        public void SetFoodsPrintersFoodTypes(List<Guid> foodTypeList, List<Guid> tableList, ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns)
        {
            // FoodId IS NULL keeps the food-level assignments of these types, which the food
            // overload handles.
            SaveFoodsPrinters("DELETE FROM \"FoodPrinterAssign\" WHERE \"FoodTypeId\"=ANY(@p0) AND \"FoodId\" IS NULL AND \"DiningTableId\"=ANY(@p1)",
                foodTypeList, tableList, foodPrinterAssigns);
        }

        private void SaveFoodsPrinters(string deleteSql, List<Guid> idList, List<Guid> tableList, ProductionDataSet.FoodPrinterAssignDataTable foodPrinterAssigns)
        {
            SqlHelper.InTransaction((conn, tran) =>
            {
                if (deleteSql != null)
                {
                    // The lists are converted only when a delete is given, so the null lists from
                    // the first overload are never touched.
                    SqlHelper.Execute(conn, tran, deleteSql, idList.ToArray(), tableList.ToArray());
                }
                foreach (DataRow row in foodPrinterAssigns.Rows)
                {
                    SqlHelper.SaveRow(conn, tran, row, "FoodPrinterAssign", "Id", "Id");
                }
            });
            // Accepting after the transaction marks all saved rows Unchanged and drops the Deleted
            // ones from the table.
            foodPrinterAssigns.AcceptChanges();
        }
        #endregion

        #region 打印任务的打印
        /// <summary>
        /// 这台打印机还没处理完的打印任务（转移来的任务按执行的打印机取），按生成的顺序
        /// </summary>
        public ProductionDataSet.PrintTaskDataTable GetPrintTaskByPrinterName(string printerName)
        {
            // A null IsHandle counts as pending, the same as false. Tasks cleared by
            // ClearUnPrintTasks or completed by TaskSetComplete drop out of this list.
            return SqlHelper.Fill(new ProductionDataSet.PrintTaskDataTable(), "SELECT * FROM \"PrintTask\" WHERE \"ExecuteJobPrinter\"=@p0"
                + " AND (\"IsHandle\" IS NULL OR NOT \"IsHandle\") ORDER BY \"No\"", printerName);
        }

        /// <summary>
        /// 打印任务的菜品，按分解时的顺序
        /// </summary>
        public ProductionDataSet.PrintFoodsListDataTable GetPrintFoodsListByPrintTaskId(Guid printTaskId)
        {
            return SqlHelper.Fill(new ProductionDataSet.PrintFoodsListDataTable(), "SELECT * FROM \"PrintFoodsList\" WHERE \"PrintTaskId\"=@p0 ORDER BY \"Id\"", printTaskId);
        }

        /// <summary>
        /// 保存一个打印任务：新行插入（任务号由库生成），修改的行按任务号更新
        /// </summary>
        public void UpdateAPrintTaskRow(ProductionDataSet.PrintTaskRow row)
        {
            SqlHelper.SaveRows(new[] { row }, "PrintTask", "No", "No");
        }

        public void UpdatePrintTask(ProductionDataSet.PrintTaskDataTable printTaskDT)
        {
            // Same save as UpdateAPrintTaskRow, applied to every row of the table.
            SqlHelper.SaveRows(printTaskDT, "PrintTask", "No", "No");
        }

        /// <summary>
        /// 标记任务已发送（保存整行出错时用）
        /// </summary>
        public void TaskSetSended(Guid taskId)
        {
            // Tasks that are already handled, including those cleared by ClearUnPrintTasks, are
            // left unchanged.
            SqlHelper.ExecuteNonQuery("UPDATE \"PrintTask\" SET \"IsSend\"=true, \"SendTime\"=LOCALTIMESTAMP WHERE \"TaskId\"=@p0"
                + " AND (\"IsHandle\" IS NULL OR NOT \"IsHandle\")", taskId);
        }

        /// <summary>
        /// 标记任务已打印完成（保存整行出错时用）
        /// </summary>
        public void TaskSetComplete(Guid taskId, bool isHappenError, string printerStatus)
        {
            // Marks the task completed and handled in one statement, so it leaves the pending list
            // of GetPrintTaskByPrinterName. A task that is already handled is not overwritten.
            SqlHelper.ExecuteNonQuery("UPDATE \"PrintTask\" SET \"IsCompleted\"=true, \"CompletedTime\"=LOCALTIMESTAMP, \"IsHandle\"=true, \"HandleTime\"=LOCALTIMESTAMP,"
                + " \"IsHappenError\"=@p1, \"PrinterStatus\"=@p2 WHERE \"TaskId\"=@p0 AND (\"IsHandle\" IS NULL OR NOT \"IsHandle\")", taskId, isHappenError, printerStatus);
        }

        public void UpdatePrinterLog(ProductionDataSet.PrinterLogRow row)
        {
            // The key column here is the lowercase "id", the same column QueryPrinterLog orders
            // by.
            SqlHelper.SaveRows(new[] { row }, "PrinterLog", "id", "id");
        }

        public ProductionDataSet.PrinterTimeSettingDataTable GetAllPrinterTimeSetting()
        {
            return SqlHelper.Fill(new ProductionDataSet.PrinterTimeSettingDataTable(), "SELECT * FROM \"PrinterTimeSetting\"");
        }
        #endregion
    }
}
