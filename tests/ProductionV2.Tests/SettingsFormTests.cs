using System;
using System.Data;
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
            using (Ui ui = new Ui())
            {
                FrmSpecialTables form = new FrmSpecialTables();
                form.TableIdlist.Add(Hall2);

                var result = ui.ShowDialog(form, () =>
                {
                    Ui.Click(form, "btnTableAdd");
                    Ui.Click(form, "btnOK");
                });

                Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
                Assert.Equal(new[] { "A02", "A01" }, new[] { form.ReturnDTTables[0].DiningTableNo, form.ReturnDTTables[1].DiningTableNo });
            }
        }

        [Fact]
        public void SpecialFoodsLeavesOutTheCheckedTypesFiltersByTypeAndReturnsTheChosenFoods()
        {
            using (Ui ui = new Ui())
            {
                FrmSpecialFoods form = new FrmSpecialFoods();
                form.FoodTypeList.Add(HotDishes);
                form.FoodIdList.Add(Cucumber);

                var result = ui.ShowDialog(form, () =>
                {
                    Ui.Get<DevExpress.XtraEditors.GridLookUpEdit>(form, "txtFoodTypes").EditValue = "03";
                    Ui.Click(form, "btnFoodsAdd");
                    Ui.Click(form, "btnOK");
                });

                Assert.Equal(System.Windows.Forms.DialogResult.OK, result);
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "啤酒", "拍黄瓜" }, new[] { form.ReturnDTFoods[0].FoodName, form.ReturnDTFoods[1].FoodName });
            }
        }

        private static Guid AddPrinter(string name)
        {
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO \"Printers\" (\"Id\",\"PrinterName\",\"PrinterIOType\",\"BrandAndType\",\"driverName\",\"portName\",\"portRate\",\"NETIP\")"
                + " VALUES (@p0,@p1,'NET','佳博58系列','','','','127.0.0.1')", id, name);
            return id;
        }

        private static string[] Checked(Form form, string listView)
        {
            return Ui.Get<ListView>(form, listView).CheckedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Makes a group of every printer through the group form: the tables of the given areas, the given dish types, kitchen slip on 80 mm.
        /// </summary>
        private static FrmPrinterGroupSetting NewGroup(Ui ui, string name, int[] areas, int[] types)
        {
            FrmPrinterGroupSetting form = new FrmPrinterGroupSetting { OpenFormFlag = EnumOpenFormFlag.Create, mPrinterDT = new NewProductionClass().GetPrinters() };
            ui.OnShown<FrmSelectPrinters>(f =>
            {
                Ui.Click(f, "btnPrinterAddAll");
                Ui.Click(f, "btnOK");
            });
            ui.ShowDialog(form, () =>
            {
                Ui.Click(form, "btnOK");
                Ui.Get<TextEdit>(form, "txtPrinterGroupName").Text = name;
                Ui.Click(form, "btnOK");
                Ui.Click(form, "btnSelectPrinters");
                Array.ForEach(areas, i => Ui.Get<ListView>(form, "lvKitchenTables").Items[i].Checked = true);
                Array.ForEach(types, i => Ui.Get<ListView>(form, "lvKitchenFoodTypes").Items[i].Checked = true);
                Ui.Get<ComboBoxEdit>(form, "comboxKitchenFoodProduction").SelectedIndex = 2;
                Ui.Click(form, "btnOK");
            });
            return form;
        }

        private static FrmPrinterGroupSetting Reopen(Ui ui, string name)
        {
            NewProductionDataSet.PrintersDataTable printers = new NewProductionClass().GetPrinters();
            FrmPrinterGroupSetting form = new FrmPrinterGroupSetting { OpenFormFlag = EnumOpenFormFlag.Modify, mPrinterDT = printers };
            form.RowPrinter = printers.First(p => p.PrinterName == name);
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

                Assert.Equal(new[] { "打印机组名称不允许为空", "打印机组中必须包含至少一个打印机", "原打印机设置将被打印机组设置取代，是否继续？", "保存成功" }, ui.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form = Reopen(ui, "凉菜组");
                Assert.Equal(new[] { "凉菜打印机", "热菜打印机" }, Ui.Get<ListView>(form, "lvPrinters").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "大厅" }, Checked(form, "lvKitchenTables"));
                Assert.Equal(new[] { "凉菜" }, Checked(form, "lvKitchenFoodTypes"));
                Assert.False(Ui.Get<CheckBox>(form, "cbKitchenAllTables").Checked);
                Assert.Equal("厨房分单80", Ui.Get<ComboBoxEdit>(form, "comboxKitchenFoodProduction").Text);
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

                Assert.Equal(Guid.Empty, Scalar("SELECT a.\"DiningAreaId\" FROM \"Production_FoodPrinterSettings_DiningAreas\" a JOIN \"Printers\" p ON p.\"Id\"=a.\"PrinterId\" WHERE p.\"PrinterName\"='凉菜组'"));
                Assert.True(Ui.Get<CheckBox>(Reopen(ui, "凉菜组"), "cbKitchenAllTables").Checked);
            }
            Sql("DELETE FROM \"Production_FoodPrinterSettings\" WHERE \"PrinterId\"=@p0", HotPrinter);
            Pos.Message(Hall2, "Place", Pos.Order(Hall2, Cucumber, Chicken));
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Cucumber));
            ResolveTests.Resolve();
            Assert.Equal("凉菜打印机|A02|拍黄瓜,热菜打印机|A01|拍黄瓜", Scalar("SELECT string_agg(\"ExecuteJobPrinter\" || '|' || \"DiningTableNo\" || '|' || \"FoodNames\", ',' ORDER BY \"No\") FROM \"PrintTask\""));
        }
    }
}
