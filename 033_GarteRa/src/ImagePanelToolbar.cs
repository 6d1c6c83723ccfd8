/*
 * Builds a toolbar for an image panel with three jobs: picking one of four mouse modes, toggling a
 * stream's audio and microphone, and asking to close. Clicking a mode button stores its operation,
 * raises ImagePanelMouseActionChanged and then resets the check marks so only the current mode
 * shows as checked. The audio and microphone buttons are relabelled and enabled from the current
 * stream's state. This happens when the stream is replaced, when the stream raises its
 * availability events, and after each toggle click.
 */
using System.Windows.Forms;
using TorreVio;

namespace GarteRa
{
    public class ImagePanelToolbar : ToolStrip
    {
        public event VoidHandler ImagePanelMouseActionChanged;
        public event VoidHandler ImagePanelClose;

        // Toolbar buttons
        private ImagePanelToolbarButton btnNone;
        private ImagePanelToolbarButton btnPan;
        private ImagePanelToolbarButton btnZoomIn;
        private ImagePanelToolbarButton btnZoomOut;
        private ToolStripButton btnAudio;
        private ToolStripButton btnAudioOut;
        private ToolStripButton btnClose;

        /// <summary>
        /// The mode chosen from the toolbar; it starts as None and is exposed read-only through
        /// CurrentOperation.
        /// </summary>
        private ImagePanelMouseAction m_currentOperation;
        private IStream m_stream;

        public ImagePanelToolbar()
        {
            RenderMode = ToolStripRenderMode.ManagerRenderMode;
            GripStyle = ToolStripGripStyle.Hidden;

            ImageScalingSize = new System.Drawing.Size(24, 24);

            btnNone = new ImagePanelToolbarButton("None", ImagePanelMouseAction.None);
            btnPan = new ImagePanelToolbarButton("Pan", ImagePanelMouseAction.Pan);
            btnZoomIn = new ImagePanelToolbarButton("ZoomIn", ImagePanelMouseAction.ZoomIn);
            btnZoomOut = new ImagePanelToolbarButton("ZoomOut", ImagePanelMouseAction.ZoomOut);
            
            // Text starts empty here; UpdateAudioButton_ and UpdateAudioOutButton_ fill it in.
            btnAudio = new ToolStripButton("");
            btnAudioOut = new ToolStripButton("");
            btnClose = new ToolStripButton("Close");

            Items.Add(btnNone);
            Items.Add(btnPan);
            Items.Add(btnZoomIn);
            Items.Add(btnZoomOut);
            Items.Add(btnAudio);
            Items.Add(btnAudioOut);
            Items.Add(btnClose);

            m_currentOperation = ImagePanelMouseAction.None;
            // Shows None as checked from the start.
            SetImagePanelMouseAction_();

            // With no stream assigned yet, both buttons start disabled, reading No Audio and No
            // Mic.
            UpdateAudioButton_();
            UpdateAudioOutButton_();

            ItemClicked += new ToolStripItemClickedEventHandler(ToolbarClicked_);
        }

        public ImagePanelMouseAction CurrentOperation
        {
            get
            {
                return m_currentOperation;
            }
        }

        /// <summary>
        /// Setting a new stream unsubscribes from the previous one's availability events and
        /// subscribes to those of the new one.
        /// </summary>
        public IStream Stream
        {
            set
            {
                if (m_stream != null)
                {
                    // The handlers are removed using new delegate instances, which still detaches
                    // them because delegates compare equal by target and method.
                    m_stream.AudioAvailable -= new VoidHandler(StreamAudioAvailable_);
                    m_stream.AudioOutAvailable -= new VoidHandler(StreamAudioOutAvailable_);
                }
                m_stream = value;
                if (m_stream != null)
                {
                    m_stream.AudioAvailable += new VoidHandler(StreamAudioAvailable_);
                    m_stream.AudioOutAvailable += new VoidHandler(StreamAudioOutAvailable_);
                }

                // Refreshes at once so the labels match the new stream, or show the disabled state
                // when it is null.
                UpdateAudioButton_();
                UpdateAudioOutButton_();
            }
        }

        private void StreamAudioAvailable_()
        {
            UpdateAudioButton_();
        }

        private void StreamAudioOutAvailable_()
        {
            UpdateAudioOutButton_();
        }

        private void UpdateAudioButton_()
        {
            if (m_stream != null && m_stream.AudioPresent)
            {
                // The label names what a click will do: while audio is on, the button offers Audio
                // Off.
                if (m_stream.EnableAudio)
                    btnAudio.Text = "Audio Off";
                else
                    btnAudio.Text = "Audio On";
                // The button is enabled only while a stream reporting audio is assigned, and the
                // audio toggle in ToolbarClicked_ reads and writes m_stream.
                btnAudio.Enabled = true;
            }
            else
            {
                btnAudio.Text = "No Audio";
                btnAudio.Enabled = false;
            }

            // Requests a repaint so the changed text and enabled state show.
            this.Invalidate();
        }

        private void UpdateAudioOutButton_()
        {
            if (m_stream != null && m_stream.AudioOutPresent)
            {
                // Same labelling rule as the audio button: while the microphone is on, the button
                // offers Mic Off.
                if (m_stream.EnableAudioOut)
                    btnAudioOut.Text = "Mic Off";
                else
                    btnAudioOut.Text = "Mic On";
                btnAudioOut.Enabled = true;
            }
            else
            {
                btnAudioOut.Text = "No Mic";
                btnAudioOut.Enabled = false;
            }

            this.Invalidate();
        }

        private void ToolbarClicked_(object sender, ToolStripItemClickedEventArgs e)
        {
            // Close, Audio and AudioOut are handled differently
            if (e.ClickedItem == btnClose)
            {
                if (ImagePanelClose != null)
                {
                    // Close only raises the event; the mode stays as it is.
                    ImagePanelClose();
                }
            }
            else if (e.ClickedItem == btnAudio)
            {
                // Toggle audio on the stream
                bool audio = m_stream.EnableAudio;
                // Flips EnableAudio, then relabels the button from the stream's new value.
                if (audio)
                    m_stream.EnableAudio = false;
                else
                    m_stream.EnableAudio = true;
                UpdateAudioButton_();
            }
            else if (e.ClickedItem == btnAudioOut)
            {
                // Toggle audio out on the stream
                bool audio_out = m_stream.EnableAudioOut;
                // Flips EnableAudioOut, then relabels the microphone button from the stream's new
                // value.
                if (audio_out)
                    m_stream.EnableAudioOut = false;
                else
                    m_stream.EnableAudioOut = true;
                UpdateAudioOutButton_();
            }
            else
            {
                // The others must be one of the standard operations
                m_currentOperation = ((ImagePanelToolbarButton)e.ClickedItem).TheOperation;
                // The operation is stored before the event fires, so a handler reading
                // CurrentOperation, as ImagePanelAndToolbar does, sees the new mode. Any item that
                // reaches the cast above must be an ImagePanelToolbarButton, or the cast throws
                // InvalidCastException.
                if (ImagePanelMouseActionChanged != null)
                {
                    ImagePanelMouseActionChanged();
                }
            }

            // Runs after every click, including Close and the audio buttons, and reapplies the
            // mode check marks.
            SetImagePanelMouseAction_();
        }

        private void SetImagePanelMouseAction_()
        {
            // Each known mode checks its own button and clears the other three; any other value
            // falls to default and leaves the check marks unchanged.
            switch (m_currentOperation)
            {
                case ImagePanelMouseAction.None:
                    // No drag
                    btnNone.Checked = true;
                    btnPan.Checked = false;
                    btnZoomIn.Checked = false;
                    btnZoomOut.Checked = false;
                    break;

                case ImagePanelMouseAction.Pan:
                    // Pan
                    btnNone.Checked = false;
                    btnPan.Checked = true;
                    btnZoomIn.Checked = false;
                    btnZoomOut.Checked = false;
                    break;

                case ImagePanelMouseAction.ZoomIn:
                    // ZoomIn
                    btnNone.Checked = false;
                    btnPan.Checked = false;
                    btnZoomIn.Checked = true;
                    btnZoomOut.Checked = false;
                    break;

                case ImagePanelMouseAction.ZoomOut:
                    // ZoomOut
                    btnNone.Checked = false;
                    btnPan.Checked = false;
                    btnZoomIn.Checked = false;
                    btnZoomOut.Checked = true;
                    break;

                default:
                    break;
            }
        }
    }
}
