/*
 * Writes orders and print messages straight into the database through SqlHelper, binding @p0, @p1
 * and so on to the arguments in order. Order opens the table for four guests with one captain's
 * order and adds each dish through OrderFood. Message files a message with its cause and links
 * each given order food, so the ids Order returns feed straight into it.
 */
using System;
using System.Collections.Generic;
using Obneza.HsHotelDAL;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Writes orders and print messages the way the POS does.
    /// </summary>
    public static class Pos
    {
        /// <summary>
        /// Opens the table, puts one captain's order with the given dishes, returns the order-food ids.
        /// </summary>
        public static List<Guid> Order(Guid tableId, params Guid[] foods)
        {
            Guid arranged = Guid.NewGuid(), captain = Guid.NewGuid();
            SqlHelper.ExecuteNonQuery("INSERT INTO \"Meal_ArrangedTables\" (\"Id\",\"DiningTableId\",\"NumberOfPerson\") VALUES (@p0,@p1,4)", arranged, tableId);
            SqlHelper.ExecuteNonQuery("INSERT INTO \"Meal_CaptainsOrders\" (\"Id\",\"ArrangedTableId\",\"CaptainsOrderName\",\"SerialNo\") VALUES (@p0,@p1,'点菜单1','S001')", captain, arranged);
            List<Guid> ids = new List<Guid>();
            foreach (Guid food in foods)
            {
                // Each dish is ordered once, with quantity 1, and is not a return.
                ids.Add(OrderFood(captain, food, 1, false, null));
            }
            return ids;
        }

        public static Guid OrderFood(Guid captain, Guid food, decimal quantity, bool isReturn, Guid? returnOf, string method = "")
        {
            Guid id = Guid.NewGuid();
            // The price is copied from the Foods row by INSERT … SELECT, so an unknown food id
            // inserts nothing while a new id is still returned.
            SqlHelper.ExecuteNonQuery("INSERT INTO \"Meal_OrderFoods\" (\"Id\",\"CaptainsOrderId\",\"MealCaptainsOrderId\",\"FoodId\",\"Price\",\"Quantity\",\"IsReturnSale\","
                + "\"ReturnOrderFoodId\",\"ProductMethods4Food\",\"OrdererId\") SELECT @p0,@p1,@p1,@p2,\"Price\",@p3,@p4,@p5,@p6,'e0000000-0000-0000-0000-000000000002'"
                + " FROM \"Foods\" WHERE \"Id\"=@p2", id, captain, food, quantity, isReturn, returnOf, method);
            return id;
        }

        public static Guid CaptainOf(Guid orderFood)
        {
            // Unboxing the scalar throws when no order food has this id.
            return (Guid)SqlHelper.ExecuteScalar("SELECT \"CaptainsOrderId\" FROM \"Meal_OrderFoods\" WHERE \"Id\"=@p0", orderFood);
        }

        public static Guid Message(Guid tableId, string cause, IEnumerable<Guid> orderFoods)
        {
            Guid id = Guid.NewGuid();
            SqlHelper.ExecuteNonQuery("INSERT INTO \"Messages\" (\"Id\",\"DiningTableId\",\"PrintCause\") VALUES (@p0,@p1,@p2)", id, tableId, cause);
            foreach (Guid food in orderFoods)
            {
                // One link row is written per order food, so one message can cover several dishes.
                SqlHelper.ExecuteNonQuery("INSERT INTO \"MessageOrderFoods\" (\"MessageId\",\"OrderFoodId\") VALUES (@p0,@p1)", id, food);
            }
            return id;
        }
    }
}
