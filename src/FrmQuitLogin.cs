/*
 * Asks for a staff number and password before a module is left, and closes with DialogResult.OK
 * only when Operator.Login accepts them. A failed login clears the password and keeps the dialog
 * open. An exception is reported and also keeps the dialog open. Cancel closes through btnCancel's
 * DialogResult without any login attempt.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.CommonBase;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 退出模块前重新登录：工号与密码相符才返回 OK，登录的员工成为当前操作员（随后按他的权限判断能否退出）
    /// </summary>
    public class FrmQuitLogin : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbModule;
        private DevExpress.XtraEditors.LabelControl lbUser;
        private DevExpress.XtraEditors.LabelControl lbPassword;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmQuitLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要退出的模块名称
        /// </summary>
        public string Modulelabeltext
        {
            get { return lbModule.Text; }
            set { lbModule.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Uses the current operator's station, or "001" when nobody is logged in.
            string station = TalvoZoEnvironment.CurrentOperator == null ? "001" : TalvoZoEnvironment.CurrentOperator.Station;
            bool success;
            try
            {
                // The staff number is trimmed, but the password is passed exactly as typed.
                success = new Operator().Login(station, txtUser.Text.Trim(), txtPassword.Text);
            }
            catch (Exception ex)
            {
                HotelMessageBox.ShowErrMessage("登录失败：" + ex.Message);
                return;
            }
            if (!success)
            {
                HotelMessageBox.ShowInformationMessage("工号或密码错误，请重新输入");
                // Keeps the staff number so that only the password has to be typed again.
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// AcceptButton makes Enter run btnOK_Click, and CancelButton lets Esc close the dialog
        /// with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbModule = new DevExpress.XtraEditors.LabelControl();
            this.lbUser = new DevExpress.XtraEditors.LabelControl();
            this.lbPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbModule
            // 
            this.lbModule.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbModule.Location = new System.Drawing.Point(24, 16);
            this.lbModule.Name = "lbModule";
            this.lbModule.Size = new System.Drawing.Size(240, 20);
            this.lbModule.TabIndex = 0;
            // 
            // lbUser
            // 
            this.lbUser.Location = new System.Drawing.Point(24, 52);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(40, 14);
            this.lbUser.TabIndex = 1;
            this.lbUser.Text = "工号：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(76, 49);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(188, 22);
            this.txtUser.TabIndex = 2;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new System.Drawing.Point(24, 86);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(40, 14);
            this.lbPassword.TabIndex = 3;
            this.lbPassword.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(76, 83);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(188, 22);
            this.txtPassword.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(76, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(184, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            // 
            // FrmQuitLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 170);
            this.Controls.Add(this.lbModule);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQuitLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
