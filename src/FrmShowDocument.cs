/*
 * Opens a help document by handing the PDFUrl path to Process.Start once the form is shown, then
 * closes the form after the attempt. Set PDFUrl before showing the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Obneza.CommonBase;

namespace Obneza.Meal.ProductionV2
{
    /// <summary>
    /// 显示帮助文档：交给系统的阅读程序打开，文档不存在时提示
    /// </summary>
    public class FrmShowDocument : DevExpress.XtraEditors.XtraForm
    {
        private string mPDFUrl = string.Empty;
        /// <summary>
        /// 文档路径
        /// </summary>
        public string PDFUrl
        {
            get { return mPDFUrl; }
            set { mPDFUrl = value; }
        }

        public FrmShowDocument()
        {
            this.Text = "帮助文档";
            this.ShowIcon = false;
            this.Shown += new EventHandler(this.FrmShowDocument_Shown);
        }

        private void FrmShowDocument_Shown(object sender, EventArgs e)
        {
            // Backslashes become the platform separator, so a Windows-style path also resolves
            // where the separator differs.
            string strPath = mPDFUrl.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                if (File.Exists(strPath))
                {
                    Process.Start(strPath);
                }
                else
                {
                    HotelMessageBox.ShowInformationMessage("帮助文档不存在：" + strPath);
                }
            }
            catch (Exception ex)
            {
                // A failure to start the viewer is reported rather than thrown, and the Close
                // below still runs.
                HotelMessageBox.ShowErrMessage("打开帮助文档失败，" + ex.Message);
            }
            this.Close();
        }
    }
}
