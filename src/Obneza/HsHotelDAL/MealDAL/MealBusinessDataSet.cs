/*
 * 餐饮营业数据（开台）。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL
{
    public class MealBusinessDataSet : DataSet
    {
        #region Meal_ArrangedTables 开台
        public class Meal_ArrangedTablesDataTable : TypedTable<Meal_ArrangedTablesRow>
        {
            /// <summary>
            /// Only two Guid columns and no key. Each row links its own Id to a DiningTableId.
            /// There are no typed lookup or add helpers, so rows come in through the inherited
            /// table members.
            /// </summary>
            public Meal_ArrangedTablesDataTable() : base("Meal_ArrangedTables", "Id:g,DiningTableId:g")
            {
            }
            /// <summary>
            /// The override makes each row an ArrangedTables row, so DiningTableId can be read from
            /// any row of the table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Meal_ArrangedTablesRow(builder); }
        }

        public class Meal_ArrangedTablesRow : TypedRow
        {
            internal Meal_ArrangedTablesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
        }
        #endregion
    }
}
