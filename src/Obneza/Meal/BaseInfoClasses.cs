/*
 * 基础资料的读取：餐台、区域、菜品、品类、打印机、厨房单据顺序。
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    public class DiningTable
    {
        public AreasManageDataSet.DiningTablesDataTable GetDiningTables()
        {
            return SqlHelper.Fill(new AreasManageDataSet.DiningTablesDataTable(), "SELECT * FROM \"DiningTables\" ORDER BY \"DiningTableNo\"");
        }
    }

    public class DiningArea
    {
        public AreasManageDataSet.DiningAreasDataTable GetDiningAreas()
        {
            return SqlHelper.Fill(new AreasManageDataSet.DiningAreasDataTable(), "SELECT * FROM \"DiningAreas\" ORDER BY \"DiningAreaNo\"");
        }
    }

    public class Food
    {
        public FoodDataSet.FoodsDataTable GetFoods()
        {
            return SqlHelper.Fill(new FoodDataSet.FoodsDataTable(), "SELECT * FROM \"Foods\" ORDER BY \"FoodNo\"");
        }
    }

    public class FoodType
    {
        public FoodDataSet.FoodTypesDataTable GetFoodTypes()
        {
            return SqlHelper.Fill(new FoodDataSet.FoodTypesDataTable(), "SELECT * FROM \"FoodTypes\" ORDER BY \"FoodTypeNo\"");
        }

        /// <summary>
        /// 品类名称对应的编号（Guid 文本），没有时为空串
        /// </summary>
        public string GetIdByFoodTypeName(string foodTypeName)
        {
            object id = SqlHelper.ExecuteScalar("SELECT \"Id\" FROM \"FoodTypes\" WHERE \"FoodTypeName\"=@p0", foodTypeName);
            // ExecuteScalar gives null when no row matches. A DBNull Id would also come out as an
            // empty string, because DBNull.ToString returns one.
            return id == null ? string.Empty : id.ToString();
        }
    }

    public class Printers
    {
        /// <summary>
        /// 按名称取一台打印机，没有时为 null
        /// </summary>
        public NewProductionDataSet.PrintersRow GetAPrintrByPrinterName(string printerName)
        {
            NewProductionDataSet.PrintersDataTable table = SqlHelper.Fill(new NewProductionDataSet.PrintersDataTable(),
                "SELECT * FROM \"Printers\" WHERE \"PrinterName\"=@p0", printerName);
            // There is no ORDER BY, so if several printers share the name, the database decides
            // which one is returned.
            return table.Rows.Count > 0 ? table[0] : null;
        }
    }

    public class ProductionMethod
    {
        /// <summary>
        /// 厨房单据的打印顺序
        /// </summary>
        public ProductionDataSet.Production_KitChenBillSortDataTable GetKitChenBillSort()
        {
            return SqlHelper.Fill(new ProductionDataSet.Production_KitChenBillSortDataTable(),
                "SELECT * FROM \"Production_KitChenBillSort\" ORDER BY \"SortNo\"");
        }
    }
}
