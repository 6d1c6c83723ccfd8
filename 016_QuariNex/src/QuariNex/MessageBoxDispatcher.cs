using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuariNex
{
    /// <summary>
    /// Shows the program's message boxes (the exception report and the restart question).
    /// </summary>
    public class MessageBoxDispatcher
    {
        public static DialogResult Exception(string text, string caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show(text, caption, buttons, MessageBoxIcon.Error);
        }

        public static DialogResult Dialog(string text)
        {
            return XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
