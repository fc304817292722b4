/*
 * Drives the old dish-type and dish printer assignment end to end, with the constructor switching
 * IsUseOldPrinterAssign on and adding a 凉菜打印机 printer, so every test starts with the option on.
 * The form tests register OnShown handlers for each dialog a click opens, pass the clicks to
 * ShowDialog, and keep what they read in locals that are asserted after the dialog closes. The
 * other tests write assignment rows through OrderFoodsPrint, place orders with Pos, run
 * ResolveTests.Resolve, and compare the FoodPrinterAssign row count and the resolved tasks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.Meal;
using Obneza.Meal.ProductionV2;
using Xunit;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Job 14: 高级厨打设置 (per dish type / dish and table printer assignments), and job 16: 设置.
    /// </summary>
    public class OldPrinterAssignTests : DbTest
    {
        public OldPrinterAssignTests()
        {
            SetParameter("IsUseOldPrinterAssign", "1");
            ResolveTests.AddPrinter("凉菜打印机");
        }

        /// <summary>
        /// Counts every row of FoodPrinterAssign, whatever its dish, type or table; the tests read
        /// it before and after saving or clearing.
        /// </summary>
        private static int Assignments()
        {
            return Convert.ToInt32(Scalar("SELECT count(*) FROM \"FoodPrinterAssign\""));
        }

        /// <summary>
        /// FrmBitchSetPrinter: the 厨房分单 printer and slip for every row it is handed.
        /// </summary>
        private static void SetKitchenPrinter(FrmBitchSetPrinter form, string printer)
        {
            // Both combo boxes are set by their shown text; the slip chosen as 厨房分单80 is stored as
            // KitchenFoodProduction80, as the second test reads back from the saved row.
            Ui.Get<ComboBox>(form, "cbKitChenFenDan").Text = printer;
            Ui.Get<ComboBox>(form, "comboxKitchenFoodProduction").Text = "厨房分单80";
            Ui.Click(form, "btnSave");
        }

        /// <summary>
        /// Double-clicks the cell of the given column in the first row, as the mouse does.
        /// </summary>
        private static void DoubleClickCell(GridControl grid, string columnName)
        {
            // Single throws unless the grid holds exactly one DataGridView; each column keeps its
            // GridColumn in Tag, and the column is found by that GridColumn's Name.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            int column = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Name == columnName).Index;
            cells.CurrentCell = cells[column, 0];
            System.Drawing.Rectangle cell = cells.GetCellDisplayRectangle(column, 0, false);
            // OnMouseDoubleClick is protected, so it is invoked by reflection with a two-click
            // left-button event five pixels inside the shown rectangle of the cell just made
            // current.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 5, cell.Y + 5, 0) });
        }

        [Fact]
        public void ATypeAssignedForOneTableIsShownPrintedThereOnlyAndCleared()
        {
            using (Ui ui = new Ui())
            {
                frmOldPrinters form = new frmOldPrinters();
                // These are filled inside the dialog's action; rowsBeforeClear starts at -1, so an
                // action that never ran fails the count check.
                string cell = null, table = null;
                int rowsBeforeClear = -1;
                // The setting form adds the selected dish type and table and saves, leaving one
                // assignment row, for 大厅1号 as the grid later shows.
                ui.OnShown<frmPrinterSetting>(f =>
                {
                    Ui.Click(f, "btnFoodTypeAdd");
                    Ui.Click(f, "btnTableAdd");
                    Ui.Click(f, "btnSave");
                });
                ui.OnShown<FrmBitchSetPrinter>(f => SetKitchenPrinter(f, "凉菜打印机"));

                ui.ShowDialog(form, () =>
                {
                    Ui.Click(form, "btnSetPrinter");
                    GridView view = Ui.Get<GridView>(form, "DgvSetPrinter");
                    cell = view.GetRowCellDisplayText(0, "KitchenFoodProductionPrinter");
                    table = view.GetRowCellDisplayText(0, "DiningTableId");
                    // Hall1 orders two dishes and Hall2 one, yet the only task expected is Chicken
                    // at A01, so the assignment reaches neither the other table nor Cucumber.
                    Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Cucumber));
                    Pos.Message(Hall2, "Place", Pos.Order(Hall2, Chicken));
                    ResolveTests.Resolve();
                    // The count is taken before btnClear, so the test sees the clear remove a row
                    // that existed: 1 before, 0 after.
                    rowsBeforeClear = Assignments();
                    Ui.Click(form, "btnClear");
                });

                Assert.Equal("凉菜打印机\r\n厨房分单80|大厅1号", cell + "|" + table);
                DataTable tasks = ResolveTests.Tasks();
                Assert.Equal(new[] { "凉菜打印机|KitchenFoodProduction80|A01|宫保鸡丁×1" },
                    tasks.Rows.Cast<DataRow>().Select(r => r["ExecuteJobPrinter"] + "|" + r["OrderFormType"] + "|" + r["DiningTableNo"] + "|" + r["Foods"]));
                Assert.Equal(1, rowsBeforeClear);
                Assert.Equal(0, Assignments());
                Assert.Equal("清除打印机成功", ui.Messages.Last());
            }
        }

        [Fact]
        public void ADishAssignedForAllTablesCanBeGivenToAPrinterGroupByDoubleClick()
        {
            // The group is added here; FrmSetPrinterAndStyle then lists it as 热菜组(组), and the
            // saved row has the group flag set.
            ResolveTests.AddPrinter("热菜组", true);
            using (Ui ui = new Ui())
            {
                frmOldPrinters form = new frmOldPrinters();
                ui.OnShown<FrmPrinterFoodsSettings>(f =>
                {
                    // With all tables checked, the row is saved with DiningTableId Guid.Empty, as
                    // the assertion below reads.
                    Ui.Get<CheckBox>(f, "cbAllDiningTable").Checked = true;
                    Ui.Click(f, "btnFoodTypeAdd");
                    Ui.Click(f, "btnSave");
                });
                ui.OnShown<FrmBitchSetPrinter>(f => SetKitchenPrinter(f, "凉菜打印机"));
                ui.OnShown<FrmSetPrinterAndStyle>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbPrinter").Text = "热菜组(组)";
                    Ui.Click(f, "btnSave");
                });

                ui.ShowDialog(form, () =>
                {
                    Ui.Click(form, "btnSetFoodsPrinter");
                    // The double-click on the printer cell opens FrmSetPrinterAndStyle, whose
                    // handler above replaces 凉菜打印机 with the group.
                    DoubleClickCell(Ui.Get<GridControl>(form, "gcSetPrinter"), "colKitchenFoodProductionPrinter");
                });

                // Single holds only if the double-click edited the one saved row instead of adding
                // another.
                ProductionDataSet.FoodPrinterAssignRow row = new OrderFoodsPrint().GetFoodsPrinters().Single();
                Assert.Equal(Chicken + "|" + Guid.Empty + "|热菜组|KitchenFoodProduction80|True",
                    row.FoodId + "|" + row.DiningTableId + "|" + row.KitchenFoodProductionPrinter + "|" + row.KitchenFoodProductionPrinterBillStyle
                    + "|" + row.IsPrinterGroupKitchenFoodProductionPrinter);
            }
        }

        /// <summary>
        /// With the option on the assignments take the place of the printer-group rules; a dish's row wins over its type's,
        /// a table's over all tables'; saving again for the same dishes and tables replaces their rows only.
        /// </summary>
        [Fact]
        public void AssignmentsReplaceTheGroupRulesAndTheMostPreciseRowWins()
        {
            ResolveTests.AddPrinter("三号");
            OrderFoodsPrint assign = new OrderFoodsPrint();
            // This is a type row, HotDishes for all tables (Guid.Empty) to 凉菜打印机; the next call
            // adds Pork rows for all tables and for Hall2, both to 热菜打印机.
            assign.SetFoodsPrintersFoodTypes(new List<Guid> { HotDishes }, new List<Guid> { Guid.Empty }, Rows(HotDishes, null, Guid.Empty, "凉菜打印机"));
            assign.SetFoodsPrinters(new List<Guid> { Pork }, new List<Guid> { Guid.Empty, Hall2 }, Rows(HotDishes, Pork, Guid.Empty, "热菜打印机", Hall2, "热菜打印机"));
            // Saving Pork again for Hall2 alone replaces only its Hall2 row with 三号, keeping
            // Pork's all-tables row and the type row, hence 3 rows below.
            assign.SetFoodsPrinters(new List<Guid> { Pork }, new List<Guid> { Hall2 }, Rows(HotDishes, Pork, Hall2, "三号"));
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Pork, Cucumber));
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Pork));

            ResolveTests.Resolve();

            Assert.Equal(3, Assignments());
            // Traced through the rows: Hall1 Chicken falls to the type row (凉菜打印机), Hall1 Pork
            // takes Pork's all-tables row over the type row, and Hall2 Pork takes its own table's
            // row (三号); Cucumber yields no task. The ordinal sort makes task order irrelevant.
            Assert.Equal(new[] { "三号|A02|鱼香肉丝×1", "凉菜打印机|A01|宫保鸡丁×1", "热菜打印机|A01|鱼香肉丝×1" },
                ResolveTests.Tasks().Rows.Cast<DataRow>().Select(r => r["ExecuteJobPrinter"] + "|" + r["DiningTableNo"] + "|" + r["Foods"]).OrderBy(s => s, StringComparer.Ordinal));
        }

        /// <summary>
        /// Assignment rows as the forms build them: (table, printer) pairs for one food type or dish, 厨房分单80.
        /// </summary>
        private static ProductionDataSet.FoodPrinterAssignDataTable Rows(Guid foodType, Guid? food, params object[] tablesAndPrinters)
        {
            ProductionDataSet.FoodPrinterAssignDataTable table = new ProductionDataSet.FoodPrinterAssignDataTable();
            // Each step takes one (table, printer) pair, so the arguments must alternate Guid and
            // string, and an odd count throws at i + 1; (Guid.Empty, "热菜打印机", Hall2, "热菜打印机")
            // gives two rows.
            for (int i = 0; i < tablesAndPrinters.Length; i += 2)
            {
                ProductionDataSet.FoodPrinterAssignRow row = table.NewFoodPrinterAssignRow();
                foreach (DataColumn column in table.Columns)
                {
                    // String columns start as "" and bool columns as false, while others keep
                    // their default, so no string or bool column is left DBNull for the typed
                    // getters.
                    row[column] = column.DataType == typeof(string) ? (object)"" : column.DataType == typeof(bool) ? (object)false : row[column];
                }
                row.FoodTypeId = foodType;
                // A null food stores DBNull, the form of the dish-type rows used above.
                row["FoodId"] = food.HasValue ? (object)food.Value : DBNull.Value;
                row.DiningTableId = (Guid)tablesAndPrinters[i];
                row.KitchenFoodProductionPrinter = (string)tablesAndPrinters[i + 1];
                row.KitchenFoodProductionPrinterBillStyle = "KitchenFoodProduction80";
                table.AddFoodPrinterAssignRow(row);
            }
            return table;
        }

        [Fact]
        public void SettingsSwitchTheOldAssignmentOffAndOn()
        {
            using (Ui ui = new Ui())
            {
                bool[] seen = new bool[2];
                // Each pass opens a new form and flips the saved value; since the constructor
                // turned the option on, the first pass saves false and the second saves true.
                for (int i = 0; i < 2; i++)
                {
                    FrmFoodsPrinterSettingsV2 form = new FrmFoodsPrinterSettingsV2();
                    DialogResult result = ui.ShowDialog(form, () =>
                    {
                        CheckBox option = Ui.Get<CheckBox>(form, "cbUseOldPrinterAssign");
                        option.Checked = !option.Checked;
                        Ui.Click(form, "btnSave");
                    });
                    Assert.Equal(DialogResult.OK, result);
                    Assert.Equal(form.UseOldPrinterAssign, MealEnvironment.IsUseOldPrinterAssign);
                    seen[i] = form.UseOldPrinterAssign;
                }
                Assert.Equal(new[] { false, true }, seen);
            }
        }
    }
}
