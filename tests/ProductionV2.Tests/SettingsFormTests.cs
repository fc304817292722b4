/*
 * Tests the settings dialogs against the test database. Each test builds a form and drives it
 * through Ui.ShowDialog, whose steps set controls found by field name and click buttons. It then
 * checks the dialog result, the message-box texts Ui collected in order, and rows read back with
 * Sql and Scalar. The printer-group tests share NewGroup, which saves a group through the form,
 * and Reopen, which loads the saved row in Modify mode so its lists can be read. AddPrinter
 * deletes every printer except HotPrinter before adding one, so tests that call it start from
 * exactly two printers.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.CommonBase;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.Meal;
using Obneza.Meal.ProductionV2;
using Xunit;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Job 13: the settings screens.
    /// </summary>
    public class SettingsFormTests : DbTest
    {
        [Fact]
        public void SpecialTablesMovesTablesBetweenItsGridsAndReturnsTheChosenOnes()
        {
            // Ui is created before any dialog opens so that its timer is already running to answer
            // message boxes; disposing it stops that timer.
            using (Ui ui = new Ui())
            {
                FrmSpecialTables form = new FrmSpecialTables();
                // Hall2 is chosen before the form opens, so it starts in the chosen grid.
                form.TableIdlist.Add(Hall2);

                var result = ui.ShowDialog(form, () =>
                {
                    Ui.Click(form, "btnTableAdd");
                    Ui.Click(form, "btnOK");
                });

                Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
                // The returned rows keep the chosen grid's order: the preselected Hall2 table
                // (A02) first, then the table btnTableAdd moved over (A01).
                Assert.Equal(new[] { "A02", "A01" }, new[] { form.ReturnDTTables[0].DiningTableNo, form.ReturnDTTables[1].DiningTableNo });
            }
        }

        /// <summary>
        /// A drink numbered like a hot dish: the type filter goes by the food's type, and the number typed first still applies.
        /// </summary>
        [Fact]
        public void SpecialFoodsLeavesOutTheCheckedTypesFiltersByTypeAndReturnsTheChosenFoods()
        {
            // A drink numbered 0109 matches the "01" typed below, just as the hot dishes do, but
            // it carries a different type id, so only the type filter tells them apart.
            Sql("INSERT INTO \"Foods\" (\"Id\",\"FoodNo\",\"FoodName\",\"FoodTypeId\",\"Price\",\"Specification\",\"Spell\") VALUES (@p0,'0109','红酒',@p1,98,'瓶','hj')",
                Guid.NewGuid(), new Guid("c0000000-0000-0000-0000-000000000003"));
            using (Ui ui = new Ui())
            {
                FrmSpecialFoods form = new FrmSpecialFoods();
                // HotDishes is a checked type, which the test name says is left out of the
                // candidates; Cucumber starts out already chosen.
                form.FoodTypeList.Add(HotDishes);
                form.FoodIdList.Add(Cucumber);

                var result = ui.ShowDialog(form, () =>
                {
                    Ui.Get<TextEdit>(form, "txtFoodsNo").Text = "01";
                    Ui.Get<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtFoodTypes").EditValue = "03";
                    // Add-all moves only the foods that pass both the number filter and the type
                    // filter, so only the inserted drink joins Cucumber.
                    Ui.Click(form, "btnFoodsAddAll");
                    Ui.Click(form, "btnOK");
                });

                Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
                Assert.Empty(ui.Messages);
                // Both the content and the order of ReturnDTFoods are checked.
                Assert.Equal(new[] { "红酒", "拍黄瓜" }, form.ReturnDTFoods.Select(f => f.FoodName));
            }
        }

        /// <summary>
        /// Leaves the sample's hot-dish printer alone and adds a second one.
        /// </summary>
        private static Guid AddPrinter(string name)
        {
            // Removing every printer except HotPrinter means the group form's add-all later
            // selects exactly these two printers.
            Sql("DELETE FROM \"Printers\" WHERE \"Id\"<>@p0", HotPrinter);
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO \"Printers\" (\"Id\",\"PrinterName\",\"PrinterIOType\",\"BrandAndType\",\"driverName\",\"portName\",\"portRate\",\"NETIP\")"
                + " VALUES (@p0,@p1,'NET','佳博58系列','','','','127.0.0.1')", id, name);
            return id;
        }

        private static string[] Checked(Form form, string listView)
        {
            // Returns the texts of the checked items in list order, to compare with the expected
            // names.
            return Ui.Get<ListView>(form, listView).CheckedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Makes a group of every printer through the group form: the tables of the given areas, the given dish types, kitchen slip on 80 mm.
        /// </summary>
        private static FrmPrinterGroupSetting NewGroup(Ui ui, string name, int[] areas, int[] types)
        {
            // Create mode, with the current printers table handed to the form before it is shown.
            FrmPrinterGroupSetting form = new FrmPrinterGroupSetting { OpenFormFlag = EnumOpenFormFlag.Create, mPrinterDT = new NewProductionClass().GetPrinters() };
            // Registered before the group form opens, so the FrmSelectPrinters dialog that
            // btnSelectPrinters opens is found by Ui's timer, gets every printer added and is
            // confirmed.
            ui.OnShown<FrmSelectPrinters>(f =>
            {
                Ui.Click(f, "btnPrinterAddAll");
                Ui.Click(f, "btnOK");
            });
            ui.ShowDialog(form, () =>
            {
                // The first OK, with no name, and the second, with no printers, each produce a
                // refusal message that the first group test expects in this order.
                Ui.Click(form, "btnOK");
                Ui.Get<TextEdit>(form, "txtPrinterGroupName").Text = name;
                Ui.Click(form, "btnOK");
                Ui.Click(form, "btnSelectPrinters");
                // The indexes pick items in list order; in the first test, area index 0 reopens as
                // 大厅 and type index 1 as 凉菜.
                Array.ForEach(areas, i => Ui.Get<ListView>(form, "lvKitchenTables").Items[i].Checked = true);
                Array.ForEach(types, i => Ui.Get<ListView>(form, "lvKitchenFoodTypes").Items[i].Checked = true);
                // Index 2 reads back as 厨房分单80 when the group is reopened.
                Ui.Get<ComboBoxEdit>(form, "comboxKitchenFoodProduction").SelectedIndex = 2;
                // The final OK raises the replace-settings question, which Ui answers with its
                // Answer (OK), followed by the save message.
                Ui.Click(form, "btnOK");
            });
            return form;
        }

        private static FrmPrinterGroupSetting Reopen(Ui ui, string name)
        {
            // A fresh printers table, so the row reflects what NewGroup saved; RowPrinter is taken
            // from the same table that is passed as mPrinterDT.
            NewProductionDataSet.PrintersDataTable printers = new NewProductionClass().GetPrinters();
            FrmPrinterGroupSetting form = new FrmPrinterGroupSetting { OpenFormFlag = EnumOpenFormFlag.Modify, mPrinterDT = printers };
            form.RowPrinter = printers.First(p => p.PrinterName == name);
            // With no steps, Ui.ShowDialog closes the form right after it is shown, leaving its
            // loaded controls to be read.
            ui.ShowDialog(form, () => { });
            return form;
        }

        [Fact]
        public void GroupFormRefusesAnEmptyNameAndNoPrintersThenSavesSomeTypesAndAreasThatReopenAsChosen()
        {
            AddPrinter("凉菜打印机");
            using (Ui ui = new Ui())
            {
                FrmPrinterGroupSetting form = NewGroup(ui, "凉菜组", new[] { 0 }, new[] { 1 });

                // Four boxes in order: empty name, no printers, the replace confirmation, and the
                // save.
                Assert.Equal(new[] { "打印机组名称不允许为空", "打印机组中必须包含至少一个打印机", "原打印机设置将被打印机组设置取代，是否继续？", "保存成功" }, ui.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form = Reopen(ui, "凉菜组");
                Assert.Equal(new[] { "凉菜打印机", "热菜打印机" }, Ui.Get<ListView>(form, "lvPrinters").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "大厅" }, Checked(form, "lvKitchenTables"));
                Assert.Equal(new[] { "凉菜" }, Checked(form, "lvKitchenFoodTypes"));
                // Only one of the areas was ticked, so the all-tables box stays clear.
                Assert.False(Ui.Get<CheckBox>(form, "cbKitchenAllTables").Checked);
                Assert.Equal("厨房分单80", Ui.Get<ComboBoxEdit>(form, "comboxKitchenFoodProduction").Text);
                // The bar combo was never touched in NewGroup and reopens showing 不打印.
                Assert.Equal("不打印", Ui.Get<ComboBoxEdit>(form, "comboxBarSwipeFood").Text);
            }
        }

        [Fact]
        public void AGroupForAllAreasReopensWithAllTickedAndTheResolverSendsItsDishesToItsPrinters()
        {
            AddPrinter("凉菜打印机");
            using (Ui ui = new Ui())
            {
                NewGroup(ui, "凉菜组", new[] { 0, 1 }, new[] { 1 });

                // Ticking both areas is stored as an area row whose DiningAreaId is Guid.Empty,
                // rather than one row per area.
                Assert.Equal(Guid.Empty, Scalar("SELECT a.\"DiningAreaId\" FROM \"Production_FoodPrinterSettings_DiningAreas\" a JOIN \"Printers\" p ON p.\"Id\"=a.\"PrinterId\" WHERE p.\"PrinterName\"='凉菜组'"));
                Assert.True(Ui.Get<CheckBox>(Reopen(ui, "凉菜组"), "cbKitchenAllTables").Checked);
            }
            // With HotPrinter's own food rules deleted, the expected tasks hold only cucumber, the
            // type given to the group, and chicken gets none.
            Sql("DELETE FROM \"Production_FoodPrinterSettings\" WHERE \"PrinterId\"=@p0", HotPrinter);
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Cucumber, Chicken));
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Cucumber));
            ResolveTests.Resolve();
            // string_agg orders by No, so the expected string fixes both the tasks and their
            // order: one task per table.
            Assert.Equal("凉菜打印机|A02|拍黄瓜,热菜打印机|A01|拍黄瓜", Scalar("SELECT string_agg(\"ExecuteJobPrinter\" || '|' || \"DiningTableNo\" || '|' || \"FoodNames\", ',' ORDER BY \"No\") FROM \"PrintTask\""));
        }

        [Fact]
        public void PrinterFormRefusesADuplicateNameAddsAPrinterAndKeepsTheRulesOfAModifiedOne()
        {
            using (Ui ui = new Ui())
            {
                // The first OK uses the existing name 热菜打印机 and is refused; the second, after a
                // rename, saves.
                FrmPrintersSetting form = new FrmPrintersSetting { OpenFormFlag = EnumOpenFormFlag.Create };
                var result = ui.ShowDialog(form, () =>
                {
                    Ui.Get<TextEdit>(form, "txtPrinterName").Text = "热菜打印机";
                    Ui.Get<ComboBoxEdit>(form, "comboxBrandAndType").Text = "佳博58系列";
                    Ui.Get<TextEdit>(form, "txtNETIP").Text = "127.0.0.9";
                    Ui.Click(form, "btnOK");
                    Ui.Get<TextEdit>(form, "txtPrinterName").Text = "凉菜打印机";
                    Ui.Click(form, "btnOK");
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { "打印机名称重复，请修改", "保存成功" }, ui.Messages);
                NewProductionDataSet.PrintersRow added = new Printers().GetAPrintrByPrinterName("凉菜打印机");
                // PrintTimeout 60 and IsPrinterGroup False are never set on the form, so they come
                // from the save itself.
                Assert.Equal("NET|佳博58系列|127.0.0.9|60|False", string.Join("|", added.PrinterIOType, added.BrandAndType, added.NETIP, added.PrintTimeout, added.IsPrinterGroup));

                // Modify mode on HotPrinter's row; only the IP and the change-printer name are
                // edited.
                form = new FrmPrintersSetting { OpenFormFlag = EnumOpenFormFlag.Modify, RowPrinter = new NewProductionClass().GetPrinters().FindById(HotPrinter) };
                ui.ShowDialog(form, () =>
                {
                    Ui.Get<TextEdit>(form, "txtNETIP").Text = "127.0.0.8";
                    Ui.Get<ComboBoxEdit>(form, "comboxChangePrinterName").Text = "凉菜打印机";
                    Ui.Click(form, "btnOK");
                });

                NewProductionDataSet.PrintersRow modified = new Printers().GetAPrintrByPrinterName("热菜打印机");
                Assert.Equal("127.0.0.8|凉菜打印机", modified.NETIP + "|" + modified.ChangePrinterName);
                // GetDetails loads the rule tables; one area, one type and an unchanged BillStyle
                // show that the modified save kept the rules.
                modified.GetDetails();
                Assert.Equal("KitchenFoodProduction80", modified.FoodPrinterSettingsDT[0].BillStyle);
                Assert.Equal(new[] { 1, 1 }, new[] { modified.FoodPrinterSettings_DiningAreasDT.Rows.Count, modified.FoodPrinterSettings_FoodTypesDT.Rows.Count });
            }
        }

        [Fact]
        public void PrinterListDeletesTheFocusedPrinterWithItsRulesAndItsPlaceInAGroup()
        {
            // first is the printer that the grid shows in its first, focused row, which btnDelete
            // removes; the message names it 传菜打印机.
            Guid group = Guid.NewGuid(), first = new Guid("90000000-0000-0000-0000-000000000002");
            Sql("INSERT INTO \"Printers\" (\"Id\",\"PrinterName\",\"IsPrinterGroup\") VALUES (@p0,'组',true)", group);
            // Links first into a new group, so the delete also has to clear its group-detail row.
            Sql("INSERT INTO \"Production_NewPrinterGroupDetails\" (\"Id\",\"PrinterGroupId\",\"PrinterId\") VALUES (@p0,@p1,@p2)", Guid.NewGuid(), group, first);
            using (Ui ui = new Ui())
            {
                FrmPrinters form = new FrmPrinters();
                string ioType = null;
                ui.ShowDialog(form, () =>
                {
                    // The grid cell holds display text, and that text is what is compared below.
                    ioType = (string)Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "dgvPrinters").GetRowCellValue(0, "printerIOType");
                    Ui.Click(form, "btnDelete");
                });

                Assert.Equal("网口打印", ioType);
                Assert.Equal(new[] { "是否删除打印机：“传菜打印机”吗？" }, ui.Messages);
                // The three counts are summed, and count(*) is bigint, so the result is compared
                // with 0L.
                Assert.Equal(0L, Scalar("SELECT (SELECT count(*) FROM \"Printers\" WHERE \"Id\"=@p0) + (SELECT count(*) FROM \"Production_FoodPrinterSettings\" WHERE \"PrinterId\"=@p0)"
                    + " + (SELECT count(*) FROM \"Production_NewPrinterGroupDetails\" WHERE \"PrinterId\"=@p0)", first));
                // The grid is reloaded after the delete and shows six rows.
                Assert.Equal(6, Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "dgvPrinters").RowCount);
            }
        }

        [Fact]
        public void PrinterFormOpensTheNetworkTestThatPingsThePrinter()
        {
            string text = null;
            // The stopwatch caps the wait at 30 seconds, so the test still finishes if the ping
            // summary never appears.
            Stopwatch watch = Stopwatch.StartNew();
            using (Ui ui = new Ui())
            using (Timer poll = new Timer { Interval = 200 })
            {
                // A WinForms timer ticks on the UI thread inside ShowDialog's message loop. It
                // takes the test window's text once the summary line appears or the time runs out,
                // then closes that window.
                poll.Tick += (s, e) =>
                {
                    FrmNetPrinterTest test = Application.OpenForms.OfType<FrmNetPrinterTest>().FirstOrDefault();
                    if (test != null && (Ui.Get<RichTextBox>(test, "richtxtShow").Text.Contains("畅通率") || watch.ElapsedMilliseconds > 30000))
                    {
                        poll.Stop();
                        text = Ui.Get<RichTextBox>(test, "richtxtShow").Text;
                        test.Close();
                    }
                };
                poll.Start();
                FrmPrintersSetting form = new FrmPrintersSetting { OpenFormFlag = EnumOpenFormFlag.Modify, RowPrinter = new NewProductionClass().GetPrinters().FindById(HotPrinter) };
                // btnTest opens FrmNetPrinterTest from inside the settings form; once that window
                // is closed, Ui.ShowDialog closes the settings form.
                ui.ShowDialog(form, () => Ui.Click(form, "btnTest"));
            }

            Assert.Contains("来自 127.0.0.1 的回复", text);
            Assert.Contains("畅通率 = 100%", text);
        }
    }
}
