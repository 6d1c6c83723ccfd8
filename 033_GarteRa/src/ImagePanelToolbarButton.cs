using System.Windows.Forms;
using TorreVio;

namespace GarteRa
{
    /// <summary>
    /// A toolbar button that carries the ImagePanel drag mode it selects.
    /// </summary>
    public class ImagePanelToolbarButton : ToolStripButton
    {
        private ImagePanelMouseAction m_operation;

        public ImagePanelToolbarButton(string text, ImagePanelMouseAction operation)
            : base(text)
        {
            m_operation = operation;
        }

        public ImagePanelMouseAction TheOperation
        {
            get
            {
                return m_operation;
            }
        }
    }
}
