/*
 * 新厨打设置的读写：单据设置、打印机与打印机组、解析器用的菜品打印规则，以及清除未打印的任务。
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    /// <summary>
    /// Data access for the new kitchen-print settings. Bill settings are read through a generated
    /// table adapter and saved with a single UPDATE. Printers and printer groups both come from the
    /// Printers table, split by IsPrinterGroup. GetFoodPrinterSettings flattens either the new rule
    /// tables or the old FoodPrinterAssign table into one rule list, ordered from most to least
    /// precise. ClearUnPrintTasks marks the pending tasks of one executing printer as handled,
    /// using the same pending test as the task queries. The class keeps no state, so its methods
    /// can be called in any order.
    /// </summary>
    public class NewProductionClass
    {
        #region 单据设置
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable GetFoodPrintOrderFormSettings()
        {
            // Reads through the generated table adapter rather than SqlHelper; GetData returns a
            // new table on each call.
            return new HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters.Production_FoodPrintOrderFormSettingsTableAdapter().GetData();
        }

        /// <summary>
        /// 单据格式设置界面用：全部单据设置
        /// </summary>
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable GetProduction_FoodPrintOrderFormSettings()
        {
            return GetFoodPrintOrderFormSettings();
        }

        /// <summary>
        /// 保存一种单据的设置（按单据名更新已有的行）
        /// </summary>
        public void SaveFoodPrintOrderFormSettings(NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow row)
        {
            // @p0 is the OrderFormName key and is itself not changed. If no row has that name,
            // nothing is updated and nothing is inserted. IsServingFoodReprint is read through the
            // indexer, so a DBNull value is passed on as it is instead of reaching the typed
            // getter, which throws on DBNull.
            SqlHelper.ExecuteNonQuery("UPDATE \"Production_FoodPrintOrderFormSettings\" SET \"BillName\"=@p1, \"BillTitle\"=@p2, \"PrintMode\"=@p3,"
                + " \"IsSplitByFoodType\"=@p4, \"IsChangeTableReprint\"=@p5, \"IsHurryFoodReprint\"=@p6, \"IsServingFoodReprint\"=@p7,"
                + " \"IsNotPrintServing\"=@p8, \"IsNotPrintReturnSuitFood\"=@p9 WHERE \"OrderFormName\"=@p0",
                row.OrderFormName, row.BillName, row.BillTitle, row.PrintMode, row.IsSplitByFoodType, row.IsChangeTableReprint,
                row.IsHurryFoodReprint, row["IsServingFoodReprint"], row.IsNotPrintServing, row.IsNotPrintReturnSuitFood);
            // AcceptChanges marks the row Unchanged, so later row-state checks see it as saved.
            row.AcceptChanges();
        }
        #endregion

        #region 打印机
        /// <summary>
        /// 全部打印机，含打印机组
        /// </summary>
        public NewProductionDataSet.PrintersDataTable GetPrinters()
        {
            return SqlHelper.Fill(new NewProductionDataSet.PrintersDataTable(), "SELECT * FROM \"Printers\" ORDER BY \"PrinterName\"");
        }

        /// <summary>
        /// 实际的打印机（不含打印机组）：名称、故障时转移任务的打印机、故障多少秒后转移
        /// </summary>
        public NewProductionDataSet.RealPrintersDataTable GetPrintersNoGroup()
        {
            // Rows whose IsPrinterGroup is null match neither this query nor QueryPrinterGroups,
            // because NOT NULL and NULL both fail the WHERE.
            return SqlHelper.Fill(new NewProductionDataSet.RealPrintersDataTable(), "SELECT \"PrinterName\", \"ChangePrinterName\", \"PrintTimeout\" FROM \"Printers\""
                + " WHERE NOT \"IsPrinterGroup\" ORDER BY \"PrinterName\"");
        }

        /// <summary>
        /// 打印机组，每组的成员按加入的顺序（轮流打印的顺序）
        /// </summary>
        public ProductionDataSet.Production_PrinterGroupsDataTable QueryPrinterGroups()
        {
            ProductionDataSet.Production_PrinterGroupsDataTable groups = SqlHelper.Fill(new ProductionDataSet.Production_PrinterGroupsDataTable(),
                "SELECT \"Id\", \"PrinterName\" AS \"PrinterGroupsName\" FROM \"Printers\" WHERE \"IsPrinterGroup\" ORDER BY \"PrinterName\"");
            foreach (ProductionDataSet.Production_PrinterGroupsRow group in groups)
            {
                // Runs one extra query per group. Members are joined to Printers to get their
                // names, and a member whose printer row is missing is dropped by the inner join.
                SqlHelper.Fill(group.PrinterGroupDetailsDT, "SELECT d.\"PrinterGroupId\", p.\"PrinterName\" AS \"Printer\" FROM \"Production_NewPrinterGroupDetails\" d"
                    + " JOIN \"Printers\" p ON p.\"Id\"=d.\"PrinterId\" WHERE d.\"PrinterGroupId\"=@p0 ORDER BY d.\"SortNo\"", group.Id);
            }
            return groups;
        }
        #endregion

        #region 打印任务
        /// <summary>
        /// 清除一台打印机还没处理完的打印任务：标记为已处理、不再打印（单据不再打出）
        /// </summary>
        public void ClearUnPrintTasks(string printerName)
        {
            // Matching on ExecuteJobPrinter clears tasks transferred to this printer, but not
            // tasks it received and passed on. A null IsHandle counts as pending, the same as
            // false.
            SqlHelper.ExecuteNonQuery("UPDATE \"PrintTask\" SET \"IsHandle\"=true, \"HandleTime\"=LOCALTIMESTAMP, \"JobStatus\"='清除未打印任务'"
                + " WHERE \"ExecuteJobPrinter\"=@p0 AND (\"IsHandle\" IS NULL OR NOT \"IsHandle\")", printerName);
        }
        #endregion

        #region 菜品打印规则
        /// <summary>
        /// 每台打印机（组）打印的每种单据，与其范围（区域或餐台 × 品类或菜品）的组合。
        /// SignClass 越小越精确：1 餐台+菜品，2 餐台+品类，3 区域+菜品，4 区域+品类。
        /// 使用旧版分配（高级厨打设置）时，改用菜品打印机分配中的五种打印机，所有餐台记为全部区域。
        /// </summary>
        public NewProductionDataSet.FoodPrinterSettingsDataTable GetFoodPrinterSettings()
        {
            // Only one branch of the UNION returns rows, chosen by @p0, the old-assignment flag.
            // In the new branch, every area or table row of a printer is crossed with every
            // food-type or food row and every bill-style row, so a printer that lacks any of the
            // three yields nothing. In the old branch, each FoodPrinterAssign row expands into its
            // five printers, skipping empty or null names and styles. A table id of Guid.Empty
            // (@p1) becomes DiningAreaId Guid.Empty with DiningTableId null. SignClass adds 1 for
            // a table or 3 for an area to 0 for a food or 1 for a type; for example, an area plus
            // a food gives 3+0=3.
            return SqlHelper.Fill(new NewProductionDataSet.FoodPrinterSettingsDataTable(),
                "SELECT p.\"PrinterName\", p.\"IsPrinterGroup\", s.\"BillStyle\", r.\"DiningAreaId\", r.\"DiningTableId\", k.\"FoodTypeId\", k.\"FoodId\","
                + " CASE WHEN r.\"DiningTableId\" IS NOT NULL THEN 1 ELSE 3 END + CASE WHEN k.\"FoodId\" IS NOT NULL THEN 0 ELSE 1 END AS \"SignClass\""
                + " FROM \"Printers\" p JOIN \"Production_FoodPrinterSettings\" s ON s.\"PrinterId\"=p.\"Id\""
                + " JOIN (SELECT \"PrinterId\", \"DiningAreaId\", NULL::uuid AS \"DiningTableId\" FROM \"Production_FoodPrinterSettings_DiningAreas\""
                + "  UNION ALL SELECT \"PrinterId\", NULL, \"DiningTableId\" FROM \"Production_FoodPrinterSettings_DiningTables\") r ON r.\"PrinterId\"=p.\"Id\""
                + " JOIN (SELECT \"PrinterId\", \"FoodTypeId\", NULL::uuid AS \"FoodId\" FROM \"Production_FoodPrinterSettings_FoodTypes\""
                + "  UNION ALL SELECT \"PrinterId\", NULL, \"FoodId\" FROM \"Production_FoodPrinterSettings_Foods\") k ON k.\"PrinterId\"=p.\"Id\""
                + " WHERE NOT @p0"
                + " UNION ALL"
                + " SELECT x.\"PrinterName\", x.\"IsPrinterGroup\", x.\"BillStyle\","
                + " CASE WHEN a.\"DiningTableId\"=@p1 THEN @p1 END, NULLIF(a.\"DiningTableId\", @p1), CASE WHEN a.\"FoodId\" IS NULL THEN a.\"FoodTypeId\" END, a.\"FoodId\","
                + " CASE WHEN a.\"DiningTableId\"<>@p1 THEN 1 ELSE 3 END + CASE WHEN a.\"FoodId\" IS NOT NULL THEN 0 ELSE 1 END"
                + " FROM \"FoodPrinterAssign\" a CROSS JOIN LATERAL (VALUES"
                + " (a.\"BarSwipeFoodPrinter\", a.\"IsPrinterGroupBarSwipeFoodPrinter\", a.\"BarSwipeFoodPrinterBillStyle\"),"
                + " (a.\"KitchenSwipeFoodPrinter\", a.\"IsPrinterGroupKitchenSwipeFoodPrinter\", a.\"KitchenSwipeFoodPrinterBillStyle\"),"
                + " (a.\"KitchenFoodProductionPrinter\", a.\"IsPrinterGroupKitchenFoodProductionPrinter\", a.\"KitchenFoodProductionPrinterBillStyle\"),"
                + " (a.\"BackupPrinter\", a.\"IsPrinterGroupBackupPrinter\", a.\"BackupPrinterBillStyle\"),"
                + " (a.\"OtherPrinter\", a.\"IsPrinterGroupOtherPrinter\", a.\"OtherPrinterBillStyle\")) AS x(\"PrinterName\", \"IsPrinterGroup\", \"BillStyle\")"
                + " WHERE @p0 AND x.\"PrinterName\"<>'' AND x.\"BillStyle\"<>''"
                + " ORDER BY \"SignClass\"", MealEnvironment.IsUseOldPrinterAssign, Guid.Empty);
        }
        #endregion
    }
}
