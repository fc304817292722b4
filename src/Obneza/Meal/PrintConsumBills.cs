/*
 * 消费单与通知单：取某台打印机待打印的请求，打印后写回；按模板生成消费单、通知单的打印信息。
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    /// <summary>
    /// The pending rows come from the two Get methods. The caller edits them in the returned typed
    /// table. The same table is then handed to update or updateAdviceNoteBills, which passes it to
    /// SqlHelper.SaveRows with the table name and Id.
    /// </summary>
    public class PrintConsumBills
    {
        #region 消费单、通知单打印请求
        /// <summary>
        /// 这台打印机还没打印的消费单请求，先来的在前
        /// </summary>
        public ProductionDataSet.PdaPrintConsumBillDataTable GetNeedPrintConsumBillsByPrinterName(string printerName)
        {
            // Only requests with both CookPrint and IsTransferred false qualify, so a request
            // leaves this list once either flag is set and saved. @p0 is bound to printerName.
            // CreateTime is used for ordering but is not selected.
            return SqlHelper.Fill(new ProductionDataSet.PdaPrintConsumBillDataTable(), "SELECT \"Id\",\"BillsId\",\"ConsumeBillStyle\",\"ReceivedJobPrinter\",\"CookPrint\","
                + "\"IsCompleted\",\"IsTransferred\",\"TransferTime\" FROM \"PdaPrintConsumBill\" WHERE \"ReceivedJobPrinter\"=@p0 AND NOT \"CookPrint\""
                + " AND NOT \"IsTransferred\" ORDER BY \"CreateTime\"", printerName);
        }

        /// <summary>
        /// 这台打印机还没打印的通知单请求，先来的在前
        /// </summary>
        public ProductionDataSet.AdviceNotePrintListDataTable GetNeedPrintAdviceNoteBillsByPrinterName(string printerName)
        {
            // Same filter as the consume-bill queue. This query also reads DiningTableNo,
            // DiningTableName and AdviceNote, which SetAdviceNoteBillPrint puts into the header
            // and the note.
            return SqlHelper.Fill(new ProductionDataSet.AdviceNotePrintListDataTable(), "SELECT \"Id\",\"BillStyle\",\"ReceivedJobPrinter\",\"CookPrint\",\"IsCompleted\","
                + "\"IsTransferred\",\"TransferTime\",\"DiningTableNo\",\"DiningTableName\",\"AdviceNote\" FROM \"AdviceNotePrintList\" WHERE \"ReceivedJobPrinter\"=@p0"
                + " AND NOT \"CookPrint\" AND NOT \"IsTransferred\" ORDER BY \"CreateTime\"", printerName);
        }

        /// <summary>
        /// Expects a table obtained from GetNeedPrintConsumBillsByPrinterName, after its rows have
        /// been changed.
        /// </summary>
        public void update(ProductionDataSet.PdaPrintConsumBillDataTable table)
        {
            SqlHelper.SaveRows(table, "PdaPrintConsumBill", "Id", "Id");
        }

        public void updateAdviceNoteBills(ProductionDataSet.AdviceNotePrintListDataTable table)
        {
            SqlHelper.SaveRows(table, "AdviceNotePrintList", "Id", "Id");
        }
        #endregion
    }

    public class SampleSetPrintBill
    {
        #region 消费单
        /// <summary>
        /// 消费单的打印信息：billId 为开台的编号，表头为餐台，明细为开台所点的菜（不含退菜），合计为金额。
        /// 找不到这次开台时返回 null。
        /// </summary>
        public NewProductionDataSet.Meal_SaveModelDataTable SetConsumeBillDataTable(NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT, Guid billId)
        {
            // billId is the Id of a Meal_ArrangedTables row. The inner join also drops an arranged
            // table whose DiningTableId matches no DiningTables row.
            DataTable table = SqlHelper.Fill(new DataTable(), "SELECT d.\"DiningTableNo\", d.\"DiningTableName\" FROM \"Meal_ArrangedTables\" a"
                + " JOIN \"DiningTables\" d ON d.\"Id\"=a.\"DiningTableId\" WHERE a.\"Id\"=@p0", billId);
            if (table.Rows.Count == 0)
            {
                // Returning here means the food query never runs for an unknown billId.
                return null;
            }
            // Quantity is the net of ordered minus returned. Lines marked IsReturnSale or fully
            // returned are left out, so every detail has a positive quantity. Lines from all
            // captain orders of this table are ordered together by OrderNo.
            DataTable foods = SqlHelper.Fill(new DataTable(), "SELECT f.\"FoodName\", f.\"Specification\", o.\"Price\", o.\"Quantity\"-o.\"ReturnQuantity\" AS \"Quantity\""
                + " FROM \"Meal_OrderFoods\" o JOIN \"Meal_CaptainsOrders\" c ON c.\"Id\"=o.\"CaptainsOrderId\" JOIN \"Foods\" f ON f.\"Id\"=o.\"FoodId\""
                + " WHERE c.\"ArrangedTableId\"=@p0 AND NOT o.\"IsReturnSale\" AND o.\"Quantity\">o.\"ReturnQuantity\" ORDER BY o.\"OrderNo\"", billId);
            decimal total = 0;
            List<Dictionary<string, string>> details = new List<Dictionary<string, string>>();
            foreach (DataRow food in foods.Rows)
            {
                decimal price = (decimal)food["Price"], quantity = (decimal)food["Quantity"];
                // For example, price 12.5 and net quantity 2 add 25 to the total.
                total += price * quantity;
                // The keys must equal the ItemName of the template's Detail items. The
                // specification is appended right after the formatted quantity, so 1.500 and 斤
                // give 1.5斤. A price of 12.50 prints as 12.5.
                details.Add(new Dictionary<string, string>
                {
                    { "foodname", food["FoodName"].ToString() },
                    { "quatity", quantity.ToString("0.###") + food["Specification"] },
                    { "price", price.ToString("0.##") }
                });
            }
            Dictionary<string, string> header = Header(table.Rows[0]["DiningTableNo"].ToString(), table.Rows[0]["DiningTableName"].ToString());
            // With no foods the total stays 0 and prints as 0.
            Dictionary<string, string> summary = new Dictionary<string, string> { { "c_amount", total.ToString("0.##") } };
            // An empty foods table gives an empty details list, so only Header and Summary rows
            // are produced.
            return FillPrintModel(mPrintModelDT, header, details, summary);
        }
        #endregion

        #region 按模板生成打印信息
        /// <summary>
        /// 表头各项：餐台、时间、酒店名称
        /// </summary>
        internal static Dictionary<string, string> Header(string diningTableNo, string diningTableName)
        {
            // The keys are template item names. The time comes from the server, not the local
            // clock.
            return new Dictionary<string, string>
            {
                { "tableno", diningTableNo },
                { "t_tablename", diningTableName },
                { "datatime", TalvoZoEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm") },
                { "t_head", TalvoZoEnvironment.HotelBaseInfo.HotelName }
            };
        }

        /// <summary>
        /// 按模板排出打印信息：表头照模板，每条明细一组明细项依次往下排，统计项排在最后。
        /// 明细与统计项的行号、纵坐标是相对的，加上前面已用的最大行号与最大高度；字典中没有的项打印模板的文字。
        /// </summary>
        internal static NewProductionDataSet.Meal_SaveModelDataTable FillPrintModel(NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT,
            Dictionary<string, string> header, List<Dictionary<string, string>> details, Dictionary<string, string> summary)
        {
            // The template table is only read. Each output row is a new row that copies a template
            // row's values.
            NewProductionDataSet.Meal_SaveModelDataTable printInfoDT = new NewProductionDataSet.Meal_SaveModelDataTable();
            AddArea(printInfoDT, mPrintModelDT, "Header", header);
            // Each dictionary adds one full block of Detail items, placed under everything added
            // before it.
            foreach (Dictionary<string, string> detail in details)
            {
                AddArea(printInfoDT, mPrintModelDT, "Detail", detail);
            }
            AddArea(printInfoDT, mPrintModelDT, "Summary", summary);
            return printInfoDT;
        }

        /// <summary>
        /// Header rows keep their template order and Y. Any other area is shifted by the largest
        /// ItemOrde and the lowest bottom (ItemY + ItemHeight) already in printInfoDT. For example,
        /// header rows ending at Y 40 with highest order 5 put a Detail item at template ItemY 2,
        /// order 1, at Y 42, order 6.
        /// </summary>
        private static void AddArea(NewProductionDataSet.Meal_SaveModelDataTable printInfoDT, NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT,
            string areaType, Dictionary<string, string> values)
        {
            int addOrder = 0;
            decimal addY = 0;
            if (areaType != "Header")
            {
                foreach (NewProductionDataSet.Meal_SaveModelRow row in printInfoDT)
                {
                    addOrder = Math.Max(addOrder, row.ItemOrde);
                    addY = Math.Max(addY, row.ItemY + row.ItemHeight);
                }
            }
            foreach (NewProductionDataSet.Meal_SaveModelRow model in mPrintModelDT)
            {
                if (model.AreaType == areaType)
                {
                    NewProductionDataSet.Meal_SaveModelRow row = printInfoDT.NewMeal_SaveModelRow();
                    // Copying ItemArray carries the template's ItemText too, which is what prints
                    // when values has no entry for the item.
                    row.ItemArray = model.ItemArray;
                    row.ItemOrde = model.ItemOrde + addOrder;
                    row.ItemY = model.ItemY + addY;
                    string text;
                    if (values.TryGetValue(model.ItemName, out text))
                    {
                        row.ItemText = text;
                    }
                    // Each row is added at once, so the next area's offset scan already sees it.
                    printInfoDT.AddMeal_SaveModelRow(row);
                }
            }
        }
        #endregion
    }

    public class PrintConsumBillsSet
    {
        /// <summary>
        /// 通知单的打印信息：表头为餐台，明细为通知的内容
        /// </summary>
        public NewProductionDataSet.Meal_SaveModelDataTable SetAdviceNoteBillPrint(ProductionDataSet.AdviceNotePrintListRow row, NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT)
        {
            // One detail block, whose beizhu item gets the note text.
            List<Dictionary<string, string>> details = new List<Dictionary<string, string>> { new Dictionary<string, string> { { "beizhu", row.AdviceNote } } };
            // The empty dictionary still adds the Summary template items, with their template
            // text, below the note.
            return SampleSetPrintBill.FillPrintModel(mPrintModelDT, SampleSetPrintBill.Header(row.DiningTableNo, row.DiningTableName), details, new Dictionary<string, string>());
        }
    }
}
