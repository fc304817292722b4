/*
 * Tests the kitchen-slip format editor and the advice-note preview in FrmMealPrintBillSetting. The
 * first test saves a template, a title and a print mode through the editor control, then reopens
 * the form to read them back. It then resolves an order and prints it through PrinterRig, checking
 * the slip files. The second test checks that saving keeps the stored reprint flags set. The
 * preview test swaps the document's PrintController for PageImage so that Print draws into a
 * bitmap, and Rules scans that bitmap for horizontal lines to measure how far the wrapped note
 * pushes the later rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.CommonBase;
using Obneza.Meal;
using Obneza.Meal.ProductionV2;
using Xunit;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Job 15: 打印格式 (kitchen-slip formats) and the advice-note preview, with the previews drawn through
    /// the CUPS queue run-tests.sh sets up.
    /// </summary>
    public class SlipFormatTests : DbTest
    {
        /// <summary>
        /// Draws a preview's page into a bitmap, one pixel per 0.01 inch.
        /// </summary>
        private sealed class PageImage : PrintController
        {
            /// <summary>
            /// At 0.01 inch per pixel, 500 pixels make a five-inch square; anything drawn beyond it
            /// is clipped.
            /// </summary>
            public readonly Bitmap Page = new Bitmap(500, 500);

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // Returning this Graphics makes the document draw the page into the bitmap; every
                // page draws over the same bitmap, so a multi-page document leaves only its last
                // page.
                Graphics graphics = Graphics.FromImage(Page);
                graphics.Clear(Color.White);
                return graphics;
            }
        }

        private static Bitmap Draw(PrintPreviewControl preview)
        {
            PageImage image = new PageImage();
            // Setting the controller before Print keeps the output away from any printer.
            preview.Document.PrintController = image;
            preview.Document.Print();
            return image.Page;
        }

        /// <summary>
        /// The rows where a drawn rule (a dark run of 100 pixels or more) starts, top to bottom.
        /// </summary>
        private static List<int> Rules(Bitmap page)
        {
            List<int> rules = new List<int>();
            for (int y = 0; y < page.Height; y++)
            {
                int run = 0;
                // A light pixel resets the run, and the scan of a row stops once 100 consecutive
                // dark pixels are seen.
                for (int x = 0; x < page.Width && run < 100; x++)
                {
                    run = page.GetPixel(x, y).GetBrightness() < 0.5 ? run + 1 : 0;
                }
                // A row directly under a recorded rule row is skipped, so dark rows 110 and 111
                // are counted only once, as 110.
                if (run >= 100 && !rules.Contains(y - 1))
                {
                    rules.Add(y);
                }
            }
            return rules;
        }

        private static FrmMealPrintBillSetting Open(EnumOpenFormFlag flag)
        {
            return new FrmMealPrintBillSetting { OpenFormFlag = flag };
        }

        [Fact]
        public void TheKitchenSlipsTemplateTitleAndModeAreSavedShownAgainAndPrintedWith()
        {
            string shown = null;
            using (Ui ui = new Ui())
            {
                // Registered before the form opens, so the mode picker that btnSelectMode shows
                // gets 厨房分单58 selected and confirmed.
                ui.OnShown<frmSelectDwModeV2>(select =>
                {
                    Ui.Get<ListBox>(select, "lbModels").SelectedItem = "厨房分单58";
                    Ui.Click(select, "btnOK");
                });
                FrmMealPrintBillSetting form = Open(EnumOpenFormFlag.FromProduction);
                ui.ShowDialog(form, () =>
                {
                    UserKitPrintModel editor = Ui.Get<UserKitPrintModel>(form, "userBillPrintSetV21");
                    // Read before anything changes: the editor shows the stored template, 厨房分单80.
                    shown = editor.Printfilename;
                    Ui.Click(editor, "btnSelectMode");
                    Ui.Get<TextEdit>(editor, "txtHeaderText").Text = "热菜加急";
                    Ui.Click(editor, "btnHeaderText");
                    // Index 0 reads back as 一菜一单, and the order printed below comes out as two
                    // slips with one dish each.
                    Ui.Get<ComboBoxEdit>(editor, "cbPrintMode").SelectedIndex = 0;
                    Ui.Click(editor, "btnSave");
                });
                Assert.Equal("厨房分单80", shown);
                Assert.Equal(new[] { "保存成功" }, ui.Messages);

                form = Open(EnumOpenFormFlag.FromProduction);
                ui.ShowDialog(form, () =>
                {
                    UserKitPrintModel editor = Ui.Get<UserKitPrintModel>(form, "userBillPrintSetV21");
                    shown = Ui.Field(editor, "mbillName") + "|" + Ui.Get<TextEdit>(editor, "txtHeaderText").Text + "|" + Ui.Get<ComboBoxEdit>(editor, "cbPrintMode").Text;
                });
                Assert.Equal("厨房分单58|热菜加急|一菜一单", shown);
                // Messages still holds only the first save's text, so reopening the form raised no
                // box.
                Assert.Equal(new[] { "保存成功" }, ui.Messages);
            }

            // The next order is resolved with the new settings and printed on the stand-in as the main window starts the printer.
            Pos.Message(Hall1, "Place", Pos.Order(Hall1, Chicken, Pork));
            // Resolved before the rig starts, so the print tasks already carry the new settings.
            ResolveTests.Resolve();
            string[] printed;
            using (PrinterRig rig = new PrinterRig())
            {
                rig.StandIn("热菜打印机", "佳博80系列", "127.0.0.41");
                rig.Start("热菜打印机");
                // Waits until both tasks are completed, with 60 passed as Until's limit; SlipFiles
                // then returns what arrived at that address.
                Until(() => Convert.ToInt32(Scalar("SELECT count(*) FROM \"PrintTask\" WHERE \"IsCompleted\"")) == 2, 60);
                printed = rig.SlipFiles("127.0.0.41");
            }

            Assert.Equal(2, printed.Length);
            // The first slip holds chicken without pork and the second holds pork; the slip text
            // is passed as the failure message.
            Assert.True(printed[0].Contains("热菜加急") && printed[0].Contains("宫保鸡丁") && !printed[0].Contains("鱼香肉丝"), printed[0]);
            Assert.True(printed[1].Contains("热菜加急") && printed[1].Contains("鱼香肉丝"), printed[1]);
        }

        [Fact]
        public void SavingAKitchenSlipKeepsTheReprintOptionsItHasStored()
        {
            // All four reprint flags are set true beforehand; the save below goes through the
            // editor untouched, and the final query reads the flags back.
            Sql("UPDATE \"Production_FoodPrintOrderFormSettings\" SET \"IsHurryFoodReprint\"=true, \"IsChangeTableReprint\"=true, \"IsServingFoodReprint\"=true,"
                + " \"IsNotPrintServing\"=true WHERE \"OrderFormName\"='KitchenFoodProduction80'");
            using (Ui ui = new Ui())
            {
                FrmMealPrintBillSetting form = Open(EnumOpenFormFlag.FromProduction);
                ui.ShowDialog(form, () => Ui.Click(Ui.Get<UserKitPrintModel>(form, "userBillPrintSetV21"), "btnSave"));
                Assert.Equal(new[] { "保存成功" }, ui.Messages);
            }

            // concat_ws renders PostgreSQL booleans as t and f.
            Assert.Equal("t|t|t|t", Scalar("SELECT concat_ws('|', \"IsHurryFoodReprint\", \"IsChangeTableReprint\", \"IsServingFoodReprint\", \"IsNotPrintServing\")"
                + " FROM \"Production_FoodPrintOrderFormSettings\" WHERE \"OrderFormName\"='KitchenFoodProduction80'"));
        }

        [Fact]
        public void TheAdviceNotePreviewDrawsItsTemplateAndAWrappedNotePushesOnlyTheRowsAfterIt()
        {
            // A note long enough to wrap in the 58 template.
            Sql("UPDATE \"Meal_SaveModel\" SET \"ItemText\"='请尽快上菜，客人赶时间，另外汤要热一点，米饭多加一碗，谢谢' WHERE \"ModelName\"='58通知单' AND \"ItemName\"='beizhu'");
            PrintPreviewControl preview = null;
            using (Ui ui = new Ui())
            {
                FrmMealPrintBillSetting form = Open(EnumOpenFormFlag.PrintBillPreview);
                // The preview control sits inside a user control held in a private field; it is
                // captured here and drawn after the form has closed.
                ui.ShowDialog(form, () => preview = Ui.Get<PrintPreviewControl>(Ui.Field(form, "userAdviceNoteSetv21"), "printPreviewControl1"));
                Assert.Empty(ui.Messages);
            }

            // 58通知单: the header's rule at Y 110, the header ends at 114, the note below it is 32 high.
            List<int> rules = Rules(Draw(preview));

            // Two rules: one under the header and one below the note.
            Assert.Equal(2, rules.Count);
            Assert.InRange(rules[0], 109, 110);
            // The lower bound, 114 + 32 + 20 = 166, puts the second rule below the header's end
            // plus a note pushed down by its wrapping, and 300 caps it.
            Assert.InRange(rules[1], 114 + 32 + 20, 300);
        }
    }
}
