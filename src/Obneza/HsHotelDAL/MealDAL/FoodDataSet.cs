/*
 * 菜品与品类（前台的基础资料）。
 */
using System;
using System.Data;

namespace Obneza.HsHotelDAL.MealDAL
{
    public class FoodDataSet : DataSet
    {
        #region Foods 菜品
        public class FoodsDataTable : TypedTable<FoodsRow>
        {
            /// <summary>
            /// The column list is split over two literals. The second one starts with a comma, so
            /// "Price:d" and "Price2:d" stay separate when joined. Without that comma they would
            /// run together as "Price:dPrice2:d". Upper-case B (LargePhoto, SmallPhoto) matches
            /// byte[] properties, while lower-case b matches bool. The two suffixes differ only by
            /// case.
            /// </summary>
            public FoodsDataTable() : base("Foods", "Id:g,FoodNo,FoodName,FoodTypeId:g,FoodNameEng,FoodNameOther,IsBasis:b,IsConsignment:b,IsCurrentPriceDishes:b,IsDisableDiscount:b,IsInActive:b,IsNeedSubmit:b,IsSpecial:b,LargePhoto:B,ModifyQuantity4Submit:b,OnTouchScreen:b,Price:d"
                + ",Price2:d,Price3:d,Price4:d,Price5:d,ProcessTime:d,ProductionMethods,Scores:d,SmallPhoto:B,Specification,Spell,TiaoMa,ClubPrice1:d,ClubPrice2:d,ClubPrice3:d,ClubPrice4:d,ClubPrice5:d,Commission:d,CostPrice:d,Description,HasDefaultQuantity:b")
            {
                // FindById relies on this key, since Rows.Find needs a primary key on the table.
                Key("Id");
            }
            /// <summary>
            /// The cast holds because the NewRowFromBuilder override below returns FoodsRow for
            /// every new row.
            /// </summary>
            public FoodsRow NewFoodsRow() { return (FoodsRow)NewRow(); }
            /// <summary>
            /// The row has to come from NewFoodsRow on this same table, because Rows.Add refuses
            /// rows that belong to another table.
            /// </summary>
            public void AddFoodsRow(FoodsRow row) { Rows.Add(row); }
            /// <summary>
            /// The row is dropped outright rather than marked Deleted, so a later update of this
            /// table has no delete for it.
            /// </summary>
            public void RemoveFoodsRow(FoodsRow row) { Rows.Remove(row); }
            /// <summary>
            /// Returns null when no food has that Id.
            /// </summary>
            public FoodsRow FindById(Guid id) { return (FoodsRow)Rows.Find(id); }
            /// <summary>
            /// Rows loaded into the table also pass through this factory, so every row can be cast
            /// to FoodsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodsRow(builder); }
        }

        public class FoodsRow : TypedRow
        {
            internal FoodsRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string FoodNo { get { return Get<string>("FoodNo"); } set { this["FoodNo"] = value; } }
            public string FoodName { get { return Get<string>("FoodName"); } set { this["FoodName"] = value; } }
            /// <summary>
            /// FoodTypeId holds the Id of a FoodTypes row; the data set itself sets no relation
            /// between the two tables.
            /// </summary>
            public Guid FoodTypeId { get { return Get<Guid>("FoodTypeId"); } set { this["FoodTypeId"] = value; } }
            public string FoodNameEng { get { return Get<string>("FoodNameEng"); } set { this["FoodNameEng"] = value; } }
            public string FoodNameOther { get { return Get<string>("FoodNameOther"); } set { this["FoodNameOther"] = value; } }
            public bool IsBasis { get { return Get<bool>("IsBasis"); } set { this["IsBasis"] = value; } }
            public bool IsConsignment { get { return Get<bool>("IsConsignment"); } set { this["IsConsignment"] = value; } }
            public bool IsCurrentPriceDishes { get { return Get<bool>("IsCurrentPriceDishes"); } set { this["IsCurrentPriceDishes"] = value; } }
            public bool IsDisableDiscount { get { return Get<bool>("IsDisableDiscount"); } set { this["IsDisableDiscount"] = value; } }
            public bool IsInActive { get { return Get<bool>("IsInActive"); } set { this["IsInActive"] = value; } }
            public bool IsNeedSubmit { get { return Get<bool>("IsNeedSubmit"); } set { this["IsNeedSubmit"] = value; } }
            public bool IsSpecial { get { return Get<bool>("IsSpecial"); } set { this["IsSpecial"] = value; } }
            /// <summary>
            /// LargePhoto and SmallPhoto carry raw bytes as arrays (suffix B), unlike the bool
            /// columns that use lower-case b.
            /// </summary>
            public byte[] LargePhoto { get { return Get<byte[]>("LargePhoto"); } set { this["LargePhoto"] = value; } }
            public bool ModifyQuantity4Submit { get { return Get<bool>("ModifyQuantity4Submit"); } set { this["ModifyQuantity4Submit"] = value; } }
            public bool OnTouchScreen { get { return Get<bool>("OnTouchScreen"); } set { this["OnTouchScreen"] = value; } }
            /// <summary>
            /// Price through Price5 are five separate decimal columns, each read and written on its
            /// own. The row does nothing to pick between them.
            /// </summary>
            public decimal Price { get { return Get<decimal>("Price"); } set { this["Price"] = value; } }
            public decimal Price2 { get { return Get<decimal>("Price2"); } set { this["Price2"] = value; } }
            public decimal Price3 { get { return Get<decimal>("Price3"); } set { this["Price3"] = value; } }
            public decimal Price4 { get { return Get<decimal>("Price4"); } set { this["Price4"] = value; } }
            public decimal Price5 { get { return Get<decimal>("Price5"); } set { this["Price5"] = value; } }
            /// <summary>
            /// ProcessTime is a decimal column (suffix d), not an integer or a TimeSpan.
            /// </summary>
            public decimal ProcessTime { get { return Get<decimal>("ProcessTime"); } set { this["ProcessTime"] = value; } }
            public string ProductionMethods { get { return Get<string>("ProductionMethods"); } set { this["ProductionMethods"] = value; } }
            /// <summary>
            /// Scores is stored as a decimal like the price columns, so fractional values are kept.
            /// </summary>
            public decimal Scores { get { return Get<decimal>("Scores"); } set { this["Scores"] = value; } }
            public byte[] SmallPhoto { get { return Get<byte[]>("SmallPhoto"); } set { this["SmallPhoto"] = value; } }
            public string Specification { get { return Get<string>("Specification"); } set { this["Specification"] = value; } }
            public string Spell { get { return Get<string>("Spell"); } set { this["Spell"] = value; } }
            public string TiaoMa { get { return Get<string>("TiaoMa"); } set { this["TiaoMa"] = value; } }
            /// <summary>
            /// ClubPrice1 through ClubPrice5 are separate decimal columns, parallel to Price
            /// through Price5 above.
            /// </summary>
            public decimal ClubPrice1 { get { return Get<decimal>("ClubPrice1"); } set { this["ClubPrice1"] = value; } }
            public decimal ClubPrice2 { get { return Get<decimal>("ClubPrice2"); } set { this["ClubPrice2"] = value; } }
            public decimal ClubPrice3 { get { return Get<decimal>("ClubPrice3"); } set { this["ClubPrice3"] = value; } }
            public decimal ClubPrice4 { get { return Get<decimal>("ClubPrice4"); } set { this["ClubPrice4"] = value; } }
            public decimal ClubPrice5 { get { return Get<decimal>("ClubPrice5"); } set { this["ClubPrice5"] = value; } }
            /// <summary>
            /// Commission and CostPrice are plain decimal columns, each set on its own.
            /// </summary>
            public decimal Commission { get { return Get<decimal>("Commission"); } set { this["Commission"] = value; } }
            public decimal CostPrice { get { return Get<decimal>("CostPrice"); } set { this["CostPrice"] = value; } }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public bool HasDefaultQuantity { get { return Get<bool>("HasDefaultQuantity"); } set { this["HasDefaultQuantity"] = value; } }
        }
        #endregion

        #region FoodTypes 品类
        public class FoodTypesDataTable : TypedTable<FoodTypesRow>
        {
            /// <summary>
            /// No Key is set for food types, so there is no FindById. Matching a FoodTypeId means
            /// scanning Rows.
            /// </summary>
            public FoodTypesDataTable() : base("FoodTypes", "Id:g,FoodTypeNo,FoodTypeName,FoodTypeNameEng,FoodTypeNameOther,Spell,IsServing:b,DepartmentId:g")
            {
            }
            /// <summary>
            /// The cast is safe because the factory override below only makes FoodTypesRow objects.
            /// </summary>
            public FoodTypesRow NewFoodTypesRow() { return (FoodTypesRow)NewRow(); }
            public void AddFoodTypesRow(FoodTypesRow row) { Rows.Add(row); }
            /// <summary>
            /// As with foods, Remove takes the row out at once instead of leaving a Deleted mark.
            /// </summary>
            public void RemoveFoodTypesRow(FoodTypesRow row) { Rows.Remove(row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FoodTypesRow(builder); }
        }

        public class FoodTypesRow : TypedRow
        {
            internal FoodTypesRow(DataRowBuilder builder) : base(builder) { }
            public Guid Id { get { return Get<Guid>("Id"); } set { this["Id"] = value; } }
            public string FoodTypeNo { get { return Get<string>("FoodTypeNo"); } set { this["FoodTypeNo"] = value; } }
            public string FoodTypeName { get { return Get<string>("FoodTypeName"); } set { this["FoodTypeName"] = value; } }
            public string FoodTypeNameEng { get { return Get<string>("FoodTypeNameEng"); } set { this["FoodTypeNameEng"] = value; } }
            public string FoodTypeNameOther { get { return Get<string>("FoodTypeNameOther"); } set { this["FoodTypeNameOther"] = value; } }
            public string Spell { get { return Get<string>("Spell"); } set { this["Spell"] = value; } }
            public bool IsServing { get { return Get<bool>("IsServing"); } set { this["IsServing"] = value; } }
            /// <summary>
            /// DepartmentId holds a Guid of the same kind as Departments.Id in EmployeeDataSet.
            /// </summary>
            public Guid DepartmentId { get { return Get<Guid>("DepartmentId"); } set { this["DepartmentId"] = value; } }
        }
        #endregion
    }
}
