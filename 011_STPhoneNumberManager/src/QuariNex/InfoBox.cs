using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuariNex
{
    /// <summary>
    /// A small modal information box: the message, an OK button and the caller's icon.
    /// </summary>
    public class InfoBox : XtraForm
    {
        public InfoBox(string text, string caption, Icon icon)
        {
            Text = caption;
            if (icon != null) Icon = icon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 110);
            var label = new LabelControl { Text = text, Location = new Point(12, 12), AutoSize = false, Size = new Size(276, 50) };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(112, 72), Size = new Size(75, 26) };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static DialogResult Show(string text)
        {
            return Show(text, Constants.appName_asssembly, null);
        }

        public static DialogResult Show(string text, string caption, Icon icon)
        {
            using (var box = new InfoBox(text, caption, icon))
                return box.ShowDialog();
        }
    }
}
