/*
 * A dialog that lists the distinct names of CookBill templates and lets the user pick one. The
 * caller sets DwModel to preselect a name and shows the dialog. On DialogResult.OK it reads
 * DwModel back as the chosen name. Cancelling leaves DwModel unchanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obneza.HsHotelDAL.MealDAL.NewProductionDataSetTableAdapters;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 选择厨房单据的模板
    /// </summary>
    public class frmSelectDwModeV2 : XtraForm
    {
        #region "ExtendParameter"
        private string mDwModel = string.Empty;
        /// <summary>
        /// 当前的模板名，确定后为选中的模板名
        /// </summary>
        public string DwModel
        {
            get { return mDwModel; }
            set { mDwModel = value; }
        }
        #endregion

        public frmSelectDwModeV2()
        {
            InitializeComponent();
        }

        #region "Event Section"
        private void frmSelectDwModeV2_Load(object sender, EventArgs e)
        {
            // Pressing Esc runs btnExit, which closes the dialog without changing DwModel.
            CancelButton = btnExit;
            //厨房单据的模板名
            foreach (DataRow row in new Meal_SaveModelTableAdapter().GetData().Select("ModelKind = 'CookBill'"))
            {
                // A template has several rows in Meal_SaveModel, so names are added once each.
                if (!lbModels.Items.Contains(row["ModelName"]))
                {
                    lbModels.Items.Add(row["ModelName"]);
                }
            }
            lbModels.SelectedItem = mDwModel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clicking OK or double-clicking with nothing selected does nothing, and the dialog
            // stays open.
            if (lbModels.SelectedItem == null)
            {
                return;
            }
            mDwModel = lbModels.SelectedItem.ToString();
            // Setting DialogResult on a modal dialog closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 设计器生成的代码
        private IContainer components = null;
        private ListBox lbModels;
        private SimpleButton btnOK;
        private SimpleButton btnExit;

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
            this.lbModels = new ListBox();
            this.btnOK = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbModels
            // 
            this.lbModels.Location = new Point(12, 12);
            this.lbModels.Name = "lbModels";
            this.lbModels.Size = new Size(260, 300);
            this.lbModels.TabIndex = 0;
            this.lbModels.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(116, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(197, 322);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSelectDwModeV2
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 357);
            this.Controls.Add(this.lbModels);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectDwModeV2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择模板";
            this.Load += new System.EventHandler(this.frmSelectDwModeV2_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
