/*
 * 新厨打数据集：单据设置、打印模板（也作内存中的打印版面）、打印机与打印机组、
 * 打印机的单据与范围设置，以及解析器用的菜品打印规则。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL
{
    public partial class NewProductionDataSet : DataSet
    {
        #region Production_FoodPrintOrderFormSettings 单据设置
        public class Production_FoodPrintOrderFormSettingsDataTable : TypedTable<Production_FoodPrintOrderFormSettingsRow>
        {
            /// <summary>
            /// The first literal ends with a comma after PrintMode:i, so IsSplitByFoodType at the
            /// start of the second literal becomes its own entry when the two are joined.
            /// </summary>
            public Production_FoodPrintOrderFormSettingsDataTable() : base("Production_FoodPrintOrderFormSettings", "Id:g,OrderFormName,BillName,BillTitle,PrintMode:i,"
                + "IsSplitByFoodType:b,IsChangeTableReprint:b,IsHurryFoodReprint:b,IsServingFoodReprint:b,IsNotPrintServing:b,IsNotPrintReturnSuitFood:b")
            {
                // Settings are keyed by OrderFormName, not by Id. With this key, the table holds
                // one row per name, and FindByOrderFormName can work.
                Key("OrderFormName");
            }
            /// <summary>
            /// Returns null when no row has that name. Because the key is a string, the match
            /// follows the table's CaseSensitive setting.
            /// </summary>
            public Production_FoodPrintOrderFormSettingsRow FindByOrderFormName(string orderFormName) { return (Production_FoodPrintOrderFormSettingsRow)Rows.Find(orderFormName); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrintOrderFormSettingsRow(builder); }
        }

        public class Production_FoodPrintOrderFormSettingsRow : TypedRow
        {
            internal Production_FoodPrintOrderFormSettingsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string OrderFormName { get { return Get<string>("OrderFormName"); } set { this["OrderFormName"] = value; } }
            public string BillName { get { return Get<string>("BillName"); } set { this["BillName"] = value; } }
            public string BillTitle { get { return Get<string>("BillTitle"); } set { this["BillTitle"] = value; } }
            /// <summary>
            /// PrintMode is kept as a plain int column.
            /// </summary>
            public int PrintMode { get { return Get<int>("PrintMode"); } set { this["PrintMode"] = value; } }
            public bool IsSplitByFoodType { get { return Get<bool>("IsSplitByFoodType"); } set { this["IsSplitByFoodType"] = value; } }
            public bool IsChangeTableReprint { get { return Get<bool>("IsChangeTableReprint"); } set { this["IsChangeTableReprint"] = value; } }
            public bool IsHurryFoodReprint { get { return Get<bool>("IsHurryFoodReprint"); } set { this["IsHurryFoodReprint"] = value; } }
            public bool IsServingFoodReprint { get { return Get<bool>("IsServingFoodReprint"); } set { this["IsServingFoodReprint"] = value; } }
            public bool IsNotPrintServing { get { return Get<bool>("IsNotPrintServing"); } set { this["IsNotPrintServing"] = value; } }
            public bool IsNotPrintReturnSuitFood { get { return Get<bool>("IsNotPrintReturnSuitFood"); } set { this["IsNotPrintReturnSuitFood"] = value; } }
            /// <summary>
            /// This is the only null check on this row. It tests the column for DBNull, as
            /// DataRow.IsNull does, and can be used before reading IsServingFoodReprint.
            /// </summary>
            public bool IsIsServingFoodReprintNull() { return IsNull("IsServingFoodReprint"); }
        }
        #endregion

        #region Meal_SaveModel 打印模板
        /// <summary>
        /// No key and no lookup method. Each row holds one item's text, position, size and font, so
        /// a whole layout is made of several rows.
        /// </summary>
        public class Meal_SaveModelDataTable : TypedTable<Meal_SaveModelRow>
        {
            /// <summary>
            /// ModelKind is in the column list but has no typed property below. It can only be
            /// reached through the row's indexer by name.
            /// </summary>
            public Meal_SaveModelDataTable() : base("Meal_SaveModel", "ModelName,ModelKind,AreaType,ItemOrde:i,ItemName,ItemText,ItemX:d,ItemY:d,ItemWidth:d,ItemHeight:d,"
                + "ItemFont,ItemFontSize:d,ItemBlod,ItemAlignment,IsLine:b")
            {
            }
            /// <summary>
            /// The cast holds because this table's factory override returns Meal_SaveModelRow.
            /// </summary>
            public Meal_SaveModelRow NewMeal_SaveModelRow() { return (Meal_SaveModelRow)NewRow(); }
            public void AddMeal_SaveModelRow(Meal_SaveModelRow row) { Rows.Add(row); }
            /// <summary>
            /// Remove takes the item row out of the layout at once, with no Deleted mark left
            /// behind.
            /// </summary>
            public void RemoveMeal_SaveModelRow(Meal_SaveModelRow row) { Rows.Remove(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Meal_SaveModelRow(builder); }
        }

        public class Meal_SaveModelRow : TypedRow
        {
            internal Meal_SaveModelRow(DataRowBuilder builder) : base(builder) { }
            public string ModelName { get { return Get<string>("ModelName"); } set { this["ModelName"] = value; } }
            public string AreaType { get { return Get<string>("AreaType"); } set { this["AreaType"] = value; } }
            /// <summary>
            /// ItemOrde is an int column (suffix i), so items can be ordered by number.
            /// </summary>
            public int ItemOrde { get { return Get<int>("ItemOrde"); } set { this["ItemOrde"] = value; } }
            public string ItemName { get { return Get<string>("ItemName"); } set { this["ItemName"] = value; } }
            public string ItemText { get { return Get<string>("ItemText"); } set { this["ItemText"] = value; } }
            /// <summary>
            /// ItemX, ItemY, ItemWidth and ItemHeight are decimals, so fractional positions and
            /// sizes are kept as stored.
            /// </summary>
            public decimal ItemX { get { return Get<decimal>("ItemX"); } set { this["ItemX"] = value; } }
            public decimal ItemY { get { return Get<decimal>("ItemY"); } set { this["ItemY"] = value; } }
            public decimal ItemWidth { get { return Get<decimal>("ItemWidth"); } set { this["ItemWidth"] = value; } }
            public decimal ItemHeight { get { return Get<decimal>("ItemHeight"); } set { this["ItemHeight"] = value; } }
            public string ItemFont { get { return Get<string>("ItemFont"); } set { this["ItemFont"] = value; } }
            /// <summary>
            /// ItemFontSize is a decimal as well, so a size such as 10.5 is kept whole.
            /// </summary>
            public decimal ItemFontSize { get { return Get<decimal>("ItemFontSize"); } set { this["ItemFontSize"] = value; } }
            /// <summary>
            /// ItemBlod and ItemAlignment are string columns, not bool or enum columns, so any text
            /// can be stored in them.
            /// </summary>
            public string ItemBlod { get { return Get<string>("ItemBlod"); } set { this["ItemBlod"] = value; } }
            public string ItemAlignment { get { return Get<string>("ItemAlignment"); } set { this["ItemAlignment"] = value; } }
            /// <summary>
            /// IsLine is the only bool column in the template table.
            /// </summary>
            public bool IsLine { get { return Get<bool>("IsLine"); } set { this["IsLine"] = value; } }
        }
        #endregion

        #region Printers 打印机与打印机组
        /// <summary>
        /// Real printers and printer groups share this table, and IsPrinterGroup tells them apart.
        /// </summary>
        public class PrintersDataTable : TypedTable<PrintersRow>
        {
            /// <summary>
            /// portRate is a string column like portName, not a number. PrinterStatus and
            /// PrintTimeout carry the i suffix and are ints.
            /// </summary>
            public PrintersDataTable() : base("Printers", "Id:g,PrinterName,PrinterIOType,BrandAndType,driverName,portName,portRate,NETIP,PrinterStatus:i,"
                + "ChangePrinterName,IsPrinterGroup:b,PrintTimeout:i")
            {
                // FindById depends on this key, because Rows.Find only works on a table that has a
                // primary key.
                Key("Id");
            }
            /// <summary>
            /// NewRow goes through the factory override below, so the cast to PrintersRow holds.
            /// </summary>
            public PrintersRow NewPrintersRow() { return (PrintersRow)NewRow(); }
            public void AddPrintersRow(PrintersRow row) { Rows.Add(row); }
            /// <summary>
            /// The printer row is taken out at once rather than marked Deleted. Its child tables go
            /// with the row object, since they live in its fields.
            /// </summary>
            public void RemovePrintersRow(PrintersRow row) { Rows.Remove(row); }
            /// <summary>
            /// Returns null when no printer or group has that Id.
            /// </summary>
            public PrintersRow FindById(Guid id) { return (PrintersRow)Rows.Find(id); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrintersRow(builder); }
        }

        public partial class PrintersRow : TypedRow
        {
            internal PrintersRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public string PrinterIOType { get { return Get<string>("PrinterIOType"); } set { this["PrinterIOType"] = value; } }
            public string BrandAndType { get { return Get<string>("BrandAndType"); } set { this["BrandAndType"] = value; } }
            public string driverName { get { return Get<string>("driverName"); } set { this["driverName"] = value; } }
            public string portName { get { return Get<string>("portName"); } set { this["portName"] = value; } }
            public string portRate { get { return Get<string>("portRate"); } set { this["portRate"] = value; } }
            public string NETIP { get { return Get<string>("NETIP"); } set { this["NETIP"] = value; } }
            public int PrinterStatus { get { return Get<int>("PrinterStatus"); } set { this["PrinterStatus"] = value; } }
            public string ChangePrinterName { get { return Get<string>("ChangePrinterName"); } set { this["ChangePrinterName"] = value; } }
            public bool IsPrinterGroup { get { return Get<bool>("IsPrinterGroup"); } set { this["IsPrinterGroup"] = value; } }
            public int PrintTimeout { get { return Get<int>("PrintTimeout"); } set { this["PrintTimeout"] = value; } }
            /// <summary>
            /// Null checks exist only for BrandAndType, NETIP, portName and driverName. Use them
            /// before reading those four properties when the column may hold DBNull.
            /// </summary>
            public bool IsBrandAndTypeNull() { return IsNull("BrandAndType"); }
            public bool IsNETIPNull() { return IsNull("NETIP"); }
            public bool IsportNameNull() { return IsNull("portName"); }
            public bool IsdriverNameNull() { return IsNull("driverName"); }

            #region 打印机的单据、范围与组成员
            /// <summary>
            /// Each PrintersRow object gets six fresh, empty tables of its own when it is built.
            /// They are plain fields, not columns, so they are not part of the row's stored values.
            /// Any step that makes a new row object, such as DataTable.ImportRow or Copy, leaves
            /// the new row with empty tables here.
            /// </summary>
            private Production_FoodPrinterSettingsDataTable mFoodPrinterSettingsDT = new Production_FoodPrinterSettingsDataTable();
            private Production_FoodPrinterSettings_FoodTypesDataTable mFoodTypesDT = new Production_FoodPrinterSettings_FoodTypesDataTable();
            private Production_FoodPrinterSettings_FoodsDataTable mFoodsDT = new Production_FoodPrinterSettings_FoodsDataTable();
            private Production_FoodPrinterSettings_DiningAreasDataTable mDiningAreasDT = new Production_FoodPrinterSettings_DiningAreasDataTable();
            private Production_FoodPrinterSettings_DiningTablesDataTable mDiningTablesDT = new Production_FoodPrinterSettings_DiningTablesDataTable();
            private Production_NewPrinterGroupDetailsDataTable mGroupDetailsDT = new Production_NewPrinterGroupDetailsDataTable();
            /// <summary>
            /// The setters replace the table object itself. Two rows given the same instance share
            /// one set of rows, and setting null makes the getter return null.
            /// </summary>
            public Production_FoodPrinterSettingsDataTable FoodPrinterSettingsDT { get { return mFoodPrinterSettingsDT; } set { mFoodPrinterSettingsDT = value; } }
            /// <summary>
            /// This holds one food-type scope row per food type linked to the printer.
            /// </summary>
            public Production_FoodPrinterSettings_FoodTypesDataTable FoodPrinterSettings_FoodTypesDT { get { return mFoodTypesDT; } set { mFoodTypesDT = value; } }
            /// <summary>
            /// This holds one food scope row per single food linked to the printer.
            /// </summary>
            public Production_FoodPrinterSettings_FoodsDataTable FoodPrinterSettings_FoodsDT { get { return mFoodsDT; } set { mFoodsDT = value; } }
            /// <summary>
            /// This holds one dining-area scope row per area linked to the printer.
            /// </summary>
            public Production_FoodPrinterSettings_DiningAreasDataTable FoodPrinterSettings_DiningAreasDT { get { return mDiningAreasDT; } set { mDiningAreasDT = value; } }
            /// <summary>
            /// This holds one dining-table scope row per table linked to the printer.
            /// </summary>
            public Production_FoodPrinterSettings_DiningTablesDataTable FoodPrinterSettings_DiningTablesDT { get { return mDiningTablesDT; } set { mDiningTablesDT = value; } }
            /// <summary>
            /// These are rows from the printer group member table, each naming a PrinterGroupId and
            /// a PrinterId.
            /// </summary>
            public Production_NewPrinterGroupDetailsDataTable NewPrinterGroupDetailsDT { get { return mGroupDetailsDT; } set { mGroupDetailsDT = value; } }
            #endregion
        }
        #endregion

        #region RealPrinters 实际打印机（不含打印机组）
        public class RealPrintersDataTable : TypedTable<RealPrintersRow>
        {
            /// <summary>
            /// Only name, ChangePrinterName and timeout, with no Id, no group flag and no key. Rows
            /// are reached by scanning, and nothing here stops two rows with the same PrinterName.
            /// </summary>
            public RealPrintersDataTable() : base("RealPrinters", "PrinterName,ChangePrinterName,PrintTimeout:i") { }
            /// <summary>
            /// The override makes every row a RealPrintersRow, so its three typed properties can be
            /// used on any row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RealPrintersRow(builder); }
        }

        public class RealPrintersRow : TypedRow
        {
            internal RealPrintersRow(DataRowBuilder builder) : base(builder) { }
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public string ChangePrinterName { get { return Get<string>("ChangePrinterName"); } set { this["ChangePrinterName"] = value; } }
            /// <summary>
            /// PrintTimeout is an int here, the same type as the column of the same name in
            /// Printers.
            /// </summary>
            public int PrintTimeout { get { return Get<int>("PrintTimeout"); } set { this["PrintTimeout"] = value; } }
        }
        #endregion

        #region FoodPrinterSettings 菜品打印规则（打印机 × 单据 × 区域或餐台 × 品类或菜品）
        /// <summary>
        /// The rules are flat. Each row names its printer by PrinterName rather than by Id, says
        /// with IsPrinterGroup whether that name is a group, and carries a BillStyle and four scope
        /// Guids that may each be null.
        /// </summary>
        public class FoodPrinterSettingsDataTable : TypedTable<FoodPrinterSettingsRow>
        {
            /// <summary>
            /// No Key is set, so the same printer, bill style and scope can appear in more than one
            /// row.
            /// </summary>
            public FoodPrinterSettingsDataTable() : base("FoodPrinterSettings", "PrinterName,IsPrinterGroup:b,BillStyle,DiningAreaId:g,DiningTableId:g,FoodTypeId:g,FoodId:g,SignClass:i")
            {
            }
            /// <summary>
            /// Remove is the only typed helper on this table. With no key, the caller must already
            /// hold the row it wants to drop.
            /// </summary>
            public void RemoveFoodPrinterSettingsRow(FoodPrinterSettingsRow row) { Rows.Remove(row); }
            /// <summary>
            /// Every rule row this table makes comes out of this factory as a
            /// FoodPrinterSettingsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodPrinterSettingsRow(builder); }
        }

        public class FoodPrinterSettingsRow : TypedRow
        {
            internal FoodPrinterSettingsRow(DataRowBuilder builder) : base(builder) { }
            public string PrinterName { get { return Get<string>("PrinterName"); } set { this["PrinterName"] = value; } }
            public bool IsPrinterGroup { get { return Get<bool>("IsPrinterGroup"); } set { this["IsPrinterGroup"] = value; } }
            public string BillStyle { get { return Get<string>("BillStyle"); } set { this["BillStyle"] = value; } }
            public Guid DiningAreaId { get { return Get<Guid>("DiningAreaId"); } set { this["DiningAreaId"] = value; } }
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
            public Guid FoodId { get { return Get<Guid>("FoodId"); } set { this["FoodId"] = value; } }
            /// <summary>
            /// SignClass is a plain int column, read and written without any check.
            /// </summary>
            public int SignClass { get { return Get<int>("SignClass"); } set { this["SignClass"] = value; } }
            /// <summary>
            /// These four checks match the four scope properties above. A rule with FoodTypeId set
            /// and FoodId empty gives false from IsFoodTypeIdNull and true from IsFoodIdNull. Only
            /// then is the FoodTypeId value read.
            /// </summary>
            public bool IsDiningAreaIdNull() { return IsNull("DiningAreaId"); }
            public bool IsDiningTableIdNull() { return IsNull("DiningTableId"); }
            public bool IsFoodTypeIdNull() { return IsNull("FoodTypeId"); }
            public bool IsFoodIdNull() { return IsNull("FoodId"); }
        }
        #endregion

        #region Production_FoodPrinterSettings 打印机打印的单据
        /// <summary>
        /// Each row pairs one PrinterId with one BillStyle, so a printer that prints three bill
        /// styles needs three rows.
        /// </summary>
        public class Production_FoodPrinterSettingsDataTable : TypedTable<Production_FoodPrinterSettingsRow>
        {
            /// <summary>
            /// No key, so the same PrinterId and BillStyle pair may be added twice.
            /// </summary>
            public Production_FoodPrinterSettingsDataTable() : base("Production_FoodPrinterSettings", "Id:g,PrinterId:g,BillStyle") { }
            /// <summary>
            /// The cast holds because the factory override below returns
            /// Production_FoodPrinterSettingsRow.
            /// </summary>
            public Production_FoodPrinterSettingsRow NewProduction_FoodPrinterSettingsRow() { return (Production_FoodPrinterSettingsRow)NewRow(); }
            /// <summary>
            /// Build rows with the New helper on this same table first, because Rows.Add refuses
            /// rows that belong to another table.
            /// </summary>
            public void AddProduction_FoodPrinterSettingsRow(Production_FoodPrinterSettingsRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrinterSettingsRow(builder); }
        }

        public class Production_FoodPrinterSettingsRow : TypedRow
        {
            internal Production_FoodPrinterSettingsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            public string BillStyle { get { return Get<string>("BillStyle"); } set { this["BillStyle"] = value; } }
        }
        #endregion

        #region Production_FoodPrinterSettings_FoodTypes / _Foods / _DiningAreas / _DiningTables 打印机的范围
        /// <summary>
        /// This is the first of four link tables with the same shape: an Id, a PrinterId, and one
        /// scope Guid for a food type, a food, a dining area or a dining table.
        /// </summary>
        public class Production_FoodPrinterSettings_FoodTypesDataTable : TypedTable<Production_FoodPrinterSettings_FoodTypesRow>
        {
            /// <summary>
            /// No key is set, so repeating a PrinterId with the same FoodTypeId is not refused by
            /// this table.
            /// </summary>
            public Production_FoodPrinterSettings_FoodTypesDataTable() : base("Production_FoodPrinterSettings_FoodTypes", "Id:g,PrinterId:g,FoodTypeId:g") { }
            /// <summary>
            /// Each New helper casts NewRow's result, which is sound because each table overrides
            /// NewRowFromBuilder for its own row type.
            /// </summary>
            public Production_FoodPrinterSettings_FoodTypesRow NewProduction_FoodPrinterSettings_FoodTypesRow() { return (Production_FoodPrinterSettings_FoodTypesRow)NewRow(); }
            public void AddProduction_FoodPrinterSettings_FoodTypesRow(Production_FoodPrinterSettings_FoodTypesRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrinterSettings_FoodTypesRow(builder); }
        }

        public class Production_FoodPrinterSettings_FoodTypesRow : TypedRow
        {
            internal Production_FoodPrinterSettings_FoodTypesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
        }

        /// <summary>
        /// This is the per-food form of the food-type table above, with FoodId in place of
        /// FoodTypeId.
        /// </summary>
        public class Production_FoodPrinterSettings_FoodsDataTable : TypedTable<Production_FoodPrinterSettings_FoodsRow>
        {
            /// <summary>
            /// Like the others here, no key is set, so duplicate links are possible.
            /// </summary>
            public Production_FoodPrinterSettings_FoodsDataTable() : base("Production_FoodPrinterSettings_Foods", "Id:g,PrinterId:g,FoodId:g") { }
            public Production_FoodPrinterSettings_FoodsRow NewProduction_FoodPrinterSettings_FoodsRow() { return (Production_FoodPrinterSettings_FoodsRow)NewRow(); }
            public void AddProduction_FoodPrinterSettings_FoodsRow(Production_FoodPrinterSettings_FoodsRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrinterSettings_FoodsRow(builder); }
        }

        public class Production_FoodPrinterSettings_FoodsRow : TypedRow
        {
            internal Production_FoodPrinterSettings_FoodsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            public Guid FoodId { get { return Get<Guid>("FoodId"); } set { this["FoodId"] = value; } }
        }

        /// <summary>
        /// This is the dining-area form of the link tables, with DiningAreaId as the scope column.
        /// </summary>
        public class Production_FoodPrinterSettings_DiningAreasDataTable : TypedTable<Production_FoodPrinterSettings_DiningAreasRow>
        {
            /// <summary>
            /// No key is set, so the same area can be linked to one printer more than once.
            /// </summary>
            public Production_FoodPrinterSettings_DiningAreasDataTable() : base("Production_FoodPrinterSettings_DiningAreas", "Id:g,PrinterId:g,DiningAreaId:g") { }
            public Production_FoodPrinterSettings_DiningAreasRow NewProduction_FoodPrinterSettings_DiningAreasRow() { return (Production_FoodPrinterSettings_DiningAreasRow)NewRow(); }
            public void AddProduction_FoodPrinterSettings_DiningAreasRow(Production_FoodPrinterSettings_DiningAreasRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrinterSettings_DiningAreasRow(builder); }
        }

        public class Production_FoodPrinterSettings_DiningAreasRow : TypedRow
        {
            internal Production_FoodPrinterSettings_DiningAreasRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            public Guid DiningAreaId { get { return Get<Guid>("DiningAreaId"); } set { this["DiningAreaId"] = value; } }
        }

        /// <summary>
        /// This is the dining-table form of the link tables, with DiningTableId as the scope
        /// column.
        /// </summary>
        public class Production_FoodPrinterSettings_DiningTablesDataTable : TypedTable<Production_FoodPrinterSettings_DiningTablesRow>
        {
            /// <summary>
            /// No key is set here either, so rows are found by scanning on PrinterId and
            /// DiningTableId.
            /// </summary>
            public Production_FoodPrinterSettings_DiningTablesDataTable() : base("Production_FoodPrinterSettings_DiningTables", "Id:g,PrinterId:g,DiningTableId:g") { }
            public Production_FoodPrinterSettings_DiningTablesRow NewProduction_FoodPrinterSettings_DiningTablesRow() { return (Production_FoodPrinterSettings_DiningTablesRow)NewRow(); }
            public void AddProduction_FoodPrinterSettings_DiningTablesRow(Production_FoodPrinterSettings_DiningTablesRow row) { Rows.Add(row); }
            /// <summary>
            /// The override makes every row a DiningTablesRow of this link table, so its three Guid
            /// properties are available.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_FoodPrinterSettings_DiningTablesRow(builder); }
        }

        public class Production_FoodPrinterSettings_DiningTablesRow : TypedRow
        {
            internal Production_FoodPrinterSettings_DiningTablesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            public Guid DiningTableId { get { return Get<Guid>("DiningTableId"); } set { this["DiningTableId"] = value; } }
        }
        #endregion

        #region Production_NewPrinterGroupDetails 打印机组成员
        /// <summary>
        /// Each row places one PrinterId under one PrinterGroupId, so a group of two printers is
        /// two rows with the same PrinterGroupId.
        /// </summary>
        public class Production_NewPrinterGroupDetailsDataTable : TypedTable<Production_NewPrinterGroupDetailsRow>
        {
            /// <summary>
            /// PrinterIp is a string column, not a Guid or a number, and there is no key, so the
            /// same member can be listed twice.
            /// </summary>
            public Production_NewPrinterGroupDetailsDataTable() : base("Production_NewPrinterGroupDetails", "Id:g,PrinterGroupId:g,PrinterId:g,PrinterIp") { }
            /// <summary>
            /// The cast holds because this table's factory override returns
            /// Production_NewPrinterGroupDetailsRow.
            /// </summary>
            public Production_NewPrinterGroupDetailsRow NewProduction_NewPrinterGroupDetailsRow() { return (Production_NewPrinterGroupDetailsRow)NewRow(); }
            /// <summary>
            /// The row must come from NewProduction_NewPrinterGroupDetailsRow on this same table,
            /// or Rows.Add refuses it.
            /// </summary>
            public void AddProduction_NewPrinterGroupDetailsRow(Production_NewPrinterGroupDetailsRow row) { Rows.Add(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Production_NewPrinterGroupDetailsRow(builder); }
        }

        public class Production_NewPrinterGroupDetailsRow : TypedRow
        {
            internal Production_NewPrinterGroupDetailsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public Guid PrinterGroupId { get { return Get<Guid>("PrinterGroupId"); } set { this["PrinterGroupId"] = value; } }
            public Guid PrinterId { get { return Get<Guid>("PrinterId"); } set { this["PrinterId"] = value; } }
            /// <summary>
            /// PrinterIp is stored on the member row itself, next to PrinterId, as plain text.
            /// </summary>
            public string PrinterIp { get { return Get<string>("PrinterIp"); } set { this["PrinterIp"] = value; } }
        }
        #endregion
    }
}
