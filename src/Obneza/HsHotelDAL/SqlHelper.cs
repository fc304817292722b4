/*
 * 数据库访问的公共方法：连接串取自配置文件中的 HsHotel，参数按 @p0、@p1…… 依次传入。
 * 表名与列名在库中与强类型表的拼写相同（带引号的标识符）。
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Npgsql;

namespace Obneza.HsHotelDAL
{
    public static class SqlHelper
    {
        public static string ConnectionString
        {
            // Read from configuration on every access, so each Open picks up the current value.
            get { return ConfigurationManager.ConnectionStrings["HsHotel"].ConnectionString; }
        }

        public static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            // The caller owns the open connection; every helper here disposes it through using.
            return conn;
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, NpgsqlTransaction tran, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tran);
            for (int i = 0; i < args.Length; i++)
            {
                // Parameters are named p0, p1… in argument order, matching the @p0, @p1
                // placeholders. A C# null is sent as DBNull, so ("A", null) binds p0='A' and
                // p1=NULL.
                cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// 查询结果填入给定的表（按列名对应），返回该表
        /// </summary>
        public static T Fill<T>(T table, string sql, params object[] args) where T : DataTable
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(conn, null, sql, args)))
            {
                adapter.Fill(table);
            }
            // Fill already accepts the loaded rows. This call also accepts any edits the passed
            // table held before, so every row reads as Unchanged and a later SaveRows writes
            // nothing for them.
            table.AcceptChanges();
            return table;
        }

        public static object ExecuteScalar(string sql, params object[] args)
        {
            using (NpgsqlConnection conn = Open())
            {
                object result = Command(conn, null, sql, args).ExecuteScalar();
                // A DBNull result and a query with no rows both come back as C# null.
                return result == DBNull.Value ? null : result;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] args)
        {
            using (NpgsqlConnection conn = Open())
            {
                return Command(conn, null, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行，出错时全部回滚
        /// </summary>
        public static void InTransaction(Action<NpgsqlConnection, NpgsqlTransaction> work)
        {
            using (NpgsqlConnection conn = Open())
            using (NpgsqlTransaction tran = conn.BeginTransaction())
            {
                // If work throws, Commit is skipped and the transaction is disposed uncommitted,
                // which rolls everything back.
                work(conn, tran);
                tran.Commit();
            }
        }

        public static int Execute(NpgsqlConnection conn, NpgsqlTransaction tran, string sql, params object[] args)
        {
            return Command(conn, tran, sql, args).ExecuteNonQuery();
        }

        /// <summary>
        /// 按行状态把一行写回表：新增行插入（skip 中的列由库生成），修改行按 key 列更新，删除行按 key 列删除
        /// </summary>
        public static void SaveRow(NpgsqlConnection conn, NpgsqlTransaction tran, DataRow row, string table, string key, params string[] skip)
        {
            if (row.RowState == DataRowState.Deleted)
            {
                // The current values of a deleted row can't be read, so the key comes from its
                // Original version.
                Execute(conn, tran, "DELETE FROM \"" + table + "\" WHERE \"" + key + "\"=@p0", row[key, DataRowVersion.Original]);
                return;
            }
            // Detached rows are inserted too, so a row never added to a table can still be saved.
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
            {
                Insert(conn, tran, row, table, skip);
            }
            else if (row.RowState == DataRowState.Modified)
            {
                List<DataColumn> cols = Columns(row, skip);
                // Example: columns Id, Name, Price with skip "Id" produce SET
                // "Name"=@p0,"Price"=@p1 WHERE "Id"=@p2, with the arguments [Name, Price, Id].
                // Unchanged rows fall through and issue no statement.
                Execute(conn, tran, "UPDATE \"" + table + "\" SET " + string.Join(",", cols.Select((c, i) => "\"" + c.ColumnName + "\"=@p" + i))
                    + " WHERE \"" + key + "\"=@p" + cols.Count, cols.Select(c => row[c]).Concat(new object[] { row[key] }).ToArray());
            }
        }

        /// <summary>
        /// 插入一行（skip 中的列由库生成），不看行状态
        /// </summary>
        public static void Insert(NpgsqlConnection conn, NpgsqlTransaction tran, DataRow row, string table, params string[] skip)
        {
            List<DataColumn> cols = Columns(row, skip);
            // Example: columns Name, Price give INSERT INTO "T" ("Name","Price") VALUES (@p0,@p1);
            // skipped columns are left to the database.
            Execute(conn, tran, "INSERT INTO \"" + table + "\" (" + string.Join(",", cols.Select(c => "\"" + c.ColumnName + "\"")) + ") VALUES ("
                + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")", cols.Select(c => row[c]).ToArray());
        }

        private static List<DataColumn> Columns(DataRow row, string[] skip)
        {
            // skip matches column names exactly, so the match is case-sensitive.
            return row.Table.Columns.Cast<DataColumn>().Where(c => !skip.Contains(c.ColumnName)).ToList();
        }

        /// <summary>
        /// 在一个事务中按行状态写回这些行，然后接受这些改动
        /// </summary>
        public static void SaveRows(IEnumerable<DataRow> rows, string table, string key, params string[] skip)
        {
            // The rows are materialized once, so the rows written and the rows accepted are the
            // same set even if the source is a lazy query.
            List<DataRow> list = rows.ToList();
            InTransaction((conn, tran) =>
            {
                foreach (DataRow row in list)
                {
                    SaveRow(conn, tran, row, table, key, skip);
                }
            });
            foreach (DataRow row in list)
            {
                // This runs only after the commit. If any row fails, the exception propagates, no
                // row is accepted, and their pending states remain. Accepting a Deleted row
                // removes it from its table.
                row.AcceptChanges();
            }
        }
    }
}
