/*
 * 强类型表与强类型行的公共部分。列用“列名:类型”串声明，类型代码：
 * g Guid，s 字符串，i 整数，h 短整数，y 字节，d 小数，b 布尔，t 日期时间，B 字节数组。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL
{
    public abstract class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected TypedTable(string tableName, string columns)
        {
            TableName = tableName;
            // Without this check, an empty string would split into one empty entry and add a
            // column with an empty name.
            if (columns.Length == 0)
            {
                return;
            }
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Trim().Split(':');
                // Example: "Id:i, Name" gives Id as int and Name as string, because a missing type
                // code means string. Trim removes spaces around each entry but not around the
                // colon.
                Columns.Add(parts[0], ColumnType(parts.Length > 1 ? parts[1] : "s"));
            }
        }

        private static Type ColumnType(string code)
        {
            switch (code)
            {
                case "g": return typeof(Guid);
                case "i": return typeof(int);
                case "h": return typeof(short);
                case "y": return typeof(byte);
                case "d": return typeof(decimal);
                case "b": return typeof(bool);
                case "t": return typeof(DateTime);
                case "B": return typeof(byte[]);
                // Codes are case-sensitive ("B" is byte[], "b" is bool). "s" and any unknown code
                // give string.
                default: return typeof(string);
            }
        }

        /// <summary>
        /// 设主键（FindByX 用）
        /// </summary>
        protected void Key(string column)
        {
            PrimaryKey = new DataColumn[] { Columns[column] };
        }

        /// <summary>
        /// 由库生成的整数键：内存中新增的行取负数，存库后由库给值
        /// </summary>
        protected void Identity(string column)
        {
            DataColumn col = Columns[column];
            col.AutoIncrement = true;
            col.AutoIncrementSeed = -1;
            // New in-memory rows get -1, -2, -3… These can't collide with positive keys that came
            // from the database.
            col.AutoIncrementStep = -1;
        }

        public TRow this[int index]
        {
            // Casts the row at that position; an index out of range throws.
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }

    public abstract class TypedRow : DataRow
    {
        protected TypedRow(DataRowBuilder builder) : base(builder)
        {
        }

        protected T Get<T>(string column)
        {
            object value = this[column];
            if (value == DBNull.Value)
            {
                // A null column value throws StrongTypingException naming the table and column,
                // instead of returning a default.
                throw new StrongTypingException("表“" + Table.TableName + "”中列“" + column + "”的值为 DBNull。", null);
            }
            // This is an unboxing cast, so T must match the column type exactly. For example,
            // Get<long> on an "i" column throws InvalidCastException.
            return (T)value;
        }
    }
}
