using System;
using System.Linq;
using System.Windows.Forms;
using TorreVio;
using System.Runtime.InteropServices;

namespace Melnonex
{
    /// <summary>
    /// ImagePanelToolbarButton is a specialized Windows Forms ToolStrip button
    /// that maps the current image mouse mode or action to the button so we
    /// can determine and maintain which mouse operation is being used at any
    /// moment.
    /// </summary>
    class ImagePanelToolbarButton : ToolStripButton
    {
        private ImagePanelMouseAction m_operation;

        /// <summary>
        /// This property allows external callers to access the ImagePanel
        /// mouse action which happens to be associated with this specialized
        /// Windows Forms button.
        /// </summary>
        public ImagePanelMouseAction TheOperation
        {
            get { return m_operation; }
        }
    }

    /// <summary>
    /// ImagePanelToolbar is a Windows Forms ToolStrip tool bar containing several
    /// buttons to select different image operation modes, such as: zoom in, zoom out,
    /// pan, or one mode that makes the mouse do nothing but receive click-events.
    /// The toolbar takes the offical stream object as a parameter, and uses this to
    /// enable or disable the Audio In and Audio Out buttons depending upon if audio
    /// if available.
    /// </summary>
    public class ImagePanelToolbar : ToolStrip
    {
        public event TorreVio.VoidHandler ImagePanelMouseActionChanged;
        public event TorreVio.VoidHandler ImagePanelClose;
        private ImagePanelMouseAction m_currentOperation;
		  private ImagePanelToolbarButton btnNone;
		  private ImagePanelToolbarButton btnPan;
		  private ImagePanelToolbarButton btnZoomIn;
		  private ImagePanelToolbarButton btnZoomOut;
		  private ToolStripButton btnAudio; // enabled if defined in device
		  private ToolStripButton btnAudioOut; // enabled if defined in device
		  private ToolStripButton btnClose;
		  private IStream m_stream;

        public ImagePanelToolbar()
		  {

		  }   // end ImagePanelToolbar()

        /// <summary>
        /// This function returns which mouse operation is currently enabled,
        /// to external calling functions, so the state can be checked and
        /// organized with other UI events.
        /// </summary>
        /// <returns>This method returns one of three possible mouse states,
        /// which are defined in the ImagePanel.ImagePanelMouseAction enumerated
        /// type.
        /// </returns>
        public ImagePanelMouseAction CurrentOperation
        {
            get
            {
                return m_currentOperation;
            }
        }

        /// <summary>
        /// This property assigns the stream object to the tool bar, so that
        /// the associated image panel stream (image object) can be controlled
        /// in response to mouse or keyboard events.
        /// </summary>
        public IStream Stream
        {
            set
            {
                // The stream is stored before both audio updates run, because those updates read
                // the newly assigned stream.
                m_stream = value;
                StreamAudioAvailable_();
                StreamAudioOutAvailable_();
            }
        }

        /// <summary>
        /// This function handles when the state of the requested stream audio
        /// changes.  It updates the user interface to keep the state congruent
        /// with what is current.  This function may be unnecessary.
        /// </summary>
        private void StreamAudioAvailable_()
        {
            UpdateAudioButton_();
        }

        /// <summary>
        /// This function handles when the state of the requested stream audio
        /// changes.  It updates the user interface to keep the state congruent
        /// with what is current.  This function may be unnecessary.
        /// </summary>
        private void StreamAudioOutAvailable_()
        {
            UpdateAudioOutButton_();
        }

        private void UpdateAudioButton_()
        {
        }

        private void UpdateAudioOutButton_()
        {
        }

        private void ToolbarClicked_(object sender, ToolStripItemClickedEventArgs e)
        {
            // The audio buttons are matched first so they never fall into the cast below, and
            // their branches do nothing on click.
            if (e.ClickedItem.Equals(btnAudio))
            {}
            else if (e.ClickedItem.Equals(btnAudioOut))
            {}
            else if (e.ClickedItem.Equals(btnClose))
            {
                // Close is raised only when a handler is attached, so clicking close with no
                // subscriber does nothing.
                if (ImagePanelClose != null)
                    ImagePanelClose();
            }
            else
            {
                // This cast assumes every toolbar item other than audio and close is an
                // ImagePanelToolbarButton, and any other item added to the strip throws here.
                ImagePanelToolbarButton theButton = (ImagePanelToolbarButton)e.ClickedItem;
                // The operation is stored before the event is raised, so handlers reading
                // CurrentOperation already see the new mode.
                m_currentOperation = theButton.TheOperation;
                SetImagePanelMouseAction_();

                // All four mode buttons are cleared and only the clicked one is checked again,
                // which keeps exactly one mouse mode checked at a time.
                btnNone.Checked = false;
                btnPan.Checked = false;
                btnZoomIn.Checked = false;
                btnZoomOut.Checked = false;

                theButton.Checked = true;
            }
        }

        private void SetImagePanelMouseAction_()
        {
            // Handlers are called synchronously on the toolbar's thread, after m_currentOperation
            // has already changed.
            if (ImagePanelMouseActionChanged != null)
                ImagePanelMouseActionChanged();
        }
    }


    /// <summary>
    /// ImagePanelAndToolbar is a Windows Forms-style user control that combines
    /// a ViitaNeoStreamer data object, that feeds various stream of image data,
    /// with an image panel (another class), that has a toolbar for various
    /// controls and operations, and with an overlay optionally displayed over
    /// the image panel that communicates status or information messages, or 
    /// diagnostic frame rate and frame size data.
    /// </summary>
    public class ImagePanelAndToolbar : Control
    {
        /// <summary>
        /// The scale is tied to the ImagePanel wheel handling rather than to the common SDK wheel
        /// values, so changing it changes how far each wheel notch moves in time.
        /// </summary>
        const int mouseWheelDeltaScale = 3000; /* this is determined by the
                                                * ImagePanel class, and is
                                                * used to calculate the
                                                * SendMouseWheel time
                                                * adjustment.  The scale
                                                * is different from common
                                                * SDK mouse wheel adjustment
                                                * values that are based
                                                * upon the Galrarel
                                                * Control Center Client
                                                * Software SDK.
                                                */

        // for public events raised from this class
        public event EventHandler ImagePanelClick;
        public event EventHandler ImagePanelDoubleClick;
        public event TorreVio.VoidHandler ImagePanelClose;

        private ImagePanel m_imagePanel;
        private ImagePanelToolbar m_toolbar;


        private void OnImagePanelClick_(object sender, EventArgs e)
        {
            // The original sender is passed through, so subscribers receive the inner panel rather
            // than this control.
            if (ImagePanelClick != null)
                ImagePanelClick(sender, e);
        }   // end OnImagePanelClick_()

        private void OnImagePanelDoubleClick_(object sender, EventArgs e)
        {
            if (ImagePanelDoubleClick != null)
                ImagePanelDoubleClick(sender, e);
        }   // end OnImagePanelDoubleClick_()

        public ImagePanelAndToolbar()
		  {
            m_imagePanel = new ImagePanel();
            m_toolbar = new ImagePanelToolbar();
            m_imagePanel.Click += OnImagePanelClick_;
            m_imagePanel.DoubleClick += OnImagePanelDoubleClick_;
            m_toolbar.ImagePanelMouseActionChanged += ImagePanelMouseActionChange_;
            m_toolbar.ImagePanelClose += ImagePanelClose_;
            Controls.Add(m_imagePanel);
            Controls.Add(m_toolbar);
            Layout += OnLayout_;
		  }

        /// <summary>
        /// The stream window shown by this control.
        /// </summary>
        public IStreamWindow Stream
        {
            set
            {
                m_imagePanel.StreamWindow = value;
            }
            get
            {
                return m_imagePanel.StreamWindow;
            }
        }

        /// <summary>
        /// This can be turned on and off as required by various activities such
        /// as motion detection.
        /// </summary>
        public Overlay Overlays
        {
            set
            {
                m_imagePanel.Overlays = value;
            }
            get
            {
                return m_imagePanel.Overlays;
            }
        }

        private void OnLayout_(object sender, LayoutEventArgs e)
        {
            // The toolbar keeps its own height at the top; the image panel takes the rest.
            m_toolbar.SetBounds(0, 0, Width, m_toolbar.Height);
            m_imagePanel.SetBounds(0, m_toolbar.Height, Width, Math.Max(0, Height - m_toolbar.Height));
        }

        private void ImagePanelMouseActionChange_()
        {
        }   // end ImagePanelMouseActionChange_()

        private void ImagePanelClose_()
        {
            // This relays the toolbar's close to this control's subscribers, and does nothing when
            // none are attached.
            if (ImagePanelClose != null)
                ImagePanelClose();
        }   // end ImagePanelClose_()

    } // end class ImagePanelAndToolbar

} // end namespace Melnonex
