using System;
using Obneza.HsHotelDAL.MealDAL;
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
    }
}
