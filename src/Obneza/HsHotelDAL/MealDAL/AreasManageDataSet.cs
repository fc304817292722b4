/*
 * 餐厅区域与餐台（前台的基础资料）。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL
{
    public class AreasManageDataSet : DataSet
    {
        #region DiningTables 餐台
        public class DiningTablesDataTable : TypedTable<DiningTablesRow>
        {
            /// <summary>
            /// The d suffix matches the decimal properties Charge4Room and ChargeLimit, and i
            /// matches SeatAmount and LevelType.
            /// </summary>
            public DiningTablesDataTable() : base("DiningTables", "Id:g,DiningTableNo,DiningTableName,DiningAreaId:g,SeatAmount:i,Charge4Room:d,ChargeLimit:d,Comment,IsInActive:b,Spell,LevelType:i")
            {
                // FindById below depends on this key, because Rows.Find only works on a table that
                // has a primary key.
                Key("Id");
            }
            /// <summary>
            /// The cast is sound because NewRowFromBuilder below is overridden to make
            /// DiningTablesRow objects.
            /// </summary>
            public DiningTablesRow NewDiningTablesRow() { return (DiningTablesRow)NewRow(); }
            public void AddDiningTablesRow(DiningTablesRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove takes the row out of the table at once, instead of leaving it marked
            /// Deleted. No pending delete is kept for a later update of this table.
            /// </summary>
            public void RemoveDiningTablesRow(DiningTablesRow row) { Rows.Remove(row); }
            /// <summary>
            /// Returns null when no row has the given Id, so callers must check the result before
            /// using it.
            /// </summary>
            public DiningTablesRow FindById(Guid id) { return (DiningTablesRow)Rows.Find(id); }
            /// <summary>
            /// Every row made by this table, whether from NewDiningTablesRow or from loading, comes
            /// out of this factory as a DiningTablesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DiningTablesRow(builder); }
        }

        public class DiningTablesRow : TypedRow
        {
            internal DiningTablesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string DiningTableNo { get { return Get<string>("DiningTableNo"); } set { this["DiningTableNo"] = value; } }
            public string DiningTableName { get { return Get<string>("DiningTableName"); } set { this["DiningTableName"] = value; } }
            public Guid DiningAreaId { get { return Get<Guid>("DiningAreaId"); } set { this["DiningAreaId"] = value; } }
            public int SeatAmount { get { return Get<int>("SeatAmount"); } set { this["SeatAmount"] = value; } }
            public decimal Charge4Room { get { return Get<decimal>("Charge4Room"); } set { this["Charge4Room"] = value; } }
            public decimal ChargeLimit { get { return Get<decimal>("ChargeLimit"); } set { this["ChargeLimit"] = value; } }
            public string Comment { get { return Get<string>("Comment"); } set { this["Comment"] = value; } }
            public bool IsInActive { get { return Get<bool>("IsInActive"); } set { this["IsInActive"] = value; } }
            public string Spell { get { return Get<string>("Spell"); } set { this["Spell"] = value; } }
            public int LevelType { get { return Get<int>("LevelType"); } set { this["LevelType"] = value; } }
        }
        #endregion

        #region DiningAreas 餐厅区域
        /// <summary>
        /// Unlike DiningTables, no Key is set here, so there is no FindById. An area has to be
        /// found by scanning Rows.
        /// </summary>
        public class DiningAreasDataTable : TypedTable<DiningAreasRow>
        {
            /// <summary>
            /// The y suffix is used only by ApplicablePriceSpec, which matches its byte property.
            /// BarId carries g like the other Guid columns.
            /// </summary>
            public DiningAreasDataTable() : base("DiningAreas", "Id:g,DiningAreaNo,DiningAreaName,Spell,BarId:g,ApplicablePriceSpec:y,Comment")
            {
            }
            public DiningAreasRow NewDiningAreasRow() { return (DiningAreasRow)NewRow(); }
            /// <summary>
            /// Rows.Add refuses a row made by another table, so build new areas with
            /// NewDiningAreasRow first.
            /// </summary>
            public void AddDiningAreasRow(DiningAreasRow row) { Rows.Add(row); }
            /// <summary>
            /// The override lets the typed New helper above cast NewRow's result to DiningAreasRow
            /// safely.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DiningAreasRow(builder); }
        }

        public class DiningAreasRow : TypedRow
        {
            internal DiningAreasRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string DiningAreaNo { get { return Get<string>("DiningAreaNo"); } set { this["DiningAreaNo"] = value; } }
            public string DiningAreaName { get { return Get<string>("DiningAreaName"); } set { this["DiningAreaName"] = value; } }
            public string Spell { get { return Get<string>("Spell"); } set { this["Spell"] = value; } }
            public Guid BarId { get { return Get<Guid>("BarId"); } set { this["BarId"] = value; } }
            /// <summary>
            /// This is a byte, not an int, so the values stored are limited to 0 through 255.
            /// </summary>
            public byte ApplicablePriceSpec { get { return Get<byte>("ApplicablePriceSpec"); } set { this["ApplicablePriceSpec"] = value; } }
            public string Comment { get { return Get<string>("Comment"); } set { this["Comment"] = value; } }
        }
        #endregion
    }
}
