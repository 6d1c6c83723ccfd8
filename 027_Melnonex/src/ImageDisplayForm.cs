using System;
using System.Windows.Forms;
using TorreVio;
using System.Drawing.Imaging;
using System.Drawing;

/* 
 * This is a simple Form that displays an image with optional
 * Timestamp and Overlays, and that allows saving the image to
 * a .bmp file.
 */


namespace Melnonex
{
    /// <summary>
    /// This form can display individual images using a given image frame
    /// (which can be either an image frame or a frame list), with
    /// optional support for overlays and timestamp annotation.
    /// The image can optionally be in one of two sizes: full resolution,
    /// or scaled to fit the form.
    /// </summary>
    partial class ImageDisplayForm : Form
    {
        private IFrameImage m_frameImage;
        private System.Drawing.Bitmap m_bitmap;

        public ImageDisplayForm(IFrame frame)
        {
            // InitializeForm calls Show, so the form is visible before m_frameImage is set, and
            // any paint or resize in between sees a null frame.
            InitializeForm();
            // The cast throws InvalidCastException if the frame is not an IFrameImage, and that
            // happens after the form is already shown by InitializeForm.
            m_frameImage = (IFrameImage)frame;
            // The caller disposes the frame once this constructor returns, so the bitmap is made now.
            m_bitmap = MakeBitmapFromImageRaw(m_frameImage as IFrameImageRaw);
            Invalidate();
        }

        /// <summary>
        /// This function initializes the form by setting its properties
        /// including size, position, color, border and title bar status.
        /// </summary>
        private void InitializeForm()
        {
            this.InitializeComponent();
            this.Show();
        }

        /// <summary>
        /// This event-handler processes button click events on the
        /// [Save Image] button, regardless of whether the button
        /// is actually visible at the time.
        /// This private function generates a 'save' dialog and provides
        /// a default extension of '.bmp' so that all resultant files
        /// are .BMP Bitmap files which can be opened in standard image
        /// display programs like Windows 'Picture Viewer'.
        /// </summary>
        /// <param name="sender">The standard sender object paramter for all
        /// Button Click events, which in this case is a triggering
        /// Button object.
        /// </param>
        /// <param name="e">See standard definition of a Form Button Click event.
        /// </param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog ofd = new SaveFileDialog())
            {
                // The filter limits the listed files to .bmp, and Save with only a file name
                // writes the bitmap's own raw format, whatever extension is typed.
                ofd.DefaultExt = "*bmp";
                ofd.Filter = "BMP files (*.bmp) | *.bmp";
                ofd.FileName = "Galrarel Image";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    m_bitmap.Save(ofd.FileName);
                }
            }
        }

        private void OnClose_(object sender, FormClosingEventArgs e)
        {
            // Calling Dispose from inside FormClosing disposes the form before the close
            // completes, and the note below records that this hangs while the parent form is open.
            this.Dispose();

            /* Note that a dispose operation called while the parent is open hangs 
             * the application.  The best solution is to not call dispose (i.e. let
             * garbage collection do it).  The downside to that is it can leave
             * garbage lying around if the user opens multiple image display forms
             * without closing the parent.
             */
        }

        protected override void OnSizeChanged(EventArgs e)
        {

            base.OnSizeChanged(e);
        }

        /// <summary>
        /// This event-handler is the standard system overload (class
        /// override) on the 'Paint' definition in the Winforms Form class.
        /// </summary>
        /// <param name="e">This is a standard Paint event, based upon the
        /// PaintEventArgs class and containing standard event arguents.
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_bitmap != null)
                e.Graphics.DrawImage(m_bitmap, ClientRectangle);
        }

        /// <param name="rawFrame">This is any image data with resolution and color 
        /// depth information included in the frame data.
        /// </param>
        private System.Drawing.Bitmap MakeBitmapFromImageRaw(IFrameImageRaw rawFrame)
        {
            return rawFrame == null ? null : rawFrame.GetBitmap();
        }

    } // end class ImageDisplayForm

} // end namespace Melnonex
