using System;
using System.Reflection;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 关于：显示程序集的名称、版本、说明与版权
    /// </summary>
    public class FrmAbout : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.LabelControl lbVersion;
        private DevExpress.XtraEditors.LabelControl lbDescription;
        private DevExpress.XtraEditors.LabelControl lbCopyright;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public FrmAbout(Assembly assembly)
        {
            // This must run first, because the labels are null until it creates them.
            InitializeComponent();
            AssemblyName name = assembly.GetName();
            // The title falls back to the assembly's simple name when there is no
            // AssemblyTitleAttribute or its Title is empty.
            lbTitle.Text = AttributeText<AssemblyTitleAttribute>(assembly, a => a.Title, name.Name);
            lbVersion.Text = "版本：" + name.Version;
            lbDescription.Text = AttributeText<AssemblyDescriptionAttribute>(assembly, a => a.Description, "");
            lbCopyright.Text = AttributeText<AssemblyCopyrightAttribute>(assembly, a => a.Copyright, "");
            // This reads lbTitle.Text, so it has to come after the title is set.
            Text = "关于 " + lbTitle.Text;
        }

        /// <summary>
        /// 程序集特性的值，没有或为空时取默认值
        /// </summary>
        private static string AttributeText<T>(Assembly assembly, Func<T, string> value, string defaultValue) where T : Attribute
        {
            // This returns null when the attribute is absent, and throws AmbiguousMatchException
            // if there is more than one.
            T attribute = (T)Attribute.GetCustomAttribute(assembly, typeof(T));
            // The selector runs twice on a hit. For example, an empty Description gives
            // defaultValue, which is "".
            return attribute == null || string.IsNullOrEmpty(value(attribute)) ? defaultValue : value(attribute);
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
        private void InitializeComponent()
        {
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbVersion = new DevExpress.XtraEditors.LabelControl();
            this.lbDescription = new DevExpress.XtraEditors.LabelControl();
            this.lbCopyright = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(24, 18);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(320, 20);
            this.lbTitle.TabIndex = 0;
            // 
            // lbVersion
            // 
            this.lbVersion.Location = new System.Drawing.Point(24, 50);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(320, 14);
            this.lbVersion.TabIndex = 1;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(24, 74);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(320, 14);
            this.lbDescription.TabIndex = 2;
            // 
            // lbCopyright
            // 
            this.lbCopyright.Location = new System.Drawing.Point(24, 98);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.Size = new System.Drawing.Size(320, 14);
            this.lbCopyright.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(264, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(368, 172);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.lbCopyright);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
