/*
 * A preview control for the consume bill. On load it chooses the 58 or 80 template name from
 * FileName and hooks a PrintDocument to the preview control. The page handler then reads that
 * template from Meal_SaveModel and draws it. Items are drawn with their stored ItemText, except
 * t_head, which shows the hotel name, so the preview shows the layout rather than a real bill.
 * FileName has to be set before the control loads, because the template name is chosen only in the
 * Load handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL.MealDAL;
using Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;

namespace Obneza.Meal
{
#region 消费单
    /// <summary>
    /// 消费单预览
    /// </summary>
    public class UserCheckOutBill : DevExpress.XtraEditors.XtraUserControl
    {
        #region Field
        private string mbillName = string.Empty;
        private bool mIsKitchen;
        /// <summary>
        /// 获取或是设置是否是厨订单
        /// </summary>
        public bool IsKitchen
        {
            get { return mIsKitchen; }
            set { mIsKitchen = value; }
        }

        private string mFileName = string.Empty;
        /// <summary>
        /// 单据类型：ConsumeBill58 为 58 消费单，其它为 80 消费单
        /// </summary>
        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }
        #endregion

        public UserCheckOutBill()
        {
            InitializeComponent();
        }

        #region 加载
        private void UserCheckOutBill_Load(object sender, EventArgs e)
        {
            // Any other FileName, including the empty default, selects 消费单80.
            mbillName = mFileName == "ConsumeBill58" ? "消费单58" : "消费单80";
            PrintDocument pdc = new PrintDocument();
            // PaperSize takes hundredths of an inch, so this page is 5 × 5 inches.
            pdc.DefaultPageSettings.PaperSize = new PaperSize("Custum", 500, 500);
            pdc.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
            printPreviewControl1.Document = pdc;
            // This makes the control build its pages again, which runs PrintDocument_PrintPage.
            printPreviewControl1.InvalidatePreview();
        }
        #endregion

        #region 绘制模板
        /// <summary>
        /// 表头不动，明细排在表头下，汇总排在明细下；线画到最宽的项；t_head 为酒店名称
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The template is read from the database again each time a page is rendered.
            NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT = new Meal_SaveModelTableAdapter().GetDataByModelName(mbillName, "ConsumeBill");
            decimal gFormWidth = 0;
            decimal mHeaderMaxHeight = 0;
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in mPrintModelDT)
            {
                // Lines are excluded, so they do not set the width they are drawn to. An item at
                // ItemX 10 with width 180 makes the width at least 190.
                if (!sRow.IsLine && gFormWidth < sRow.ItemX + sRow.ItemWidth)
                    gFormWidth = sRow.ItemX + sRow.ItemWidth;
                if (sRow.AreaType == "Header" && sRow.ItemY + sRow.ItemHeight > mHeaderMaxHeight)
                    mHeaderMaxHeight = sRow.ItemY + sRow.ItemHeight;
            }
            // Starting at the header bottom keeps Summary items below the header even when the
            // template has no Detail items.
            decimal mDetailMaxHeight = mHeaderMaxHeight;
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in mPrintModelDT)
            {
                // Detail Y values are relative to the header bottom. With the header ending at 60,
                // a Detail item at ItemY 5 and height 20 ends at 85.
                if (sRow.AreaType == "Detail" && mHeaderMaxHeight + sRow.ItemY + sRow.ItemHeight > mDetailMaxHeight)
                    mDetailMaxHeight = mHeaderMaxHeight + sRow.ItemY + sRow.ItemHeight;
            }
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in mPrintModelDT)
            {
                // Header items are drawn as placed. Detail items move down by the header bottom,
                // and Summary items by the detail bottom. Any other area type is not shifted.
                float y = (float)(sRow.ItemY + (sRow.AreaType == "Detail" ? mHeaderMaxHeight : sRow.AreaType == "Summary" ? mDetailMaxHeight : 0));
                if (sRow.IsLine)
                {
                    // A line runs from its own X to the widest item's right edge. Its width and
                    // height are not used.
                    e.Graphics.DrawLine(new Pen(Color.Black, 2), (float)sRow.ItemX, y, (float)gFormWidth, y);
                    continue;
                }
                StringFormat sFormat = new StringFormat();
                // 2 centres the text, 1 aligns it right (Far), and any other value aligns it left.
                sFormat.Alignment = sRow.ItemAlignment == "2" ? StringAlignment.Center : sRow.ItemAlignment == "1" ? StringAlignment.Far : StringAlignment.Near;
                // A negative stored size is used as its magnitude. A size of 0 or an unknown font
                // name makes the constructors throw ArgumentException.
                Font sFont = new Font(new FontFamily(sRow.ItemFont), (float)Math.Abs(sRow.ItemFontSize));
                string sText = sRow.ItemName == "t_head" ? TalvoZoEnvironment.HotelBaseInfo.HotelName : sRow.ItemText;
                e.Graphics.DrawString(sText, sFont, Brushes.Black, new RectangleF((float)sRow.ItemX, y, (float)sRow.ItemWidth, (float)sRow.ItemHeight), sFormat);
            }
        }
        #endregion

        #region 设计器生成的代码
        private IContainer components = null;
        private PrintPreviewControl printPreviewControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.printPreviewControl1 = new PrintPreviewControl();
            this.SuspendLayout();
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.BackColor = Color.White;
            this.printPreviewControl1.Location = new Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new Size(382, 541);
            this.printPreviewControl1.TabIndex = 1;
            // 
            // UserCheckOutBill
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.printPreviewControl1);
            this.Name = "UserCheckOutBill";
            this.Size = new Size(412, 541);
            this.Load += new System.EventHandler(this.UserCheckOutBill_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
#endregion
}
