/*
 * Combines a toolbar and an image panel into one control, with the toolbar across the top and the
 * image panel filling the space below it. Whenever the user picks a mode on the toolbar, that mode
 * is copied into the panel's default mouse action. The panel's mouse down and double click, and
 * the toolbar's close request, are raised again as this control's own events. A stream assigned
 * here goes to both children: the panel shows it and the toolbar drives its audio.
 */
using System.Windows.Forms;
using System.Drawing;
using TorreVio;

namespace GarteRa
{
    public class ImagePanelAndToolbar : Control
    {
        private const int mouseWheelDeltaScale = 3000;

        public event System.EventHandler ImagePanelClick;
        public event System.EventHandler ImagePanelDoubleClick;
        public event VoidHandler ImagePanelClose;

        private ImagePanel m_imagePanel;
        private ImagePanelToolbar m_toolbar;

        public ImagePanelAndToolbar()
        {
            // Toolbar
            m_toolbar = new ImagePanelToolbar();
            m_toolbar.ImagePanelMouseActionChanged += ImagePanelMouseActionChange_;
            m_toolbar.ImagePanelClose += ImagePanelClose_;
            this.Controls.Add(m_toolbar);

            // ImagePanel
            m_imagePanel = new ImagePanel();
            m_imagePanel.Overlays = Overlay.None;
            // The toolbar is created first so its height is known here, and the panel starts
            // directly below it.
            m_imagePanel.Location = new Point(0, m_toolbar.Height);
            // Mouse down, not click, is forwarded as ImagePanelClick, and the sender passed on is
            // the image panel rather than this control.
            m_imagePanel.MouseDown += OnImagePanelClick_;
            m_imagePanel.MouseDoubleClick += OnImagePanelDoubleClick_;

            this.Controls.Add(m_imagePanel);

            // Syncs the panel with the toolbar's starting mode, which is None, because the change
            // event only fires on later clicks.
            m_imagePanel.DefaultMouseAction = m_toolbar.CurrentOperation;

            Layout += OnLayout_;
        }

        private void OnImagePanelClick_(object sender, System.EventArgs e)
        {
            if (ImagePanelClick != null)
            {
                ImagePanelClick(sender, e);
            }
        }

        private void OnImagePanelDoubleClick_(object sender, System.EventArgs e)
        {
            if (ImagePanelDoubleClick != null)
            {
                ImagePanelDoubleClick(sender, e);
            }
        }

        public IStreamWindow Stream
        {
            get
            {
                return m_imagePanel.StreamWindow;
            }
            set
            {
                // Both children get the same object, since the toolbar needs it to read and toggle
                // the audio state.
                m_imagePanel.StreamWindow = value;
                m_toolbar.Stream = value;
            }
        }

        public Overlay Overlays
        {
            get
            {
                return m_imagePanel.Overlays;
            }
            set
            {
                m_imagePanel.Overlays = value;
            }
        }

        private void OnLayout_(object sender, LayoutEventArgs e)
        {
            Rectangle clientRect = ClientRectangle;
            // Width follows the client area and height is whatever is left below the toolbar; for
            // example, a 400x300 client with a 25 pixel toolbar gives a 400x275 panel.
            m_imagePanel.Size = new Size(clientRect.Width, clientRect.Height - m_toolbar.Height);
        }

        private void ImagePanelMouseActionChange_()
        {
            m_imagePanel.DefaultMouseAction = m_toolbar.CurrentOperation;
        }

        private void ImagePanelClose_()
        {
            if (ImagePanelClose != null)
            {
                ImagePanelClose();
            }
        }
    }
}
