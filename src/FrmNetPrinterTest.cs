/*
 * Runs a network check of a receipt printer from a dialog: loading the form starts a worker thread
 * that pings the printer's address eight times, one second apart. The first half of the pings use
 * the default packet and the second half a 1024-byte one, unless the model string rules that out.
 * Each ping runs on the worker and its reply is marshalled to the UI thread, where it is sorted into
 * timeout, unreachable or success and appended to the text box while counters and round-trip times
 * build up. After the last ping, a summary built from those counters is appended and the bottom
 * label and help button are shown. Closing the form stops the loop early and skips the summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Obneza.CommonBase;

namespace Obneza.Meal.ProductionV2
{
    public class FrmNetPrinterTest : Form
    {
        #region 属性
        //网络打印机IP 地址
        public string IPAdress
        {
            get
            {
                return mIPAdress;
            }
            set
            {
                mIPAdress = value;
            }
        }

        public string PrinterModel
        {
            get { return mPrinterModel; }
            set { mPrinterModel = value; }
        }
        public PrinterInfoV2 mPrinterInfoV2;
        //打印验证结果
        private bool mPrinterSatuts = false;
        #endregion

        #region 变量
        private Thread readThread;
        private string mIPAdress = string.Empty;
        /// <summary>
        /// Static so the static Ping method can read it; the PrinterModel setter writes it, so it
        /// must be set before the form loads to change the packet size.
        /// </summary>
        private static string mPrinterModel = string.Empty;
        /// <summary>
        /// Counts replies that carry an address but no options; with pingPassCount and pingTimeOut,
        /// these counters alone decide which branch the summary takes.
        /// </summary>
        private int pingErrorCount = 0;
        private int pingPassCount = 0;
        private int pingTimeOut = 0;
        /// <summary>
        /// Index of the current ping, 0 through mpingCount - 1, and static so Ping can choose the
        /// packet size from it; zeroed on load and pushed to mpingCount on closing.
        /// </summary>
        private static int pingTime = 0;
        private int mpingCount = 8;
        /// <summary>
        /// Cleared when the form closes; the worker checks it before every ping, before writing its
        /// reply and again before writing the summary.
        /// </summary>
        private bool mThreadRuning;
        private delegate void DisPleyPingResult(string Ip);
        /// <summary>
        /// Round-trip times of successful replies in arrival order, compared pairwise by
        /// MakeSummarize.
        /// </summary>
        private List<long> mlistTime = new List<long>();
        #endregion

        #region 控件
        private IContainer components = null;
        private RichTextBox richtxtShow;
        private Panel panelBottom;
        private Button btnExit;
        private Label lbErrorMessage;
        private Button btnHelp;
        #endregion

        #region 构造函数
        public FrmNetPrinterTest()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 加载方法
        /// </summary>
        private void FrmNetPrinterTest_Load(object sender, EventArgs e)
        {
            CancelButton = btnExit;
            // Header for the first half of the run; the worker writes the second header when
            // pingTime reaches mpingCount / 2.
            richtxtShow.AppendText("正在 Ping " + mIPAdress + " 具有 32 字节的数据:\r\n");
            pingTime = 0;
            try
            {
                readThread = new Thread(new ThreadStart(PingPrinter));
                mThreadRuning = true;
                readThread.Start();
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.Message);
            }




        }

        /// <summary>
        /// 关闭Form 事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();//关闭打印窗体
        }

        /// <summary>
        /// ping打印机操作
        /// </summary>
        private void PingPrinter()
        {
            try
            {
                // With mpingCount at 8, pingTime runs 0 to 7, giving eight pings one second apart
                // unless closing ends the loop.
                while (pingTime <= mpingCount - 1 && mThreadRuning)
                {
                    // With 8 pings this fires at pingTime 4, just before the first ping that Ping
                    // sends with the 1024-byte buffer (pingTime > 3); the model that Ping keeps on
                    // the default packet gets no second header.
                    if (pingTime == mpingCount / 2 && mPrinterModel != "佳博58系列")
                    {
                        this.Invoke(new EventHandler((sender, e) =>
                        {
                            richtxtShow.AppendText("正在 Ping " + mIPAdress + " 具有 1024 字节的数据:\r\n");
                        }));
                    }

                    SetDisPleyPingResult(mIPAdress);
                    Thread.Sleep(1000);
                    pingTime++;
                }

                // Skipped after closing, so no summary is written into a form that is shutting
                // down.
                if (mThreadRuning)
                {
                    this.Invoke(new EventHandler((sender, e) =>
                    {
                        richtxtShow.AppendText(MakeSummarize());
                    }));
                }
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage(ex.Message);
            }
        }

        /// <summary>
        /// 将更新richtxtShow的操作代理给Control(非线程安全解决方案.net)
        /// </summary>
        /// <param name="Ip"></param>
        private void SetDisPleyPingResult(string Ip)
        {
            //可能会涉及到UI线程操作 所以使用Invoke 修改控件内容
            if (richtxtShow.InvokeRequired)
            {
                // The ping runs here on the worker, so the dialog keeps painting and can close while
                // it waits; only the text box update goes to the UI thread, and none once closed.
                PingReply pingReply = Ping(Ip);
                if (mThreadRuning)
                {
                    richtxtShow.Invoke(new EventHandler((sender, e) => DisplayPingReplyInfo(pingReply)));
                }
            }
            else//RichTextBox中输出Ping返回的信息
            {
                PingReply pingReply = Ping(Ip);

                DisplayPingReplyInfo(pingReply);
            }
        }

        /// <summary>
        /// 推送Ping打印机返回的数据
        /// </summary>
        /// <param name="pingReply">ping数据</param>
        private void DisplayPingReplyInfo(PingReply pingReply)
        {
            string message = string.Empty;

            // A reply with neither an address nor options counts as a timeout, one with an address
            // but no options as unreachable, and anything else as a success.
            if (pingReply.Address == null && pingReply.Options == null)
            {
                pingTimeOut += 1;
                message = "请求超时。\r\n";
                richtxtShow.AppendText(message);
            }
            else if (pingReply.Options == null)
            {
                pingErrorCount += 1;
                message = string.Format("来自 {0} 的回复：{1}\r\n", pingReply.Address, "无法访问目标打印机。");
                richtxtShow.AppendText(message);
            }
            else
            {
                pingPassCount += 1;
                message = string.Format("来自 {0} 的回复：字节={1} 时间={2} TTL={3}\r\n",
                pingReply.Address,
                pingReply.Buffer.Length,
                pingReply.RoundtripTime.ToString("0.00"),
                pingReply.Options.Ttl);
                // Only successful replies add a time, so mlistTime.Count always equals
                // pingPassCount.
                mlistTime.Add(pingReply.RoundtripTime);
                richtxtShow.AppendText(message);
            }
        }



        /// <summary>
        /// 控制打印机Ping时Ping包的大小
        /// </summary>
        /// <param name="address">IP地址</param>
        private static PingReply Ping(string address)
        {

            using (Ping ping = new Ping())
            {
                PingReply pingReply = null;
                // For the one model named here every ping uses the default packet; for all other
                // models, pings at pingTime 4 and above send a 1024-byte buffer with a 3000 ms
                // timeout.
                if (mPrinterModel != "佳博58系列")//佳博58系列打印机不携带1024字节的数据Ping
                {
                    if (pingTime > 3)
                    {
                        byte[] dataBuffer = new byte[1024];
                        pingReply = ping.Send(address, 3000, dataBuffer);
                    }
                    else//前四次用默认的32byte的数据包进行Ping主要用于判断网络是否通畅
                    {
                        pingReply = ping.Send(address);
                    }
                }
                else
                {
                    pingReply = ping.Send(address);
                }
                return pingReply;
            }
        }

        /// <summary>
        /// 当Form正在关闭的时候触发
        /// </summary>
        private void FrmNetPrinterTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting pingTime to mpingCount and clearing the flag both break the worker's loop
            // condition, so it stops after the ping in progress.
            pingTime = mpingCount;
            mThreadRuning = false;
        }

        /// <summary>
        /// 统计Ping包的结果
        /// </summary>
        /// <returns></returns>
        private string MakeSummarize()
        {
            string Header = string.Empty;
            double netWorkTime = 0;
            // Three cases: no successful reply but at least one failure; successes mixed with
            // failures, where the rate is the share of successful replies; or only successes.
            // netWorkTime stays 0 in the first.
            if (pingPassCount == 0)
            {
                if (pingErrorCount > 0 || pingTimeOut > 0)
                {
                    Header = "\r\n******请检测您的打印机是否开启，网线是否通畅。******\r\n";
                    this.Invoke(new EventHandler((sender, e) =>
                    {
                        lbErrorMessage.Visible = true;
                        lbErrorMessage.ForeColor = Color.Red;
                        btnHelp.Visible = true;
                        lbErrorMessage.Text = "无法连接打印机！\r\n请检测您的打印机是否开启，网线是否通畅。";
                    }));
                }
            }
            else
            if (pingTimeOut > 0 || pingErrorCount > 0)
            {
                Header = "\r\n******检测到您的网线可能存在异常。******\r\n";
                netWorkTime = (double)pingPassCount / mpingCount * 100;
                this.Invoke(new EventHandler((sender, e) =>
                {
                    lbErrorMessage.Visible = true;
                    lbErrorMessage.ForeColor = Color.Red;
                    btnHelp.Visible = true;
                    lbErrorMessage.Text = "打印机连接超时！\r\n请检测到您的打印机是否掉电，网线是否拔出。";
                }));
            }
            else
            {
                double OutCount = 0;
                // Counts how often a round-trip time is larger than the one before it; for
                // example, times 1,2,1,1,3,1,1,1 rise twice, so OutCount is 2 and the rate is (8 -
                // 2) / 8 * 100 = 75.
                for (int i = 0; i < mlistTime.Count - 1; i++)
                {
                    if (mlistTime[i + 1] > mlistTime[i])
                    {
                        OutCount++;
                    }
                }
                netWorkTime = ((mpingCount - OutCount) / mpingCount) * 100;
                this.Invoke(new EventHandler((sender, e) =>
                {
                    lbErrorMessage.Visible = true;
                    btnHelp.Visible = true;
                    lbErrorMessage.ForeColor = Color.Blue;
                    lbErrorMessage.Text = "网络状态良好，正在打印机测试页...";
                }));

            }

            // The header is empty only when the all-success branch ran or no reply was counted at
            // all, and only then is the test page outcome from mPrinterSatuts appended.
            if (string.IsNullOrEmpty(Header))
            {
                Header = Header + "\r\n畅通率 = " + netWorkTime.ToString() + "% 。";
                if (mPrinterSatuts)
                {
                    Header += "\r\n打印测试页成功！";
                }
                else
                {
                    Header += "\r\n打印测试页失败，请检查打印机IP地址是否正确，打印机型号是否正确";
                }
            }
            else if (pingPassCount > 0)
            {
                Header = Header + "\r\n畅通率 = " + netWorkTime.ToString() + "% 。";
            }
            else
            {
                Header = Header + "\r\n畅通率 = " + netWorkTime.ToString() + "% 。";
            }


            return Header;
        }

        /// <summary>
        /// 单击打印帮助菜单
        /// </summary>   
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string FilePath = Application.StartupPath;
            FrmShowDocument frmDialog = new FrmShowDocument();
            // The help PDF is looked up in a folder under the application's startup directory, and
            // the document form is shown modally and maximized.
            frmDialog.PDFUrl = FilePath + "\\帮助\\打印机帮助文档.pdf";
            frmDialog.WindowState = FormWindowState.Maximized;
            frmDialog.ShowDialog();
            frmDialog.Dispose();
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.richtxtShow = new System.Windows.Forms.RichTextBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbErrorMessage = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // richtxtShow
            // 
            this.richtxtShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richtxtShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richtxtShow.Location = new System.Drawing.Point(0, 0);
            this.richtxtShow.Name = "richtxtShow";
            this.richtxtShow.Size = new System.Drawing.Size(441, 339);
            this.richtxtShow.TabIndex = 0;
            this.richtxtShow.Text = "";
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.lbErrorMessage);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Controls.Add(this.btnExit);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 339);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(441, 40);
            this.panelBottom.TabIndex = 1;
            // 
            // lbErrorMessage
            // 
            this.lbErrorMessage.AutoSize = true;
            this.lbErrorMessage.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbErrorMessage.Location = new System.Drawing.Point(6, 6);
            this.lbErrorMessage.Name = "lbErrorMessage";
            this.lbErrorMessage.Size = new System.Drawing.Size(56, 13);
            this.lbErrorMessage.TabIndex = 1;
            this.lbErrorMessage.Text = "Message";
            this.lbErrorMessage.Visible = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHelp.Location = new System.Drawing.Point(290, 9);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(70, 23);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "帮助(&H)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Location = new System.Drawing.Point(364, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出(&Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmNetPrinterTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(441, 379);
            this.Controls.Add(this.richtxtShow);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNetPrinterTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "测试网口打印机";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNetPrinterTest_FormClosing);
            this.Load += new System.EventHandler(this.FrmNetPrinterTest_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
