/*
 * Shows a kitchen print form's settings next to a live preview of its layout template, and writes
 * the edited settings back. On Load, the form name the caller set through Printfilename is mapped
 * to an internal form key. That key finds a row in the caller-supplied DTfoodprintsetting table,
 * and the row's template name and title fill the controls. DrawPrintBill attaches a PrintDocument
 * to the preview control; each page render reloads the template rows by name, stacks the Header,
 * Detail and Summary areas, and draws each row as a line, a Code 128 barcode or text. Choosing a
 * template or confirming a title redraws the preview, and saving copies the controls into the same
 * settings row and passes it to the business layer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.CommonBase;
using System.Drawing.Printing;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;
using ZXing;
using ZXing.Common;

namespace Obneza.Meal.ProductionV2
{
    public partial class UserKitPrintModel : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// 返回当前菜式打印设置的row
        /// </summary>
        private NewProductionDataSet.Production_FoodPrintOrderFormSettingsRow mFoodPrinterSettingRow;
        /// <summary>
        /// 菜始打印设置列表
        /// </summary>
        public NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable DTfoodprintsetting
        {
            // Assign this before the control loads, because the Load handler searches this table;
            // the default empty table finds no row, which leaves the controls unfilled.
            set
            {
                mDTfoodprintsetting = value;
            }
            get
            {
                return mDTfoodprintsetting;
            }
        }

        /// <summary>
        /// 业务层处理
        /// </summary>
        private NewProductionClass mProductionClass = new NewProductionClass();
        /// <summary>
        /// Starts as an empty table, so FindByOrderFormName returns null unless the caller replaced
        /// it through DTfoodprintsetting.
        /// </summary>
        private NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable mDTfoodprintsetting = new NewProductionDataSet.Production_FoodPrintOrderFormSettingsDataTable();
        /// <summary>
        /// 默认打印单名称
        /// </summary>
        private string mOrderFoodName;
        private string AppName = string.Empty;
        /// <summary>
        /// Refilled from the database on every page render, so the ItemY shifts made while drawing
        /// never carry over into the next render.
        /// </summary>
        private NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT;


        /// <summary>
        /// 菜式打印机
        /// </summary>
        public string Printfilename
        {
            // Must be set before Load; createPrintFileName and the label check in
            // SetFoodPrintOrderForm both read the stored value.
            set
            {
                this.mprintfilename = value;
            }
            get
            {
                return this.mprintfilename;
            }
        }
        private string mprintfilename = string.Empty;
        /// <summary>
        /// Template name used to load layout rows; it comes from the settings row on load and is
        /// replaced when a different template is chosen.
        /// </summary>
        private string mbillName = string.Empty;

        /// <summary>
        /// Title drawn in place of any template item named captainname; it changes only through the
        /// header confirm button, not by typing alone.
        /// </summary>
        private string mBillTitle = string.Empty;
        /// <summary>
        /// 构造
        /// </summary>
        public UserKitPrintModel()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 加载默认菜式对应的打印数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserKitPrintModel_Load(object sender, EventArgs e)
        {
            #region 获取设置界面的数据
            // The argument is not used for the lookup; the mapping reads mprintfilename directly,
            // and an unknown name yields an empty key.
            string mFileName = createPrintFileName(mprintfilename);
            this.mFoodPrinterSettingRow = mDTfoodprintsetting.FindByOrderFormName(mFileName);

            // When no row matches, mbillName stays empty, so the preview loads the template for an
            // empty name.
            if (this.mFoodPrinterSettingRow != null)
            {
                this.mbillName = this.mFoodPrinterSettingRow.BillName;
                this.mBillTitle = this.mFoodPrinterSettingRow.BillTitle;
            }
            // Controls are filled before the preview is drawn; SetFoodPrintOrderForm returns at
            // once when no row was found.
            this.SetFoodPrintOrderForm();
            #endregion
            this.DrawPrintBill();
        }

        /// <summary>
        /// 素材模型绘制预览界面
        /// </summary>
        private void DrawPrintBill()
        {
            System.Drawing.Printing.PrintDocument myDoc = new PrintDocument();
            // PaperSize takes hundredths of an inch, so the preview page is 300 by 300 of those
            // units.
            myDoc.DefaultPageSettings.PaperSize = new PaperSize("Custum", 300, 300);
            myDoc.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            printPreviewControl1.Document = myDoc;
            // Invalidating makes the preview control regenerate its pages, which raises PrintPage
            // and draws the template.
            printPreviewControl1.InvalidatePreview();
        }
        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Loads the rows of the current template of type CookBill; any database or drawing
                // error is caught below and shown as a message rather than thrown out of the print
                // callback.
                mPrintModelDT = new Meal_SaveModelTableAdapter().GetDataByModelName(this.mbillName, "CookBill");
                // Rightmost edge (ItemX + ItemWidth) over all non-line items; DrawALine uses it to
                // end separator lines.
                decimal MaxModelWidth = 0;
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in mPrintModelDT)
                {
                    if (!Modelrow.IsLine)
                    {
                        if (MaxModelWidth < Modelrow.ItemX + Modelrow.ItemWidth)
                            MaxModelWidth = Modelrow.ItemX + Modelrow.ItemWidth;

                    }
                }
                // Template Y values are relative to their own area, so the header's lowest bottom
                // edge becomes the offset for the areas below it.
                decimal tempHeaderMaxY = 0;
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in this.mPrintModelDT)
                {
                    if (Modelrow.AreaType == "Header" && (Modelrow.ItemY + Modelrow.ItemHeight > tempHeaderMaxY))
                    {
                        tempHeaderMaxY = Modelrow.ItemY + Modelrow.ItemHeight;

                    }
                }
                // Shifts every non-Header row, Summary rows included, down by the header height.
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in this.mPrintModelDT)
                {
                    if (Modelrow.AreaType != "Header")
                    {
                        Modelrow.ItemY += tempHeaderMaxY;
                    }
                }
                // Taken after the shift, so this is the Detail area's absolute bottom edge on the
                // page.
                decimal tempDetailMaxY = 0;
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in this.mPrintModelDT)
                {
                    if (Modelrow.AreaType == "Detail" && (Modelrow.ItemY + Modelrow.ItemHeight > tempDetailMaxY))
                    {
                        tempDetailMaxY = Modelrow.ItemY + Modelrow.ItemHeight;

                    }
                }
                // The detail bottom already includes the header height, so the earlier header
                // shift is taken back out. Example: header bottom 40, a detail row at 10 with
                // height 20 gives detail bottom 70; a summary row at 5 becomes 5+40=45, then
                // 45+70=115, then 115-40=75, which is 5 below the detail area.
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in this.mPrintModelDT)
                {
                    if (Modelrow.AreaType == "Summary")
                    {
                        Modelrow.ItemY += tempDetailMaxY;
                        Modelrow.ItemY -= tempHeaderMaxY;
                    }
                }
                // Running extra height from wrapped text; rows drawn later in table order are
                // pushed down by it, and earlier rows are not.
                float mAddHeight = 0;
                foreach (NewProductionDataSet.Meal_SaveModelRow Modelrow in this.mPrintModelDT)
                {
                    // Rows are drawn in table order, and the order matters because DrawAText can
                    // grow mAddHeight for the rows that follow.
                    if (Modelrow.IsLine)
                    {
                        DrawALine(Modelrow, e, ref mAddHeight, (float)MaxModelWidth);
                    }
                    else if (Modelrow.ItemName == "tiaoma")
                    {
                        DrawABarCode(Modelrow, e, ref mAddHeight);
                    }
                    else
                        DrawAText(Modelrow, e, ref mAddHeight);
                }
            }
            catch (Exception exp)
            {
                HotelMessageBox.ShowErrMessage("绘制单据失败，原因：" + exp.Message);
            }
        }
        /// <summary>
        /// 绘制模型文字
        /// </summary>
        /// <param name="StringRow"></param>
        /// <param name="e"></param>
        /// <param name="mAddHeight"></param>
        private void DrawAText(NewProductionDataSet.Meal_SaveModelRow StringRow, PrintPageEventArgs e, ref float mAddHeight)
        {
            string MyString = StringRow.ItemText;
            // An item with this name always shows the current title in place of its template text.
            if (StringRow.ItemName == "captainname")
                MyString = this.mBillTitle;

            float mZoom = 1f;
            float itemWidth = (float)StringRow.ItemWidth / mZoom;
            // A negative stored font size is used as its absolute value; for example, -12 draws at
            // 12.
            float tempFontSize = StringRow.ItemFontSize < 0 ? (float)-StringRow.ItemFontSize : (float)StringRow.ItemFontSize;
            FontFamily MyFontFamily = new FontFamily(StringRow.ItemFont);
            Font MyFontDataInt = new Font(MyFontFamily, tempFontSize);
            //测量固定的高宽字符而不是换行的
            SizeF stringsize = e.Graphics.MeasureString(MyString, MyFontDataInt);
            StringFormat itemStringFormat = new StringFormat();
            // Alignment codes: "2" centres, "1" right-aligns within the rectangle, and any other
            // value left-aligns.
            if (StringRow.ItemAlignment == "2")
            {
                itemStringFormat.Alignment = StringAlignment.Center;
            }
            else if (StringRow.ItemAlignment == "1")
            {
                itemStringFormat.Alignment = StringAlignment.Far;
            }
            else
                itemStringFormat.Alignment = StringAlignment.Near;
            // Only these four item names may wrap; every other text is clipped to its template
            // rectangle.
            if (StringRow.ItemName == "RepeateTxt" || StringRow.ItemName == "orderfoodcatalog" || StringRow.ItemName == "beizhu" || StringRow.ItemName == "zhengzhuobeizhu")
            {
                if (stringsize.Width > itemWidth)
                {
                    string mNewString = MyString;
                    MyString = "";
                    SizeF tempize = new SizeF();
                    // Builds the string one character at a time, measuring the text so far plus
                    // the next character, and inserts a CRLF before any character that would
                    // exceed the item width.
                    while (mNewString.Length > 0)
                    {
                        tempize = e.Graphics.MeasureString(MyString + mNewString.Substring(0, 1), MyFontDataInt);
                        if (tempize.Width > itemWidth)
                            MyString = MyString + "\r\n" + mNewString.Substring(0, 1);
                        else
                            MyString += mNewString.Substring(0, 1);
                        if (mNewString.Length > 1)
                            mNewString = mNewString.Substring(1);
                        else
                            mNewString = "";
                    }
                }
            }
            // Wrapping items use the measured size of the wrapped text, so their rectangle can
            // grow taller than the template height.
            if (StringRow.ItemName == "RepeateTxt" || StringRow.ItemName == "orderfoodcatalog" || StringRow.ItemName == "beizhu" || StringRow.ItemName == "zhengzhuobeizhu")
                stringsize = e.Graphics.MeasureString(MyString, MyFontDataInt);
            else
                stringsize = new SizeF((float)StringRow.ItemWidth / mZoom, (float)StringRow.ItemHeight / mZoom);

            // X and Y come from the template; mAddHeight adds the extra height of earlier wrapped
            // items.
            PointF itemPointF = new PointF((float)StringRow.ItemX / mZoom, mAddHeight + (float)StringRow.ItemY / mZoom);
            RectangleF rect = new RectangleF(itemPointF, stringsize);
            e.Graphics.DrawString(MyString, MyFontDataInt, Brushes.Black, rect, itemStringFormat);
            // Adds only the growth beyond the template height. Example: a 20-high item measured at
            // 52 after wrapping adds 32 to every later row.
            if (StringRow.ItemName == "RepeateTxt" || StringRow.ItemName == "orderfoodcatalog" || StringRow.ItemName == "beizhu" || StringRow.ItemName == "zhengzhuobeizhu")
                mAddHeight = mAddHeight + (stringsize.Height - ((float)StringRow.ItemHeight / mZoom));
            itemStringFormat.Dispose();
            MyFontDataInt.Dispose();
            MyFontFamily.Dispose();
        }
        /// <summary>
        /// 绘制分割线
        /// </summary>
        /// <param name="sRow"></param>
        /// <param name="e"></param>
        /// <param name="mAddHeight"></param>
        /// <param name="mMaxWidth"></param>
        private void DrawALine(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight, float mMaxWidth)
        {
            Pen pn = new Pen(Color.Black, 2);
            // The line starts at ItemX and ends at mMaxWidth minus ItemX, so it is inset by the
            // same amount at both ends; the template's Y and the running extra height set its
            // vertical position.
            e.Graphics.DrawLine(pn, (float)sRow.ItemX, (float)sRow.ItemY + mAddHeight, mMaxWidth - (float)sRow.ItemX, (float)sRow.ItemY + mAddHeight);
            pn.Dispose();
        }
        /// <summary>
        /// 绘制条形码
        /// </summary>
        /// <param name="sRow"></param>
        /// <param name="e"></param>
        /// <param name="mAddHeight"></param>
        private void DrawABarCode(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight)
        {
            // Asterisks are removed from the template text before encoding.
            string barstring = sRow.ItemText.Replace("*", "");
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            // The bitmap is rendered at 800 by 80 pixels with a margin of 20, then scaled into the
            // item's rectangle when drawn.
            EncodingOptions options = new EncodingOptions()
            {
                Width = 800,
                Height = 80,
                Margin = 20
            };
            writer.Options = options;
            Bitmap bc = writer.Write(barstring);
            // Drawn stretched to ItemWidth by ItemHeight, and offset by mAddHeight like text, but
            // a barcode never adds to mAddHeight itself.
            e.Graphics.DrawImage(bc, (float)sRow.ItemX, mAddHeight + (float)sRow.ItemY, (float)sRow.ItemWidth, (float)sRow.ItemHeight);
            bc.Dispose();
        }

        /// <summary>
        /// 打印机模具对应
        /// </summary>
        /// <param name="name"></param>
        private string createPrintFileName(string name)
        {
            // Stays empty when the name matches no case below, and the caller then gets an empty
            // key.
            string FileName = "";
            // Each block checks for a form-type substring, then matches the exact name; the suffix
            // 58, 76 or 80 is copied into the key, and 标签 maps to 40X20. For example, 厨房分单80 gives
            // KitchenFoodProduction80.
            if (mprintfilename.Contains("前台划菜单"))
            {
                switch (mprintfilename)
                {

                    case "前台划菜单58":
                        {
                            FileName = "BarSwipeFood58";
                            break;
                        }

                    case "前台划菜单76":
                        {
                            FileName = "BarSwipeFood76";
                            break;
                        }

                    case "前台划菜单80":
                        {
                            FileName = "BarSwipeFood80";
                            break;
                        }

                    case "前台划菜单标签":
                        {
                            FileName = "BarSwipeFood40X20";
                            break;
                        }

                }

            }
            if (mprintfilename.Contains("厨房划菜单"))
            {
                switch (mprintfilename)
                {

                    case "厨房划菜单58":
                        {
                            FileName = "KitchenSwipeFood58";
                            break;
                        }

                    case "厨房划菜单76":
                        {
                            FileName = "KitchenSwipeFood76";
                            break;
                        }

                    case "厨房划菜单80":
                        {
                            FileName = "KitchenSwipeFood80";
                            break;
                        }

                    case "厨房划菜单标签":
                        {
                            FileName = "KitchenSwipeFood40X20";
                            break;
                        }

                }
            }
            if (mprintfilename.Contains("厨房分单"))
            {
                switch (mprintfilename)
                {

                    case "厨房分单58":
                        {
                            FileName = "KitchenFoodProduction58";
                            break;
                        }

                    case "厨房分单76":
                        {
                            FileName = "KitchenFoodProduction76";
                            break;
                        }

                    case "厨房分单80":
                        {
                            FileName = "KitchenFoodProduction80";
                            break;
                        }

                    case "厨房分单标签":
                        {
                            FileName = "KitchenFoodProduction40X20";
                            break;
                        }

                }
            }
            if (mprintfilename.Contains("备份单"))
            {
                switch (mprintfilename)
                {

                    case "备份单58":
                        {
                            FileName = "BackupForm58";
                            break;
                        }

                    case "备份单76":
                        {
                            FileName = "BackupForm76";
                            break;
                        }

                    case "备份单80":
                        {
                            FileName = "BackupForm80";
                            break;
                        }

                    case "备份单标签":
                        {
                            FileName = "BackupForm40X20";
                            break;
                        }

                }
            }
            if (mprintfilename.Contains("其它单"))
            {
                switch (mprintfilename)
                {

                    case "其它单58":
                        {
                            FileName = "OtherForm58";
                            break;
                        }

                    case "其它单76":
                        {
                            FileName = "OtherForm76";
                            break;
                        }

                    case "其它单80":
                        {
                            FileName = "OtherForm80";
                            break;
                        }

                    case "其它单标签":
                        {
                            FileName = "OtherForm40X20";
                            break;
                        }

                }
            }
            // Names that contain a type word but miss every exact case, such as one with another
            // suffix, also return an empty string.
            return FileName;
        }

        /// <summary>
        /// 设置当前菜式的打印设置
        /// </summary>
        private void SetFoodPrintOrderForm()
        {
            // Without a settings row the controls keep their designer defaults.
            if (this.mFoodPrinterSettingRow == null) { return; }
            // PrintMode 2 selects the second combo item (多菜一单) and shows the split-by-category
            // option; any other value selects the first item and hides it.
            if (this.mFoodPrinterSettingRow.PrintMode == 2)
            {
                this.cbPrintMode.SelectedIndex = 1;
                this.cbSplitByFoodType.Visible = true;
                this.cbSplitByFoodType.Checked = this.mFoodPrinterSettingRow.IsSplitByFoodType;
            }
            else
            {
                this.cbPrintMode.SelectedIndex = 0;
                this.cbSplitByFoodType.Visible = false;
                this.cbSplitByFoodType.Checked = this.mFoodPrinterSettingRow.IsSplitByFoodType;
            }
            // Label forms always get the first print mode with the combo disabled, overriding the
            // stored PrintMode.
            if (mprintfilename.Contains("标签"))
            {
                this.cbPrintMode.SelectedIndex = 0;
                this.cbSplitByFoodType.Visible = false;
                this.cbPrintMode.Enabled = false;
            }
            this.cbNotPrintReturnSuitFood.Checked = this.mFoodPrinterSettingRow.IsNotPrintReturnSuitFood;
            this.cbHurryFoodReprint.Checked = this.mFoodPrinterSettingRow.IsHurryFoodReprint;
            this.cbChangeTableReprint.Checked = this.mFoodPrinterSettingRow.IsChangeTableReprint;
            // This flag column can be null, so it is checked first; a null value shows as
            // unchecked.
            this.cbServingFoodReprint.Checked = !this.mFoodPrinterSettingRow.IsIsServingFoodReprintNull() && this.mFoodPrinterSettingRow.IsServingFoodReprint;
            this.cbNotPrintServing.Checked = this.mFoodPrinterSettingRow.IsNotPrintServing;

            // Only fills the text box; mBillTitle was already set from the same row during Load.
            this.txtHeaderText.Text = this.mFoodPrinterSettingRow.BillTitle;
        }

        private void btnSelectMode_Click(object sender, EventArgs e)
        {
            frmSelectDwModeV2 form = new frmSelectDwModeV2();
            form.DwModel = this.mbillName;
            form.ShowDialog();
            // The preview is redrawn only when OK returns a template name that differs from the
            // current one.
            if (form.DialogResult == DialogResult.OK)
            {
                string tempModel = form.DwModel;
                if (tempModel != this.mbillName)
                {
                    this.mbillName = tempModel;
                    DrawPrintBill();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The controls are copied into the row first, and then the same row instance is
                // saved; if Load found no row, the first assignment throws and the catch reports a
                // failed save.
                this.setDataInDataRow();
                this.mProductionClass.SaveFoodPrintOrderFormSettings(this.mFoodPrinterSettingRow);
                HotelMessageBox.ShowInformationMessage("保存成功");
            }
            catch (Exception exp)
            {
                HotelMessageBox.ShowErrMessage("保存失败，" + exp.Message);
            }
        }

        private void setDataInDataRow()
        {
            this.mFoodPrinterSettingRow.IsHurryFoodReprint = this.cbHurryFoodReprint.Checked;
            this.mFoodPrinterSettingRow.IsChangeTableReprint = this.cbChangeTableReprint.Checked;
            this.mFoodPrinterSettingRow.IsServingFoodReprint = this.cbServingFoodReprint.Checked;
            this.mFoodPrinterSettingRow.IsNotPrintServing = this.cbNotPrintServing.Checked;
            this.mFoodPrinterSettingRow.IsNotPrintReturnSuitFood = this.cbNotPrintReturnSuitFood.Checked;
            // The key comes from createPrintFileName, which reads mprintfilename and ignores the
            // passed argument.
            this.mFoodPrinterSettingRow.OrderFormName = createPrintFileName(this.mOrderFoodName);
            // Single-dish mode stores 1 and always clears split-by-category; any other combo text
            // stores 2 and keeps the checkbox value.
            if (this.cbPrintMode.Text == "一菜一单")
            {
                this.mFoodPrinterSettingRow.PrintMode = 1;
                this.mFoodPrinterSettingRow.IsSplitByFoodType = false;
            }
            else
            {
                this.mFoodPrinterSettingRow.PrintMode = 2;
                this.mFoodPrinterSettingRow.IsSplitByFoodType = this.cbSplitByFoodType.Checked;
            }
            this.mFoodPrinterSettingRow.BillName = this.mbillName;
            // Saves mBillTitle, so header text that was typed but not confirmed with the header
            // button is not saved.
            this.mFoodPrinterSettingRow.BillTitle = this.mBillTitle;
        }

        private void btnHeaderText_Click(object sender, EventArgs e)
        {
            // Updates the title used for captainname items, then rebuilds the preview so the
            // change shows at once.
            this.mBillTitle = this.txtHeaderText.Text;
            this.DrawPrintBill();
        }
    }
}
