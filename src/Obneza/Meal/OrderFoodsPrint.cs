/*
 * 点菜打印：读点菜的打印信息，保存消息的分解结果，以及打印任务、打印记录的读写。
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    public class OrderFoodsPrint
    {
        #region 消息分解
        /// <summary>
        /// 一条点菜的打印信息（菜品、品类、点菜员、点菜单、开台、餐台），没有时为 null。
        /// 退菜行的 ExecuteJobPrinter 为原点菜的编号，退套餐明细的 ReceivedJobPrinter 为“退套餐明细”。
        /// </summary>
        public ProductionDataSet.FoodsPrintInfoRow NewGetOrderFoodPrintInfo(Guid orderFoodId)
        {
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
            return table.Rows.Count > 0 ? table[0] : null;
        }

        /// <summary>
        /// 这道菜这种单据上一次由哪台打印机打印，没有时为空串
        /// </summary>
        public string GetAOrderFoodPrinter(Guid orderFoodId, string orderFormName)
        {
            object printer = SqlHelper.ExecuteScalar("SELECT t.\"ExecuteJobPrinter\" FROM \"PrintTask\" t JOIN \"PrintFoodsList\" f ON f.\"PrintTaskId\"=t.\"TaskId\""
                + " WHERE f.\"OrderFoodId\"=@p0 AND t.\"OrderFormType\"=@p1 ORDER BY t.\"No\" DESC LIMIT 1", orderFoodId, orderFormName);
            return printer == null ? string.Empty : printer.ToString();
        }

        public ProductionDataSet.BusinessHour_PrintersDataTable GetBusinessHour_Printers()
        {
            return SqlHelper.Fill(new ProductionDataSet.BusinessHour_PrintersDataTable(), "SELECT * FROM \"BusinessHour_Printers\"");
        }

        /// <summary>
        /// 在一个事务中：标记消息已处理，存入分解出的打印任务及其菜品
        /// </summary>
        public void UpdateResolveMessage(ProductionDataSet.MessagesRow rowMsg, ProductionDataSet.PrintTaskDataTable printTaskDT, ProductionDataSet.PrintFoodsListDataTable printTaskFoodsList)
        {
            SqlHelper.InTransaction((conn, tran) =>
            {
                SqlHelper.Execute(conn, tran, "UPDATE \"Messages\" SET \"IsEnded\"=@p0, \"EndTime\"=@p1 WHERE \"Id\"=@p2", rowMsg.IsEnded, rowMsg.EndTime, rowMsg.Id);
                foreach (DataRow row in printTaskDT.Rows)
                {
                    SqlHelper.SaveRow(conn, tran, row, "PrintTask", "No", "No");
                }
                foreach (DataRow row in printTaskFoodsList.Rows)
                {
                    SqlHelper.SaveRow(conn, tran, row, "PrintFoodsList", "Id");
                }
            });
            rowMsg.AcceptChanges();
        }
        #endregion
    }
}
