/*
 * A dialog that, when it loads, asks the printer object for its status and logs its progress in
 * the text box. Any result other than STATUS_OK shows a red error label in the bottom panel. The
 * caller must set mPrinterInfoV2 before showing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Obneza.Meal.ProductionV2
{
    public class FrmCOMPrinterTest : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because the Load handler calls it directly.
        /// </summary>
        public PrinterInfoV2 mPrinterInfoV2 = null;

        private IContainer components = null;
        private Label lbErrorMessage;
        private RichTextBox richtxtShow;
        private Button btnHelp;
        private Panel panelBottom;
        private Button btnExit;

        public FrmCOMPrinterTest()
        {
            InitializeComponent();
        }

        private void FrmCOMPrinterTest_Load(object sender, EventArgs e)
        {
            // Setting CancelButton lets Esc close the form through the same exit button.
            this.CancelButton = this.btnExit;
            this.richtxtShow.AppendText("正在检查COM端口信息...\r\n");

            // Every status except STATUS_OK, not just one specific failure, takes the error
            // branch.
            if (mPrinterInfoV2.CheckPrinterStaus() == EnumPrinterStatus.STATUS_OK)
            {
                this.richtxtShow.AppendText("COM端口正常，准备打印测试页...\r\n");
            }
            else
            {
                this.richtxtShow.AppendText("打开串口失败，打印机无法打印测试页！\r\n");
                // InitializeComponent creates the label hidden, so it appears only on this failure
                // path.
                this.lbErrorMessage.Visible = true;
                this.lbErrorMessage.ForeColor = Color.Red;
                this.lbErrorMessage.Text = "打印测试页失败！";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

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
            this.lbErrorMessage = new Label();
            this.richtxtShow = new RichTextBox();
            this.btnHelp = new Button();
            this.panelBottom = new Panel();
            this.btnExit = new Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbErrorMessage
            // 
            this.lbErrorMessage.AutoSize = true;
            this.lbErrorMessage.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbErrorMessage.Location = new Point(6, 6);
            this.lbErrorMessage.Name = "lbErrorMessage";
            this.lbErrorMessage.Size = new Size(56, 13);
            this.lbErrorMessage.TabIndex = 1;
            this.lbErrorMessage.Text = "Message";
            this.lbErrorMessage.Visible = false;
            // 
            // richtxtShow
            // 
            this.richtxtShow.BorderStyle = BorderStyle.FixedSingle;
            this.richtxtShow.Dock = DockStyle.Fill;
            this.richtxtShow.Location = new Point(0, 0);
            this.richtxtShow.Name = "richtxtShow";
            this.richtxtShow.Size = new Size(439, 337);
            this.richtxtShow.TabIndex = 2;
            this.richtxtShow.Text = "";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnHelp.FlatStyle = FlatStyle.Popup;
            this.btnHelp.Location = new Point(283, 9);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(70, 23);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "帮助(&H)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.Transparent;
            this.panelBottom.Controls.Add(this.lbErrorMessage);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Controls.Add(this.btnExit);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 337);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(439, 40);
            this.panelBottom.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnExit.FlatStyle = FlatStyle.Popup;
            this.btnExit.Location = new Point(360, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(70, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // FrmCOMPrinterTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(234, 242, 253);
            this.ClientSize = new Size(439, 377);
            this.Controls.Add(this.richtxtShow);
            this.Controls.Add(this.panelBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCOMPrinterTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "测试串口打印机";
            this.Load += new EventHandler(this.FrmCOMPrinterTest_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
