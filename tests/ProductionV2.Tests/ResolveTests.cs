using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using Obneza.HsHotelDAL;
using Obneza.Meal;
using Xunit;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Job 2, first half: the POS's print messages become print tasks per printer.
    /// </summary>
    public class ResolveTests : DbTest
    {
        internal static void Resolve()
        {
            PrintTaskResolveV2 resolver = new PrintTaskResolveV2();
            resolver.StartResolveTask();
            Stopwatch watch = Stopwatch.StartNew();
            while (Convert.ToInt32(Scalar("SELECT count(*) FROM \"Messages\" WHERE NOT \"IsEnded\"")) > 0 && watch.ElapsedMilliseconds < 20000)
            {
                Thread.Sleep(100);
            }
            resolver.StopResolveTask();
        }

        internal static DataTable Tasks()
        {
            return SqlHelper.Fill(new DataTable(), "SELECT t.\"No\", t.\"ExecuteJobPrinter\", t.\"OrderFormType\", t.\"DiningTableNo\", t.\"FoodNames\", t.\"PrintCause\","
                + " (SELECT string_agg(f.\"FoodName\" || '×' || f.\"Quantity\"::int, ',' ORDER BY f.\"Id\") FROM \"PrintFoodsList\" f WHERE f.\"PrintTaskId\"=t.\"TaskId\") AS \"Foods\""
                + " FROM \"PrintTask\" t ORDER BY t.\"No\"");
        }

        internal static Guid AddPrinter(string name, bool isGroup = false)
        {
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO \"Printers\" (\"Id\",\"PrinterName\",\"PrinterIOType\",\"BrandAndType\",\"NETIP\",\"IsPrinterGroup\") VALUES (@p0,@p1,'NET','佳博80系列','127.0.0.1',@p2)", id, name, isGroup);
            return id;
        }

        /// <summary>
        /// The printer prints the slip for one area or table and one food type or food.
        /// </summary>
        private static void AddRule(Guid printer, string billStyle, Guid? area, Guid? table, Guid? foodType, Guid? food)
        {
            Sql("INSERT INTO \"Production_FoodPrinterSettings\" VALUES (@p0,@p1,@p2)", Guid.NewGuid(), printer, billStyle);
            if (area.HasValue) Sql("INSERT INTO \"Production_FoodPrinterSettings_DiningAreas\" VALUES (@p0,@p1,@p2)", Guid.NewGuid(), printer, area.Value);
            if (table.HasValue) Sql("INSERT INTO \"Production_FoodPrinterSettings_DiningTables\" VALUES (@p0,@p1,@p2)", Guid.NewGuid(), printer, table.Value);
            if (foodType.HasValue) Sql("INSERT INTO \"Production_FoodPrinterSettings_FoodTypes\" VALUES (@p0,@p1,@p2)", Guid.NewGuid(), printer, foodType.Value);
            if (food.HasValue) Sql("INSERT INTO \"Production_FoodPrinterSettings_Foods\" VALUES (@p0,@p1,@p2)", Guid.NewGuid(), printer, food.Value);
        }

        private static Guid AddGroup(string name, params Guid[] members)
        {
            Guid group = AddPrinter(name, true);
            foreach (Guid member in members)
            {
                Sql("INSERT INTO \"Production_NewPrinterGroupDetails\" (\"Id\",\"PrinterGroupId\",\"PrinterId\") VALUES (@p0,@p1,@p2)", Guid.NewGuid(), group, member);
            }
            return group;
        }

        [Fact]
        public void AMessageBecomesATaskForTheChosenPrinterAndIsEnded()
        {
            Guid message = Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Cucumber));

            Resolve();

            Assert.Equal(true, Scalar("SELECT \"IsEnded\" FROM \"Messages\" WHERE \"Id\"=@p0", message));
            DataTable tasks = Tasks();
            Assert.Equal(1, tasks.Rows.Count);
            Assert.Equal("热菜打印机", tasks.Rows[0]["ExecuteJobPrinter"]);
            Assert.Equal("KitchenFoodProduction80", tasks.Rows[0]["OrderFormType"]);
            Assert.Equal("A01", tasks.Rows[0]["DiningTableNo"]);
            Assert.Equal("Place", tasks.Rows[0]["PrintCause"]);
            Assert.Equal("拍黄瓜×1,宫保鸡丁×1", tasks.Rows[0]["Foods"]);
        }

        [Fact]
        public void ARuleForTheTableAndDishWinsOverTheRuleForAllAreasAndTypes()
        {
            AddRule(AddPrinter("凉菜打印机"), "KitchenFoodProduction80", null, Hall1, null, Cucumber);
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Cucumber));
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Cucumber));

            Resolve();

            DataTable tasks = Tasks();
            Assert.Equal(3, tasks.Rows.Count);
            Assert.Equal("凉菜打印机|A01|拍黄瓜×1", tasks.Rows[0]["ExecuteJobPrinter"] + "|" + tasks.Rows[0]["DiningTableNo"] + "|" + tasks.Rows[0]["Foods"]);
            Assert.Equal("热菜打印机|A01|宫保鸡丁×1", tasks.Rows[1]["ExecuteJobPrinter"] + "|" + tasks.Rows[1]["DiningTableNo"] + "|" + tasks.Rows[1]["Foods"]);
            Assert.Equal("热菜打印机|A02|拍黄瓜×1", tasks.Rows[2]["ExecuteJobPrinter"] + "|" + tasks.Rows[2]["DiningTableNo"] + "|" + tasks.Rows[2]["Foods"]);
        }

        [Fact]
        public void APrinterGroupTakesTurnsAndAReturnGoesToThePrinterThatPrintedTheDish()
        {
            Sql("DELETE FROM \"Production_FoodPrinterSettings\"");
            Guid group = AddGroup("热菜组", AddPrinter("一号"), AddPrinter("二号"));
            AddRule(group, "KitchenFoodProduction80", Guid.Empty, null, Guid.Empty, null);
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken));
            List<Guid> second = Pos.Order(Hall2, Pork);
            Pos.Message(Hall2, "Place", second);
            Guid returned = Pos.OrderFood(Pos.CaptainOf(second[0]), Pork, 1, true, second[0]);
            Pos.Message(Hall2, "Return", new[] { returned });
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Pork));

            Resolve();

            DataTable tasks = Tasks();
            Assert.Equal(new[] { "一号", "二号", "二号", "一号" }, new[] { tasks.Rows[0][1], tasks.Rows[1][1], tasks.Rows[2][1], tasks.Rows[3][1] });
            Assert.Equal("Return", tasks.Rows[2]["PrintCause"]);
        }

        [Fact]
        public void ABusinessHourReplacementPrinterTakesThePrintersTasks()
        {
            AddPrinter("夜间打印机");
            Sql("INSERT INTO \"BusinessHour_Printers\" (\"PrinterName\",\"BeginTime\",\"EndTime\",\"ReplacePrinterName\") VALUES ('热菜打印机','00:00:00','23:59:59','夜间打印机')");
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken));

            Resolve();

            Assert.Equal("夜间打印机", Tasks().Rows[0]["ExecuteJobPrinter"]);
        }

        [Fact]
        public void IdenticalDishesAreMergedOnlyWhenTheOptionIsOn()
        {
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Chicken));
            Resolve();
            SetParameter("IsKitChenCombineSameFoods", "1");
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Chicken, Chicken));
            Resolve();

            DataTable tasks = Tasks();
            Assert.Equal("宫保鸡丁×1,宫保鸡丁×1", tasks.Rows[0]["Foods"]);
            Assert.Equal("宫保鸡丁×2", tasks.Rows[1]["Foods"]);
        }

        [Fact]
        public void AHurryUpOfMergedDishesLeavesOutWhatWasReturned()
        {
            SetParameter("IsKitChenCombineSameFoods", "1");
            Sql("UPDATE \"Production_FoodPrintOrderFormSettings\" SET \"IsHurryFoodReprint\"=true");
            List<Guid> ordered = Pos.Order(Hall1, Chicken, Chicken, Pork, Pork);
            Sql("UPDATE \"Meal_OrderFoods\" SET \"ReturnQuantity\"=1 WHERE \"Id\" IN (@p0,@p1,@p2)", ordered[0], ordered[1], ordered[3]);
            Pos.Message(Hall1, "HurryFoodUp", ordered);

            Resolve();

            Assert.Equal("鱼香肉丝×1", Tasks().Rows[0]["Foods"]);
        }

        [Fact]
        public void AMessageForAnUnknownTableIsEndedWithoutTasks()
        {
            Guid message = Pos.Message(Guid.NewGuid(), "Place", Pos.Order(Hall1, Chicken));

            Resolve();

            Assert.Equal(true, Scalar("SELECT \"IsEnded\" FROM \"Messages\" WHERE \"Id\"=@p0", message));
            Assert.Equal(0, Tasks().Rows.Count);
        }
    }
}
