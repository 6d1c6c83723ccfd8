/*
 * Builds a fixed-size form that edits a cloned set of request parameters, sends an image query
 * through a requestor, and opens an ImageDisplayForm for each frame that comes back without an
 * error. DateOps clamps timestamps into the range that DateTimePicker accepts before they go into
 * pickers or parameters. UpdateValues_ copies one way at a time: true fills the controls from
 * m_params and the current UTC time, false reads the controls back into m_params and the request
 * id. The constructor fills the controls once, and OnExecute_ reads them back before each query.
 * LoadedHandleInfo is a separate holder of parallel per-channel arrays that are created together.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorreVio;

namespace Melnonex
{
    public class DateOps
    {
        /* SQL Timestamps and DateTimePicker timestamps are slightly
         * different, and if this causes a query error, just adjust the
         * timestamp to one supported by the DateTimePicker.
         */
        public static DateTime ClampToPicker(DateTime inDt)
        {
            // DateTimePicker accepts only years 1753 to 9998, so the year is clamped first and the
            // day is checked against that clamped year: 29 Feb 1600 becomes 28 Feb 1753, because
            // 1753 is not a leap year.
            int year = Math.Min(Math.Max(inDt.Year, 1753), 9998);
            // The new DateTime keeps only whole seconds and has Unspecified kind, so any
            // milliseconds and the UTC or Local marking of the input are lost.
            return new DateTime(year,
                Math.Min(Math.Max(inDt.Month, 1), 12),
                Math.Min(Math.Max(inDt.Day, 1), DateTime.DaysInMonth(year, inDt.Month)),
                Math.Min(Math.Max(inDt.Hour, 0), 23),
                Math.Min(Math.Max(inDt.Minute, 0), 59),
                Math.Min(Math.Max(inDt.Second, 0), 59));
        }
    }


    public class ImageQueryForm : Form
    {
        TextBox m_requestIdEdit;

        CheckBox m_queryLive;
        DateTimePicker m_timestamp;
        /// <summary>
        /// Shows the rounding mode, which is read from and written back to
        /// m_params.TimestampRoundMode.
        /// </summary>
        EnumRadioSelector<QueryMatch> m_tsRounding;
        DateTimePicker m_timestampMin, m_timestampMax;

        TextBox m_resolutionX, m_resolutionY;
        Button m_executeQueryButton;

        /// <summary>
        /// Holds the object returned by Clone on the caller's parameters, and this form reads and
        /// writes only that object.
        /// </summary>
        RequestParams m_params;
        IRequestor m_requestor;
        /// <summary>
        /// Starts at 0, is shown in m_requestIdEdit, and is replaced by the parsed text each time a
        /// query is run.
        /// </summary>
        uint m_requestId;

        /// <summary>
        /// The handler is subscribed and the controls are built before UpdateValues_(true) runs,
        /// because that call writes into the controls. The form is shown without blocking the
        /// caller.
        /// </summary>
        public ImageQueryForm(RequestParams queryParams, IRequestor requestor)
        {
            m_requestor = requestor;
            m_params = (RequestParams)queryParams.Clone();
            m_requestor.ResultFrameReceived += ImageRequestResultFrameHandler_;

            InitializeComponents_();

            UpdateValues_(true);

            this.Size = new System.Drawing.Size(295, 470);
            this.Show();
        }

        private void OnExecute_(object sender, EventArgs e)
        {
            // Runs even when the requestor is busy, so m_params and m_requestId take the edited
            // values whether or not a query is sent. Non-numeric text makes Convert throw here,
            // before the busy check.
            UpdateValues_(false);
            var success = !m_requestor.IsBusy;
            if (success)
                m_requestor.Query(m_requestId, m_params);
            if (!success)
                MessageBox.Show("An error occurred while attempting to request an image.");
        }

        /// <summary>
        /// The using block disposes the frame on every path, including the early return after an
        /// error.
        /// </summary>
        private void ImageRequestResultFrameHandler_(uint requestId, AvgError error, IFrame frame)
        {
            // returned frame is dispsoed at the end of this function
            using (frame)
            {
                if (ErrorHelper.IsError(error))
                {
                    MessageBox.Show("An error was returned from the image request. Please make sure you have the proper\n" +
                        "permission to view this camera and make sure the requested time range contains data.");
                    return;
                }

                // ImageDisplayForm builds its bitmap and shows itself in its constructor, so the
                // frame is no longer needed once that constructor returns and can be disposed when
                // the using block ends.
                ImageDisplayForm displayForm = new ImageDisplayForm(frame);
            }
        }



        #region Form widget initializations

        //
        // InitializeComponents_() is ugly auto-generated code:
        // --------------------------------------------------------------------------------------------------
        //
        private void InitializeComponents_()
        {
            Label lblRequestId = new Label();
            m_requestIdEdit = new TextBox();

            Label lblQueryLive = new Label();
            m_queryLive = new CheckBox();

            Label lblTimestamp = new Label();
            m_timestamp = new DateTimePicker();

            m_tsRounding = new EnumRadioSelector<QueryMatch>(2, 120);
            // The lambda reads m_params.TimestampRoundMode each time it is called, so it follows
            // later writes to m_params rather than the value at construction.
            m_tsRounding.GetFixedTargetValue_ = () => m_params.TimestampRoundMode;

            Label lblTimestampMin = new Label();
            m_timestampMin = new DateTimePicker();

            Label lblTimestampMax = new Label();
            m_timestampMax = new DateTimePicker();

            Label lblResolution = new Label();
            Label lblResolutionX = new Label();
            Label lblResolutionY = new Label();
            Label lblResolutionMin = new Label();
            m_resolutionX = new TextBox();
            m_resolutionY = new TextBox();

            m_executeQueryButton = new Button();

            lblRequestId.Size = new System.Drawing.Size(175, 25);
            lblRequestId.Location = new Point(10, 10);
            lblRequestId.Text = "Request Id";

            m_requestIdEdit.Size = new System.Drawing.Size(100, 25);
            m_requestIdEdit.Location = new Point(185, 10);

            lblQueryLive.Size = new System.Drawing.Size(175, 25);
            lblQueryLive.Location = new Point(10, 40);
            lblQueryLive.Text = "Query Live";

            m_queryLive.Size = new System.Drawing.Size(25, 25);
            m_queryLive.Location = new Point(185, 40);
            m_queryLive.CheckedChanged += QueryLiveChanged_;

            m_timestamp.Location = new Point(25, 80);
            m_timestamp.Size = new System.Drawing.Size(250, 25);

            lblTimestamp.Size = new System.Drawing.Size(175, 25);
            lblTimestamp.Location = new Point(10, 80);
            lblTimestamp.Text = "Request Timestamp";

            m_tsRounding.Location = new Point(25, 110);
            m_tsRounding.Size = new System.Drawing.Size(250, 68);

            lblTimestampMin.Size = new System.Drawing.Size(175, 25);
            lblTimestampMin.Location = new Point(10, 150);
            lblTimestampMin.Text = "Request Timestamp Start";

            m_timestampMin.Size = new System.Drawing.Size(250, 25);
            m_timestampMin.Location = new Point(25, 180);

            lblTimestampMax.Size = new System.Drawing.Size(175, 25);
            lblTimestampMax.Location = new Point(10, 210);
            lblTimestampMax.Text = "Request Timestamp End";

            m_timestampMax.Size = new System.Drawing.Size(250, 25);
            m_timestampMax.Location = new Point(25, 240);

            lblResolution.Size = new System.Drawing.Size(175, 25);
            lblResolution.Location = new Point(10, 270);
            lblResolution.Text = "Requested Resolution";

            lblResolutionX.Size = new System.Drawing.Size(50, 25);
            lblResolutionX.Location = new Point(25, 300);
            lblResolutionX.Text = "X";

            m_resolutionX.Size = new System.Drawing.Size(50, 25);
            m_resolutionX.Location = new Point(75, 300);

            lblResolutionY.Size = new System.Drawing.Size(50, 25);
            lblResolutionY.Location = new Point(150, 300);
            lblResolutionY.Text = "Y";

            m_resolutionY.Size = new System.Drawing.Size(50, 25);
            m_resolutionY.Location = new Point(200, 300);

            // The label text uses embedded newlines to wrap inside its 159 by 55 area.
            lblResolutionMin.Text = "Preffered resolution is a minimum resolution " +
                "that is at\nleast the given resolution, and will be overridden as necessary.\n";
            lblResolutionMin.Size = new System.Drawing.Size(159, 55);
            lblResolutionMin.Location = new Point(17, 330);

            m_executeQueryButton.Size = new System.Drawing.Size(75, 25);
            m_executeQueryButton.Location = new Point(195, 400);
            m_executeQueryButton.Text = "Request";
            m_executeQueryButton.Click += OnExecute_;

            this.Controls.Add(lblRequestId);
            this.Controls.Add(m_requestIdEdit);
            this.Controls.Add(lblQueryLive);
            this.Controls.Add(m_queryLive);
            this.Controls.Add(m_timestamp);
            this.Controls.Add(lblTimestamp);
            this.Controls.Add(m_tsRounding);
            this.Controls.Add(lblTimestampMin);
            this.Controls.Add(m_timestampMin);
            this.Controls.Add(lblTimestampMax);
            this.Controls.Add(m_timestampMax);
            this.Controls.Add(lblResolution);
            this.Controls.Add(lblResolutionX);
            this.Controls.Add(m_resolutionX);
            this.Controls.Add(lblResolutionY);
            this.Controls.Add(m_resolutionY);
            this.Controls.Add(lblResolutionMin);
            this.Controls.Add(m_executeQueryButton);

            this.Text = "Image Query";
            // Equal minimum and maximum sizes fix the window at 340 by 500. Because this runs
            // before the constructor sets Size to 295 by 470, that request is held to 340 by 500.
            this.MaximumSize = new System.Drawing.Size(340, 500);
            this.MinimumSize = new System.Drawing.Size(340, 500);
        }

        /// <summary>
        /// Live mode enables only the start and end pickers, and recorded mode enables only the
        /// single timestamp and its rounding choice.
        /// </summary>
        private void QueryLiveChanged_(object obj, EventArgs e)
        {
            m_timestamp.Enabled = !m_queryLive.Checked;
            m_tsRounding.Enabled = !m_queryLive.Checked;
            m_timestampMin.Enabled = m_queryLive.Checked;
            m_timestampMax.Enabled = m_queryLive.Checked;

            SetLiveQuery_();
        }

        private void SetLiveQuery_()
        {
            if (m_queryLive.Checked)
                this.Text = "Image Query (live mode)";
            else
                this.Text = "Image Query (rec mode)";
        }

        /// <summary>
        /// The true direction overwrites the timestamp pickers with the current time rather than
        /// the stored parameter values. The false direction writes fields in order and can stop
        /// partway.
        /// </summary>
        private void UpdateValues_(bool toUi) // true from m_params, false to m_params
        {
            if (toUi)
            {
                m_requestIdEdit.Text = m_requestId.ToString();
                // CheckedChanged fires only when the value changes, and the box starts unchecked.
                // So at construction QueryLiveChanged_ does not run, every picker stays enabled,
                // and the title stays "Image Query".
                m_queryLive.Checked = false;
                m_timestamp.Value = DateOps.ClampToPicker(DateTime.Now.ToUniversalTime());
                m_tsRounding.Value = m_params.TimestampRoundMode;
                m_timestampMax.Value = DateOps.ClampToPicker(DateTime.Now.ToUniversalTime());
                // With the current UTC time at 14:30, the start picker gets 13:30 and the end
                // picker gets 14:30.
                DateTime timeMin = DateTime.Now.ToUniversalTime() - new TimeSpan(0, 60, 0);
                m_timestampMin.Value = DateOps.ClampToPicker(timeMin);
                m_resolutionX.Text = m_params.Resolution.Width.ToString();
                m_resolutionY.Text = m_params.Resolution.Height.ToString();
            }
            else
            {
                // Empty or non-numeric text throws FormatException, and negative or too-large
                // values throw OverflowException. Because this line comes first, a bad id leaves
                // m_params unchanged.
                m_requestId = Convert.ToUInt32(m_requestIdEdit.Text);
                m_params.Live = m_queryLive.Checked;
                m_params.Timestamp = DateOps.ClampToPicker((m_timestamp.Value.ToUniversalTime()));
                m_params.TimestampRoundMode = m_tsRounding.Value;
                m_params.TimestampMin = DateOps.ClampToPicker(m_timestampMin.Value.ToUniversalTime());
                m_params.TimestampMax = DateOps.ClampToPicker((m_timestampMax.Value.ToUniversalTime()));
                // This is reached only after the live flag and timestamps are already stored, so
                // bad resolution text leaves m_params with the new timestamps but the old
                // resolution.
                m_params.Resolution = new Size(Convert.ToInt32(m_resolutionX.Text), Convert.ToInt32(m_resolutionY.Text));
            }
        }
        #endregion
    }


    /// <summary>
    /// Holds three arrays that share one length, plus a selected-frame index and a zoom flag.
    /// </summary>
    public class LoadedHandleInfo
    {
        /*(
            * The loadedHandle array gives the index into the manager's loaded
            * buffers array of each channel being played back or live
            */
        public int[] loadedHandle;

        /*
            * loadedChannel[i] gives the channel number of the ith displayed channel.
            * This is important since some entries in the loadedHandle array may be -1,
            * and it is not safe to assume that ordinal i into the loadedChannel
            * array corresponds to ordinal i into the loadedHandle array.
            */
        public int[] loadedChannel;

        /*
            * isRecording indicates for each loaded handle whether the channel
            * it was loaded for contains recorded data or live data.
            */
        public bool[] isRecording;

        /*
            * selectedFrame is the number of the frame which is in focus for keyboard controls.
            */
        public int selectedFrame;

        /*
            * isZoomingIn tells whether a zoom started by a driver is still running.
            */
        public bool isZoomingIn;

        /// <summary>
        /// The arrays are zero-filled, so every loadedHandle entry starts at 0 and any -1 markers
        /// must be written later. A negative size throws OverflowException, and isZoomingIn starts
        /// false.
        /// </summary>
        public LoadedHandleInfo(int size)
        {
            loadedHandle = new int[size];
            loadedChannel = new int[size];
            isRecording = new bool[size];
            selectedFrame = 0;
        }
    }
} // end namespace Melnonex
