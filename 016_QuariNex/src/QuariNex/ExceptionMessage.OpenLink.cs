using System.Diagnostics;
using DevExpress.XtraEditors;

namespace QuariNex
{
    public partial class ExceptionMessage
    {
        /// <summary>
        /// Opens the link that the clicked label holds in its Tag; a label without one opens nothing.
        /// </summary>
        private void OpenLink(LabelControl label)
        {
            if (label == null || label.Tag == null) return;

            Process.Start(label.Tag.ToString());
        }
    }
}
