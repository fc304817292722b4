/*
 * Shows a borderless, centred status window, then about three seconds after construction waits for
 * the owner's print threads and closes. Load puts DisplayText on the label, so it and FrmOwner
 * must be set before showing. A null owner makes it close without waiting. The wait blocks the UI
 * thread, so the window stays unresponsive while polling.
 */
namespace Obneza.Meal.ProductionV2
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.ServiceProcess;

    public class frmFlashV2 : XtraForm
    {
        // Fields

        private IContainer components = null;
        private string m_DisplayText;
        private string m_oper;
        private ServiceController m_servicecontroller;
        private FrmCookPrintMainV2 frmOwner;
        private LabelControl lbText;
        private System.Windows.Forms.Timer timerFlash;
               

        public frmFlashV2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's default label text with the caller's message.
        /// </summary>
        private void frmFlash_Load(object sender, EventArgs e)
        {
            this.lbText.Text = this.m_DisplayText;    
        }

        private void timerFlash_Tick(object sender, EventArgs e)
        {
            // Stopped first so this check runs only once.
            this.timerFlash.Stop();            
            FrmCookPrintMainV2  m = frmOwner;
            // True here means a print thread was still alive on the last pass; starting true
            // enters the loop.
            bool isPrinting = true;
            while (isPrinting && m!=null)
            {
                isPrinting = false;
                foreach (Control tmp in m.flowLayoutPanel1.Controls)
                {
                    // Every panel child must be a PrinterControlV2, or the cast throws.
                    PrinterControlV2 pc = (PrinterControlV2)tmp;

                    if (pc.PrintTaskThread.IsAlive)
                    {
                        isPrinting = true;
                        // Each live thread adds 100 ms per pass; three busy panels mean 300 ms.
                        Thread.Sleep(100); 
                    }
                     
                }
            
            }
          
            this.Close();
        }
                

        #region Properties

        public string DisplayText
        {
            get { return this.m_DisplayText; }
            set { this.m_DisplayText = value; }
        }

        public string Oper
        {
            get { return this.m_oper; }
            set { this.m_oper = value; }
        }

        public FrmCookPrintMainV2 FrmOwner
        {
            get { return this.frmOwner; }
            set { this.frmOwner = value; }
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbText = new LabelControl();
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.lbText.Appearance.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lbText.Location = new Point(0x1a, 10);
            this.lbText.Name = "lbText";
            this.lbText.Size = new Size(0x138, 0x18);
            this.lbText.TabIndex = 0;
            this.lbText.Text = "正在启动服务，请稍候......";
            this.timerFlash.Enabled = true;
            this.timerFlash.Interval = 3000;
            this.timerFlash.Tick += new EventHandler(this.timerFlash_Tick);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1c5, 0x31);
            base.ControlBox = false;
            base.Controls.Add(this.lbText);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmFlashV2";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmFlash";
            base.Load += new EventHandler(this.frmFlash_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion
    }
}
