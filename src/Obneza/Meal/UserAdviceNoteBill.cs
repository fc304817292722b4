/*
 * Previews the notice slip. On load it chooses the 80 or 58 template name from FileName and
 * attaches a PrintDocument with a fixed page size to the preview control. Each page render reloads
 * the template rows and then moves them down. Rows outside the header go below the header, and
 * summary rows go below the details. Each row is then drawn as a line, text or barcode, with a
 * running height that pushes later rows down when text wraps.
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
#region 通知单
    /// <summary>
    /// 通知单-80
    /// </summary>
    public class UserAdviceNoteBill : DevExpress.XtraEditors.XtraUserControl
    {
        private string AppName = string.Empty;
        #region Field
        private string mOrderFoodName;
        private string mprintfilename = string.Empty;
        public string Printfilename
        {
            get { return mprintfilename; }
            set { mprintfilename = value; }
        }
        //判断是否是厨模板 厨宴 厨单
        private string mbillName = string.Empty;
        private string mBillTitle = string.Empty;
        #endregion

        #region  打印数据源
        //数据源  打印模板
        private NewProductionDataSet.Meal_SaveModelDataTable mPrintModelDT;

        private bool mIsKitchen;
        /// <summary>
        /// 获取或是设置是否是厨订单
        /// </summary>
        public bool IsKitchen
        {
            get { return mIsKitchen; }
            set { mIsKitchen = value; }
        }

        /// <summary>
        /// Selects the template. It must be set before Load runs to have any effect.
        /// </summary>
        private string mFileName = string.Empty;
        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }
        #endregion
        public UserAdviceNoteBill()
        {
            InitializeComponent();
        }

        #region 加载

        private void UserAdviceNoteBill_Load(object sender, System.EventArgs e)
        {
            #region 单据类型
            // The 80 template is the default. Only an exact FileName of "AdviceNoteBill58"
            // switches to the 58 template.
            mbillName = "80通知单"; //订单 
            //2打印单据

            if (mFileName == "AdviceNoteBill58")
            {
                mbillName = "58通知单";
            }
            mBillTitle = "通知单";
            #endregion
            DrawPrintBill();
        }

        // 绘制
        private void DrawPrintBill()
        {
            //打印
            PrintDocument pdc = new PrintDocument();
            // PaperSize is measured in hundredths of an inch, so the page is 5 by 5 inches.
            pdc.DefaultPageSettings.PaperSize = new PaperSize("Custum", 500, 500);
            pdc.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
            printPreviewControl1.Document = pdc;
            // Invalidating the preview makes the control render again, which raises PrintPage and
            // reloads the template.
            printPreviewControl1.InvalidatePreview();
        }
        #endregion

        #region 打印订单
        /// <summary>
        /// 将新的订单Print页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            //读取信息
            mPrintModelDT = new Meal_SaveModelTableAdapter().GetDataByModelName(mbillName, "AdviceNoteBill");

            #region 按行操作，调整行的位置
            //第1行 频道列**********************************
            decimal gFormWidth = 0;//表头占有的宽度 
            // The rows are fetched fresh on every render, and that matters. The loops below add
            // offsets to ItemY in place, so reusing the table would shift the items again on each
            // render.
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in mPrintModelDT)
            {
                // The width is the furthest right edge of any non-line row, and lines are drawn
                // out to it. For example, rows at X 10 width 200 and X 50 width 180 give 230.
                if (!sRow.IsLine && gFormWidth < sRow.ItemX + sRow.ItemWidth)
                {
                    gFormWidth = sRow.ItemX + sRow.ItemWidth;
                }
            }

            //2 替换 Header-过程打印的区域  
            decimal mHeaderMaxHeight = 0;
            foreach (var item in mPrintModelDT)
            {
                // The header height is the lowest bottom edge among the Header rows.
                if (item.AreaType == "Header" && item.ItemY + item.ItemHeight > mHeaderMaxHeight)
                {
                    mHeaderMaxHeight = item.ItemY + item.ItemHeight;
                }
            }
            // Every non-header row, summary rows included, moves down by the header height. For
            // example, with a header bottom of 40, a detail row at Y 5 moves to 45.
            foreach (var item in mPrintModelDT)
            {
                if (item.AreaType != "Header")
                    item.ItemY = mHeaderMaxHeight + item.ItemY;
            }

            //3 替换 Detail-过程打印的区域  
            decimal mDetailMaxHeight = 0;
            // This runs after the header shift, so it measures the detail bottom in final page
            // positions.
            foreach (var item in mPrintModelDT)
            {
                //Detail 有可能会换行，自动加高了，取最大值
                if (item.AreaType == "Detail" && item.ItemY + item.ItemHeight > mDetailMaxHeight)
                {
                    mDetailMaxHeight = item.ItemY + item.ItemHeight;
                }
            }
            foreach (var item in mPrintModelDT)
            {
                // Summary rows already carry the header offset, so it is taken off once and the
                // detail bottom is added. Example: header 40, detail bottom 120, summary Y 10 → 50
                // after the first shift → 120+50−40 = 130, which is 10 below the details.
                if (item.AreaType == "Summary")
                    item.ItemY = mDetailMaxHeight + item.ItemY - mHeaderMaxHeight;
            }
            #endregion

            // Collects the extra height from wrapped text. Rows are drawn in table order, so only
            // the rows after a wrapped item move down.
            float mAddHeight = 0;
            foreach (NewProductionDataSet.Meal_SaveModelRow sRow in mPrintModelDT)
            {
                //这里控制打印的样式
                if (sRow.IsLine)
                    DrawALine(sRow, e, (float)gFormWidth, ref mAddHeight);
                else if (sRow.ItemName == "tiaoma")
                    DrawABarCode(sRow, e, ref mAddHeight);
                else
                    DrawAText(sRow, e, ref mAddHeight);
            }
        }

        /// <summary>
        ///  将某一行画上去
        /// </summary>

        private void DrawAText(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight)
        {
            string sText = sRow.ItemText;
            // The t_head item shows the hotel name instead of the template text.
            if (sRow.ItemName == "t_head")
                sText = TalvoZoEnvironment.HotelBaseInfo.HotelName;

            float fZoom = 1;  //缩放因子            

            float fMaxWidth = (float)sRow.ItemWidth / fZoom;  //缩放因子 


            //字体大小
            float fFontSize = sRow.ItemFontSize < 0 ? (float)-sRow.ItemFontSize : (float)sRow.ItemFontSize;
            // A negative template font size is used as its absolute value.
            FontFamily sFontFamily = new FontFamily(sRow.ItemFont);
            Font sFont = new Font(sFontFamily, fFontSize);
            SizeF sSize = e.Graphics.MeasureString(sText, sFont);

            //对齐方式
            StringFormat stringformat2 = new StringFormat();//确定字符的对齐样式

            // Alignment codes: "2" centres, "1" aligns right, and any other value aligns left.
            if (sRow.ItemAlignment == "2")
            {
                stringformat2.Alignment = StringAlignment.Center;
            }
            else if (sRow.ItemAlignment == "1")
            {
                stringformat2.Alignment = StringAlignment.Far;
            }
            else
            {
                stringformat2.Alignment = StringAlignment.Near;
            }

            //增长换行的模式  
            if (sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
            {
                // Only the four named items wrap. Characters are added one at a time, and a line
                // break is inserted before any character that would make the measured text wider
                // than the item width.
                if (sSize.Width > fMaxWidth)
                {
                    string orderText = sText;
                    sText = "";
                    SizeF sTempSize = new SizeF();
                    while (orderText.Length > 0)
                    {
                        sTempSize = e.Graphics.MeasureString(sText + orderText.Substring(0, 1), sFont);

                        if (sTempSize.Width > fMaxWidth)
                            sText = sText + "\r\n" + orderText.Substring(0, 1);
                        else
                            sText += orderText.Substring(0, 1);

                        if (orderText.Length > 1)
                            orderText = orderText.Substring(1);
                        else
                            orderText = "";
                    }
                }
            }

            //只让确定描画的区域
            if (sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
                sSize = e.Graphics.MeasureString(sText, sFont); //获取当前描述字符串在指定字体下的尺寸
            else
                sSize = new SizeF((float)sRow.ItemWidth / fZoom, (float)sRow.ItemHeight / fZoom);


            // Wrapping items get the measured size of their wrapped text. All others use the fixed
            // template rectangle. The Y position includes the running extra height.
            PointF spoint1 = new PointF((float)sRow.ItemX / fZoom, mAddHeight + (float)sRow.ItemY / fZoom);
            RectangleF rcF = new RectangleF(spoint1, sSize);
            // After drawing, a wrapping item adds the difference between its measured and template
            // heights to the running total. For example, a template height of 20 with a measured
            // 60 moves later rows down by 40. A text shorter than the template height makes the
            // difference negative.
            e.Graphics.DrawString(sText, sFont, Brushes.Black, rcF, stringformat2);

            //换行实现 
            if (sRow.ItemName == "RepeateTxt" || sRow.ItemName == "orderfoodcatalog" || sRow.ItemName == "beizhu" || sRow.ItemName == "zhengzhuobeizhu")
                mAddHeight = mAddHeight + (sSize.Height - (float)sRow.ItemHeight / fZoom);
            stringformat2.Dispose();
            sFont.Dispose();
            sFontFamily.Dispose();
        }


        /// <summary>
        /// 描画画线
        /// </summary>
        private void DrawALine(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, float mMaxWidth, ref float mAddHeight)
        {
            Pen blackpen = new Pen(Color.Black, 2);
            // A 2-unit line runs from ItemX to the common width, at ItemY plus the running extra
            // height.
            e.Graphics.DrawLine(blackpen, (float)sRow.ItemX, (float)sRow.ItemY + mAddHeight, mMaxWidth, (float)sRow.ItemY + mAddHeight);
            blackpen.Dispose();
        }


        /// <summary>
        /// 将条码信息打印上去
        /// </summary>
        private void DrawABarCode(NewProductionDataSet.Meal_SaveModelRow sRow, PrintPageEventArgs e, ref float mAddHeight)
        {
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
            // UserAdviceNoteBill
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.printPreviewControl1);
            this.Name = "UserAdviceNoteBill";
            this.Size = new Size(412, 541);
            this.Load += new System.EventHandler(this.UserAdviceNoteBill_Load);
            this.ResumeLayout(false);
        }
        #endregion

    }
#endregion

}
