/*
 * Edits one printer row, either a new row or one passed in by the caller, through a fixed set of
 * editors. The caller sets OpenFormFlag, and for an edit also RowPrinter, before the form loads.
 * Load fills the pick lists from the serial ports, the installed drivers and the existing
 * non-group printers, then copies the row's columns into the editors. OK runs CheckData, writes
 * every editor back into the row, and saves the row with its details. The test button opens a
 * network or serial test dialog built from the current, unsaved field values.
 */
using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using Obneza.CommonBase;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 新增或修改一台打印机
    /// </summary>
    public class FrmPrintersSetting : DevExpress.XtraEditors.XtraForm
    {
        #region 变量定义
        /// <summary>
        /// 窗体打开状态(新增、修改)
        /// </summary>
        private EnumOpenFormFlag mOpenFormFlag;
        /// <summary>
        /// Must be set before the form loads. Add makes Load create a fresh row; any other value
        /// makes Load edit RowPrinter, which then has to be set already.
        /// </summary>
        public EnumOpenFormFlag OpenFormFlag
        {
            get { return mOpenFormFlag; }
            set { mOpenFormFlag = value; }
        }

        /// <summary>
        /// In Add mode Load replaces this with a new row attached to its own PrintersDataTable, so
        /// the caller can read the saved row back through RowPrinter after OK.
        /// </summary>
        private NewProductionDataSet.PrintersRow mRowPrinter;
        public NewProductionDataSet.PrintersRow RowPrinter
        {
            get { return mRowPrinter; }
            set { mRowPrinter = value; }
        }

        /// <summary>
        /// Used only in Load, to list the printers that can act as the backup printer.
        /// </summary>
        NewProductionClass mNewproduction = new NewProductionClass();
        // 打印机接口：显示文字与存库的值
        private static readonly string[] IOTypeText = { "网口打印", "串口打印", "驱动程序" };
        /// <summary>
        /// Positions match the items of comboxIOType. For example, index 1 shows the serial text
        /// and saves "COM". The form's checks treat 0 as network, 1 as serial and 2 as driver.
        /// </summary>
        private static readonly string[] IOTypeValue = { "NET", "COM", "DRV" };
        #endregion

        #region 窗体初始化
        public FrmPrintersSetting()
        {
            InitializeComponent();
        }

        private void FrmPrintersSetting_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            try
            {
                foreach (string strPort in SerialPort.GetPortNames())
                {
                    comboxPortName.Properties.Items.Add(strPort);
                }
                foreach (string strDriver in PrinterSettings.InstalledPrinters)
                {
                    comboxDriverName.Properties.Items.Add(strDriver);
                }
                // The leading empty item lets the user choose no backup printer.
                comboxChangePrinterName.Properties.Items.Add("");
                foreach (NewProductionDataSet.PrintersRow row in mNewproduction.GetPrinters())
                {
                    // Leaves out printer groups and the printer being edited, so a printer cannot
                    // name itself as its own backup. In Add mode mRowPrinter is still null here,
                    // so every non-group printer is listed.
                    if (!row.IsPrinterGroup && (mRowPrinter == null || row.Id != mRowPrinter.Id))
                    {
                        comboxChangePrinterName.Properties.Items.Add(row.PrinterName);
                    }
                }
                // A new row gets a new Guid, status 1 and a timeout of 60. The timeout then shows
                // as "60" through GetText below.
                if (mOpenFormFlag == EnumOpenFormFlag.Add)
                {
                    NewProductionDataSet.PrintersDataTable DTPrinter = new NewProductionDataSet.PrintersDataTable();
                    mRowPrinter = DTPrinter.NewPrintersRow();
                    mRowPrinter.Id = Guid.NewGuid();
                    mRowPrinter.IsPrinterGroup = false;
                    mRowPrinter.PrinterStatus = 1;
                    mRowPrinter.PrintTimeout = 60;
                    DTPrinter.AddPrintersRow(mRowPrinter);
                    comboxIOType.SelectedIndex = 0;
                }
                else
                {
                    // 保存时明细一并替换，先取出原有的单据与范围
                    mRowPrinter.GetDetails();
                    txtPrinterName.Text = mRowPrinter.PrinterName;
                    // A stored interface code that is not in IOTypeValue, such as "USB", gives -1
                    // and is shown as the driver type.
                    int iIOType = Array.IndexOf(IOTypeValue, mRowPrinter.PrinterIOType);
                    comboxIOType.SelectedIndex = iIOType < 0 ? 2 : iIOType;
                }
                // Runs for both modes. GetText turns null columns into empty text, so the
                // untouched columns of a new row show as blank.
                comboxBrandAndType.Text = GetText("BrandAndType");
                txtNETIP.Text = GetText("NETIP");
                comboxPortName.Text = GetText("portName");
                comboxPortRate.Text = GetText("portRate");
                comboxDriverName.Text = GetText("driverName");
                comboxChangePrinterName.Text = GetText("ChangePrinterName");
                txtPrintTimeout.Text = GetText("PrintTimeout");
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("初始化数据失败，" + ex.Message);
            }
        }

        private string GetText(string column)
        {
            // Looks the column up by name, so each name passed in must match a column of the
            // Printers table exactly.
            return mRowPrinter.IsNull(column) ? string.Empty : mRowPrinter[column].ToString();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 只有网口与串口打印机可以测试
        /// </summary>
        private void comboxIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTest.Enabled = comboxIOType.SelectedIndex != 2;
        }

        /// <summary>
        /// 接口、型号与备用打印机只能从列表中选
        /// </summary>
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 测试打印机
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                // A network test needs only the IP and the model. A serial test receives a
                // PrinterInfoV2 built from the unsaved editor values with the type fixed to "COM".
                if (comboxIOType.SelectedIndex == 0)
                {
                    FrmNetPrinterTest frm = new FrmNetPrinterTest();
                    frm.IPAdress = txtNETIP.Text.Trim();
                    frm.PrinterModel = comboxBrandAndType.Text;
                    frm.ShowDialog();
                }
                else if (comboxIOType.SelectedIndex == 1)
                {
                    FrmCOMPrinterTest frm = new FrmCOMPrinterTest();
                    frm.mPrinterInfoV2 = new PrinterInfoV2(txtPrinterName.Text.Trim(), EnumPrinterModel.Normal, txtNETIP.Text.Trim(), EnumPrinterStatus.STATUS_NotConnected,
                        false, 0, null, false, true, comboxChangePrinterName.Text, comboxBrandAndType.Text, "COM", comboxPortName.Text.Trim(), comboxDriverName.Text.Trim());
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("测试打印机失败，" + ex.Message);
            }
        }

        /// <summary>
        /// 确定按钮，保存数据
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string ErrorMessage = string.Empty;
            int iPrintTimeout;
            try
            {
                // CheckData also returns the parsed timeout, so the text is parsed only once.
                if (!CheckData(out ErrorMessage, out iPrintTimeout))
                {
                    HotelMessageBox.ShowErrMessage(ErrorMessage);
                    return;
                }
                mRowPrinter.PrinterName = txtPrinterName.Text.Trim();
                // Maps the selected interface position to its stored code, for example 0 to "NET".
                mRowPrinter.PrinterIOType = IOTypeValue[comboxIOType.SelectedIndex];
                mRowPrinter.BrandAndType = comboxBrandAndType.Text;
                mRowPrinter.NETIP = txtNETIP.Text.Trim();
                mRowPrinter.portName = comboxPortName.Text.Trim();
                mRowPrinter.portRate = comboxPortRate.Text.Trim();
                mRowPrinter.driverName = comboxDriverName.Text.Trim();
                mRowPrinter.ChangePrinterName = comboxChangePrinterName.Text;
                mRowPrinter.PrintTimeout = iPrintTimeout;
                // The details loaded by GetDetails in Load are saved together with the row, using
                // the current IsPrintManyAdviceNoteBill setting.
                mRowPrinter.SavePrinterDetails(MealEnvironment.IsPrintManyAdviceNoteBill);
                HotelMessageBox.ShowInformationMessage("保存成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // A duplicate name is recognised only by the constraint name appearing in the
                // exception text. The form stays open so the name can be changed.
                if (ex.Message.Contains("UK_Printers_PrinterName"))
                {
                    HotelMessageBox.ShowInformationMessage("打印机名称重复，请修改");
                    return;
                }
                HotelMessageBox.ShowErrMessage(ex.Message);
            }
        }

        /// <summary>
        /// 关闭页面
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 数据正确性验证
        /// </summary>
        private bool CheckData(out string ErrorMessage, out int iPrintTimeout)
        {
            // Checks run in a fixed order, and the first one that fails sets the message, focuses
            // its editor and returns false. The model is required for every type except the driver
            // type, and the IP, port or driver name is required only for its own type.
            ErrorMessage = string.Empty;
            iPrintTimeout = 0;
            IPAddress address;
            if (txtPrinterName.Text.Trim().Length < 1)
            {
                ErrorMessage = "打印机名称不允许为空";
                txtPrinterName.Focus();
                return false;
            }
            if (comboxIOType.SelectedIndex != 2 && comboxBrandAndType.Text.Length < 1)
            {
                ErrorMessage = "请选择打印机型号";
                comboxBrandAndType.Focus();
                return false;
            }
            // IPAddress.TryParse also accepts IPv6 text and shortened IPv4 forms, so an entry such
            // as "1" passes this check.
            if (comboxIOType.SelectedIndex == 0 && !IPAddress.TryParse(txtNETIP.Text.Trim(), out address))
            {
                ErrorMessage = "打印机IP地址不正确";
                txtNETIP.Focus();
                return false;
            }
            if (comboxIOType.SelectedIndex == 1 && comboxPortName.Text.Trim().Length < 1)
            {
                ErrorMessage = "端口名称不允许为空";
                comboxPortName.Focus();
                return false;
            }
            if (comboxIOType.SelectedIndex == 2 && comboxDriverName.Text.Trim().Length < 1)
            {
                ErrorMessage = "驱动程序名称不允许为空";
                comboxDriverName.Focus();
                return false;
            }
            // Accepts a non-negative whole number of seconds. "30" passes, while "-5", "1.5" and
            // an empty box fail.
            if (!int.TryParse(txtPrintTimeout.Text.Trim(), out iPrintTimeout) || iPrintTimeout < 0)
            {
                ErrorMessage = "转移时间必须是秒数";
                txtPrintTimeout.Focus();
                return false;
            }
            return true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter moves focus to the next control and wraps after the last one, so Enter
                // steps through the fields like Tab.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private DevExpress.XtraEditors.TextEdit txtPrinterName;
        private DevExpress.XtraEditors.ComboBoxEdit comboxIOType;
        private DevExpress.XtraEditors.ComboBoxEdit comboxBrandAndType;
        private DevExpress.XtraEditors.TextEdit txtNETIP;
        private DevExpress.XtraEditors.ComboBoxEdit comboxPortName;
        private DevExpress.XtraEditors.ComboBoxEdit comboxPortRate;
        private DevExpress.XtraEditors.ComboBoxEdit comboxDriverName;
        private DevExpress.XtraEditors.ComboBoxEdit comboxChangePrinterName;
        private DevExpress.XtraEditors.TextEdit txtPrintTimeout;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnExit;

        /// <summary>
        /// The loop lays out nine label and editor pairs 34 pixels apart. For example, the IP row
        /// at index 3 sits at y = 20 + 3 * 34 = 122, and its tab index is 3. The captions and
        /// editors arrays must keep the same length and order, and the buttons continue the tab
        /// order at 9 to 11.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPrinterName = new DevExpress.XtraEditors.TextEdit();
            this.comboxIOType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxBrandAndType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNETIP = new DevExpress.XtraEditors.TextEdit();
            this.comboxPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxPortRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxDriverName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboxChangePrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPrintTimeout = new DevExpress.XtraEditors.TextEdit();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            string[] captions = { "打印机名称", "打印机接口", "打印机型号", "打印机IP", "端口名称", "波特率", "驱动程序名称", "备用打印机", "转移时间(秒)" };
            System.Windows.Forms.Control[] editors = { this.txtPrinterName, this.comboxIOType, this.comboxBrandAndType, this.txtNETIP, this.comboxPortName,
                this.comboxPortRate, this.comboxDriverName, this.comboxChangePrinterName, this.txtPrintTimeout };
            for (int i = 0; i < editors.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
                label.Location = new System.Drawing.Point(20, 23 + i * 34);
                label.Size = new System.Drawing.Size(100, 20);
                label.Text = captions[i] + "：";
                this.Controls.Add(label);
                editors[i].Location = new System.Drawing.Point(125, 20 + i * 34);
                editors[i].Size = new System.Drawing.Size(260, 22);
                editors[i].TabIndex = i;
                this.Controls.Add(editors[i]);
            }
            this.txtPrinterName.Properties.MaxLength = 50;
            this.comboxIOType.Properties.Items.AddRange(IOTypeText);
            this.comboxIOType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            this.comboxIOType.SelectedIndexChanged += new System.EventHandler(this.comboxIOType_SelectedIndexChanged);
            this.comboxBrandAndType.Properties.Items.AddRange(new object[] { "佳博80系列", "佳博58系列", "莹浦通80系列", "北洋u80系列", "斯普瑞特80系列", "芯烨80系列" });
            this.comboxBrandAndType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            this.comboxPortRate.Properties.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.comboxChangePrinterName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(20, 335);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(101, 27);
            this.btnTest.TabIndex = 9;
            this.btnTest.Text = "测试打印机(&T)";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(177, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 27);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(284, 335);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(101, 27);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmPrintersSetting
            // 
            this.ClientSize = new System.Drawing.Size(410, 380);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintersSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印机";
            this.Load += new System.EventHandler(this.FrmPrintersSetting_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
