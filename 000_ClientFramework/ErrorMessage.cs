/*
 * Shows the given message in a modal error box with one OK button and the caption 系统提示.
 */
using System.Windows.Forms;

namespace MIVETRO.ErrorMessage
{
    /// <summary>窗体的错误提示。</summary>
    public class ErrorMessage
    {
        public void Show(string message)
        {
            MessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
