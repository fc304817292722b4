/*
 * 打印机（组）行的读写：取出它的单据、范围与组成员，连同这些一起保存，删除打印机。
 * 打印机名称唯一（约束 UK_Printers_PrinterName），重名时库的错误原样抛给调用者。
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace Obneza.HsHotelDAL.MealDAL
{
    public partial class NewProductionDataSet
    {
        public partial class PrintersRow
        {
            /// <summary>
            /// 打印机表中保存的列（界面加的显示列不存）
            /// </summary>
            private static readonly string[] SavedColumns = { "Id", "PrinterName", "PrinterIOType", "BrandAndType", "driverName", "portName",
                "portRate", "NETIP", "PrinterStatus", "ChangePrinterName", "IsPrinterGroup", "PrintTimeout" };

            /// <summary>
            /// 按打印机编号取出它的单据、菜类与菜例、区域与台位、组成员（按轮流的顺序）
            /// </summary>
            public void GetDetails()
            {
                // Each of the first five fills selects on PrinterId equal to this row's Id and
                // replaces the whole table property, so unsaved edits in the old tables are
                // dropped. An Id with no settings gives an empty table.
                FoodPrinterSettingsDT = SqlHelper.Fill(new Production_FoodPrinterSettingsDataTable(),
                    "SELECT \"Id\",\"PrinterId\",\"BillStyle\" FROM \"Production_FoodPrinterSettings\" WHERE \"PrinterId\"=@p0", Id);
                FoodPrinterSettings_FoodTypesDT = SqlHelper.Fill(new Production_FoodPrinterSettings_FoodTypesDataTable(),
                    "SELECT \"Id\",\"PrinterId\",\"FoodTypeId\" FROM \"Production_FoodPrinterSettings_FoodTypes\" WHERE \"PrinterId\"=@p0", Id);
                FoodPrinterSettings_FoodsDT = SqlHelper.Fill(new Production_FoodPrinterSettings_FoodsDataTable(),
                    "SELECT \"Id\",\"PrinterId\",\"FoodId\" FROM \"Production_FoodPrinterSettings_Foods\" WHERE \"PrinterId\"=@p0", Id);
                FoodPrinterSettings_DiningAreasDT = SqlHelper.Fill(new Production_FoodPrinterSettings_DiningAreasDataTable(),
                    "SELECT \"Id\",\"PrinterId\",\"DiningAreaId\" FROM \"Production_FoodPrinterSettings_DiningAreas\" WHERE \"PrinterId\"=@p0", Id);
                FoodPrinterSettings_DiningTablesDT = SqlHelper.Fill(new Production_FoodPrinterSettings_DiningTablesDataTable(),
                    "SELECT \"Id\",\"PrinterId\",\"DiningTableId\" FROM \"Production_FoodPrinterSettings_DiningTables\" WHERE \"PrinterId\"=@p0", Id);
                // Members are matched on PrinterGroupId, not PrinterId, because here this row is
                // the group. SortNo is used only in ORDER BY, so the turn order survives only as
                // the row order of the filled table.
                NewPrinterGroupDetailsDT = SqlHelper.Fill(new Production_NewPrinterGroupDetailsDataTable(),
                    "SELECT \"Id\",\"PrinterGroupId\",\"PrinterId\",\"PrinterIp\" FROM \"Production_NewPrinterGroupDetails\" WHERE \"PrinterGroupId\"=@p0 ORDER BY \"SortNo\"", Id);
            }

            /// <summary>
            /// 在一个事务中新增或修改这台打印机，并以内存中的六个明细表替换库中原有的明细
            /// </summary>
            /// <param name="isPrintManyAdviceNoteBill">是否打印多张通知单（与打印机的保存无关）</param>
            public void SavePrinterDetails(bool isPrintManyAdviceNoteBill)
            {
                // Columns holding DBNull are left out of both the column list and the SET list. On
                // insert the database supplies them; on update the stored value stays, so clearing
                // a field in memory does not clear it in the table.
                List<string> cols = SavedColumns.Where(c => !IsNull(c)).ToList();
                // With cols Id and PrinterName this builds INSERT INTO "Printers"
                // ("Id","PrinterName") VALUES (@p0,@p1) ON CONFLICT ("Id") DO UPDATE SET
                // "Id"=EXCLUDED."Id","PrinterName"=EXCLUDED."PrinterName". Column names come only
                // from SavedColumns.
                string sql = "INSERT INTO \"Printers\" (" + string.Join(",", cols.Select(c => "\"" + c + "\"")) + ") VALUES ("
                    + string.Join(",", cols.Select((c, i) => "@p" + i)) + ") ON CONFLICT (\"Id\") DO UPDATE SET "
                    + string.Join(",", cols.Select(c => "\"" + c + "\"=EXCLUDED.\"" + c + "\""));
                // Values are taken in the same order as cols, so the i-th value binds to @pi.
                object[] values = cols.Select(c => this[c]).ToArray();
                try
                {
                    SqlHelper.InTransaction((conn, tran) =>
                    {
                        // The printer row is written first, so it exists before its detail rows
                        // are inserted.
                        SqlHelper.Execute(conn, tran, sql, values);
                        // Stored details are cleared before the in-memory rows are inserted again
                        // with their own Ids, which makes the save a full replace of all six
                        // detail sets.
                        DeleteDetails(conn, tran);
                        InsertDetails(conn, tran, FoodPrinterSettingsDT);
                        InsertDetails(conn, tran, FoodPrinterSettings_FoodTypesDT);
                        InsertDetails(conn, tran, FoodPrinterSettings_FoodsDT);
                        InsertDetails(conn, tran, FoodPrinterSettings_DiningAreasDT);
                        InsertDetails(conn, tran, FoodPrinterSettings_DiningTablesDT);
                        InsertDetails(conn, tran, NewPrinterGroupDetailsDT);
                    });
                }
                catch
                {
                    // 没有保存时，列表中的这一行仍显示库中的值
                    if (HasVersion(DataRowVersion.Original))
                    {
                        // Only a row with an Original version is put back, so a new row that was
                        // never saved keeps what was typed. The six detail tables are not
                        // restored.
                        foreach (string c in SavedColumns)
                        {
                            this[c] = this[c, DataRowVersion.Original];
                        }
                    }
                    // A bare throw keeps the database's exception and its stack trace for the
                    // caller.
                    throw;
                }
            }

            /// <summary>
            /// 删除打印机（组）及其全部明细，它作为组成员的记录也一并删除
            /// </summary>
            public void DeletePrinterSettingDetails()
            {
                Guid id = Id;
                SqlHelper.InTransaction((conn, tran) =>
                {
                    DeleteDetails(conn, tran);
                    // This removes the printer's membership in other groups, matched on PrinterId.
                    // DeleteDetails only clears rows where this printer is the group.
                    SqlHelper.Execute(conn, tran, "DELETE FROM \"Production_NewPrinterGroupDetails\" WHERE \"PrinterId\"=@p0", id);
                    // The printer row goes last, after every settings and membership row that
                    // names it.
                    SqlHelper.Execute(conn, tran, "DELETE FROM \"Printers\" WHERE \"Id\"=@p0", id);
                });
            }

            private void DeleteDetails(NpgsqlConnection conn, NpgsqlTransaction tran)
            {
                foreach (string table in new[] { "Production_FoodPrinterSettings", "Production_FoodPrinterSettings_FoodTypes", "Production_FoodPrinterSettings_Foods",
                    "Production_FoodPrinterSettings_DiningAreas", "Production_FoodPrinterSettings_DiningTables" })
                {
                    SqlHelper.Execute(conn, tran, "DELETE FROM \"" + table + "\" WHERE \"PrinterId\"=@p0", Id);
                }
                SqlHelper.Execute(conn, tran, "DELETE FROM \"Production_NewPrinterGroupDetails\" WHERE \"PrinterGroupId\"=@p0", Id);
            }

            /// <summary>
            /// Deleted rows are skipped because their current values cannot be read. Added,
            /// Modified and Unchanged rows are all inserted, since the stored rows were cleared
            /// first. The target is the DataTable's TableName, so that name must equal the database
            /// table name.
            /// </summary>
            private static void InsertDetails(NpgsqlConnection conn, NpgsqlTransaction tran, DataTable details)
            {
                foreach (DataRow row in details.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        SqlHelper.Insert(conn, tran, row, details.TableName);
                    }
                }
            }
        }
    }
}
