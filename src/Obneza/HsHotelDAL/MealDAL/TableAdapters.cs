/*
 * 表适配器：读取单据设置与打印模板，写回旧版菜品打印机分配的一行。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters
{
    public class Production_FoodPrintOrderFormSettingsTableAdapter
    {
        /// <summary>
        /// Returns every settings row sorted by OrderFormName, in a new table on each call; all
        /// rows come back as Unchanged.
        /// </summary>
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable GetData()
        {
            return SqlHelper.Fill(new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable(),
                "SELECT * FROM \"Production_FoodPrintOrderFormSettings\" ORDER BY \"OrderFormName\"");
        }
    }

    public class Meal_SaveModelTableAdapter
    {
        /// <summary>
        /// The trailing space lets callers append a WHERE or ORDER BY clause directly.
        /// </summary>
        private const string SelectModel = "SELECT \"ModelName\",\"ModelKind\",\"AreaType\",\"ItemOrde\",\"ItemName\",\"ItemText\",\"ItemX\",\"ItemY\",\"ItemWidth\","
            + "\"ItemHeight\",\"ItemFont\",\"ItemFontSize\",\"ItemBlod\",\"ItemAlignment\",\"IsLine\" FROM \"Meal_SaveModel\" ";

        /// <summary>
        /// 全部模板，按模板名、行号、横坐标排列（即绘制顺序）
        /// </summary>
        public NewProductionDataSet.Meal_SaveModelDataTable GetData()
        {
            return SqlHelper.Fill(new NewProductionDataSet.Meal_SaveModelDataTable(), SelectModel + "ORDER BY \"ModelName\",\"ItemOrde\",\"ItemX\"");
        }

        /// <summary>
        /// 一个模板的各项；modelKind 为模板种类（厨房单 CookBill、通知单 AdviceNoteBill 等）。
        /// 表头、明细、汇总依次排列，区域内按行号、横坐标：预览按此顺序绘制，换行的项只把排在它后面的项往下推。
        /// </summary>
        public NewProductionDataSet.Meal_SaveModelDataTable GetDataByModelName(string modelName, string modelKind)
        {
            // The CASE puts Header first, Detail second, and any other AreaType last, including
            // NULL. modelName and modelKind bind to @p0 and @p1. A null argument is compared as
            // "=NULL", which matches nothing, so the result is an empty table.
            return SqlHelper.Fill(new NewProductionDataSet.Meal_SaveModelDataTable(), SelectModel + "WHERE \"ModelName\"=@p0 AND \"ModelKind\"=@p1"
                + " ORDER BY CASE \"AreaType\" WHEN 'Header' THEN 0 WHEN 'Detail' THEN 1 ELSE 2 END,\"ItemOrde\",\"ItemX\"", modelName, modelKind);
        }
    }
}

namespace Obneza.HsHotelDAL.MealDAL.ProductionDataSetTableAdapters
{
    public class FoodPrinterAssignTableAdapter
    {
        public int Update(ProductionDataSet.FoodPrinterAssignRow row)
        {
            // The row is written in its own transaction according to its row state, with "Id" as
            // the key. "Id" is left out of INSERT and SET, so the database supplies it. The row is
            // accepted only after the commit succeeds.
            SqlHelper.SaveRows(new[] { row }, "FoodPrinterAssign", "Id", "Id");
            // Returns 1 whatever the row state; an Unchanged row issues no statement.
            return 1;
        }
    }
}
