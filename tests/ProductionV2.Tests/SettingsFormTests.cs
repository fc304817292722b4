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
    }
}
