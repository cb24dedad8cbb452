/*
 * Shows a string as an information or error message box through extension calls.
 */
using System;
using System.Windows.Forms;

namespace PCEyeSupport
{
    public static class ExtensionMethod
    {
        public static void MsgBoxInfo(this string msg)
        {
            MessageBox.Show(msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void MsgBoxError(this string msg, Exception ex = null)
        {
            // A given exception's full ToString text is appended after a line break.
            if (ex != null)
            {
                msg += "\r\n【エラー内容】" + ex.ToString();
            }
            MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
