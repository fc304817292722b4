/*
 * 表适配器：读取单据设置与打印模板，写回旧版菜品打印机分配的一行。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters
{
    public class Production_FoodPrintOrderFormSettingsTableAdapter
    {
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable GetData()
        {
            return SqlHelper.Fill(new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable(),
                "SELECT * FROM \"Production_FoodPrintOrderFormSettings\" ORDER BY \"OrderFormName\"");
        }
    }

    public class Meal_SaveModelTableAdapter
    {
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
        /// 一个模板的各项；modelKind 为模板种类（厨房单 CookBill、通知单 AdviceNoteBill 等）
        /// </summary>
        public NewProductionDataSet.Meal_SaveModelDataTable GetDataByModelName(string modelName, string modelKind)
        {
            return SqlHelper.Fill(new NewProductionDataSet.Meal_SaveModelDataTable(),
                SelectModel + "WHERE \"ModelName\"=@p0 AND \"ModelKind\"=@p1 ORDER BY \"ItemOrde\",\"ItemX\"", modelName, modelKind);
        }
    }
}

namespace Obneza.HsHotelDAL.MealDAL.ProductionDataSetTableAdapters
{
    public class FoodPrinterAssignTableAdapter
    {
        public int Update(ProductionDataSet.FoodPrinterAssignRow row)
        {
            SqlHelper.InTransaction((conn, tran) => SqlHelper.SaveRow(conn, tran, row, "FoodPrinterAssign", "Id", "Id"));
            row.AcceptChanges();
            return 1;
        }
    }
}
