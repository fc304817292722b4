/*
 * 统一的提示框。工作线程中也会调用，所以不抛出异常。
 */
using System;
using System.Windows.Forms;

namespace Obneza.CommonBase
{
    public static class HotelMessageBox
    {
        public static void ShowInformationMessage(string message)
        {
            // No owner window is given for information and error boxes. Their result is dropped,
            // since they only have an OK button.
            Show(null, message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowErrMessage(string message)
        {
            Show(null, message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问，按“确定”返回 true
        /// </summary>
        public static bool ShowQuestionMessage(IWin32Window owner, string message)
        {
            // Only the OK button counts as yes. Cancel, closing the box with the window's close
            // button, or a failure inside Show all give false.
            return Show(owner, message, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        private static DialogResult Show(IWin32Window owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            try
            {
                // The owner, when not null, is the window the box is shown over.
                return MessageBox.Show(owner, message, caption, buttons, icon);
            }
            catch
            {
                // If MessageBox.Show throws, the box counts as cancelled, so the caller goes on
                // without an exception.
                return DialogResult.Cancel;
            }
        }
    }
}
