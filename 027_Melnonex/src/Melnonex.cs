using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;
using Melnonex.DevSDK.Dhnetsdk;

namespace Melnonex
{
    /////////////////////////////////////////////Melnonex types////////////////////////////////////////////////

    //******************************************************
    // Summary: Selection box based on enum.
    //******************************************************
    public class EnumListSelector<EnumT> : System.Windows.Forms.CheckedListBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Melnonex.EnumListSelector`1" /> class.
        /// </summary>
        /// <param name="ignoredValues">list of values to ignore.</param>
        public EnumListSelector(List<EnumT> ignoredValues)
        {
            CheckOnClick = true;
            foreach (EnumT value in Enum.GetValues(typeof(EnumT)))
            {
                if (ignoredValues == null || !ignoredValues.Contains(value))
                    Items.Add(value);
            }
            SelectedIndexChanged += OnSelectedIndexChanged_;
        }

        /// <summary>
        /// Occurs when value changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Gets or sets the selection.
        /// </summary>
        /// <value>the selection.</value>
        public System.Collections.Generic.List<EnumT> Selection
        {
            get
            {
                List<EnumT> selection = new List<EnumT>();
                foreach (object item in CheckedItems)
                    selection.Add((EnumT)item);
                return selection;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    SetItemChecked(i, value != null && value.Contains((EnumT)Items[i]));
            }
        }

        /// <summary>
        /// Checks all items.
        /// </summary>
        public void CheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
                SetItemChecked(i, true);
        }

        /// <summary>
        /// Checks no items.
        /// </summary>
        public void CheckNone()
        {
            for (int i = 0; i < Items.Count; i++)
                SetItemChecked(i, false);
        }

        /// <summary>
        /// called when index changed.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="args">event when index changed.</param>
        private void OnSelectedIndexChanged_(object sender, EventArgs args)
        {
            if (ValueChanged != null)
                ValueChanged(this, args);
        }
    }

    //******************************************************
    // Summary: Radio button control based on enum.
    //******************************************************
    public class EnumRadioSelector<EnumT> : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The value changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The m_radio buttons.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.RadioButton> m_radioButtons;

        /// <summary>
        /// Reads the value of the object this selector edits.
        /// </summary>
        public Func<EnumT> GetFixedTargetValue_;

        /// <summary>
        /// Initializes a new instance of the <see cref="Melnonex.EnumRadioSelector`1" /> class.
        /// </summary>
        /// <param name="numRadioPerRow">The num radio per row.</param>
        /// <param name="colSpacing">The col spacing.</param>
        public EnumRadioSelector(int numRadioPerRow, int colSpacing)
        {
            m_radioButtons = new List<System.Windows.Forms.RadioButton>();
            int i = 0;
            foreach (EnumT value in Enum.GetValues(typeof(EnumT)))
            {
                System.Windows.Forms.RadioButton button = new System.Windows.Forms.RadioButton();
                button.Text = value.ToString();
                button.Tag = value;
                button.AutoSize = true;
                button.Location = new System.Drawing.Point((i % numRadioPerRow) * colSpacing, (i / numRadioPerRow) * 22);
                button.Checked = i == 0;
                button.CheckedChanged += CheckedChanged;
                m_radioButtons.Add(button);
                Controls.Add(button);
                i++;
            }
        }

        /// <summary>
        /// Checkeds the changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void CheckedChanged(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.RadioButton)sender).Checked && ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        /// <value>The Value.</value>
        public EnumT Value
        {
            get
            {
                foreach (System.Windows.Forms.RadioButton button in m_radioButtons)
                    if (button.Checked) return (EnumT)button.Tag;
                return default(EnumT);
            }
            set
            {
                foreach (System.Windows.Forms.RadioButton button in m_radioButtons)
                    button.Checked = button.Tag.Equals(value);
            }
        }
    }

    ///////////////////////////////////////////End Melnonex Types/////////////////////////////////////////////////

    /// <summary>
    /// Description: Class for camera operation.
    /// </summary>
    public class Melnonex : CameraProtocol
    {
        /// <summary>
        /// Caption used for message boxes raised by this protocol.
        /// </summary>
        private const string pMsgTitle = "Melnonex";

        /// <summary>
        /// Define the show format for error. "code" is the Error Code, descMsg is the description of error
        /// </summary>
        private const string pErrInfoFormatStyle =
            "Code: errcode;\n" + "Description: errmSG.";

        ///<summary>
        ///Disconnect Event Delegation.
        ///</summary>
        private DHNetSDK.CS.Client.fDisConnect disConnect;

        ///<summary>
        ///Device Information
        ///</summary>
        private DHNetSDK.CS.NET_DEVICEINFO deviceInfo;

        /// <summary>
        /// Device login handle used by the calls below. It is a separate field from
        /// cmrControl.pLoginID.
        /// </summary>
        private int pLoginID;

        ///<summary>
        ///File handle
        ///</summary>
        private int fileHandle;

        ///<summary>
        ///Download file
        ///</summary>
        private string downloadFile;

        ///<summary>
        ///Replay handle
        ///</summary>
        private int pPlayBackHandle;

        ///<summary>
        ///The play SDK port of the open recording file (-1: none) and whether it is paused
        ///</summary>
        private int filePort = -1;
        private bool filePaused;

        ///<summary>
        ///Progress callback
        ///</summary>
        private DHNetSDK.CS.fDownLoadPosCallBack downLoadFun;

        ///<summary>
        ///file download instance progress bar value value
        ///</summary>
        private DHNetSDK.CS.fTimeDownLoadPosCallBack timeDownLoadPosFun;

        ///<summary>
        ///Total time
        ///</summary>
        private UInt32 totalSeconds = 0;

        ///<summary>
        ///The elapsed time
        ///</summary>
        private UInt32 elapsedSeconds = 0;

        ///<summary>
        ///Total time
        ///</summary>
        private int totalSeconds2 = 0;

        ///<summary>
        ///The elapsed time
        ///</summary>
        private int elapsedSeconds2 = 0;

        /// <summary>
        /// Protocol type name for this class. GetCameraType currently returns null instead of this
        /// value.
        /// </summary>
        private string cameraType = "MELNONEX";
        /// <summary>
        /// Save dialog filter for .dav recordings. GetFileFilter currently returns null instead of
        /// this value.
        /// </summary>
        private string fileFiler = "data .dav|*.dav";

        /// <summary>
        /// The SDK session this driver works through.
        /// </summary>
        private DHNetSDK.CS.Client client = new DHNetSDK.CS.Client();

        /// <summary>
        /// Construct a new Melnonex object.
        /// </summary>
        public Melnonex()
        {
            disConnect = new DHNetSDK.CS.Client.fDisConnect(DisConnectEvent);
        }

        /// <summary>
        /// The device login handle (0 when not logged in).
        /// </summary>
        public int LoginHandle
        {
            get { return pLoginID; }
        }

        /// <summary>
        /// Sends one PTZ command for the selected frame's channel; the step is the speed.
        /// </summary>
        internal void PTZControl(DHNetSDK.CS.PTZControlType command, UInt16 stepValue, LoadedHandleInfo info, bool stop)
        {
            client.PTZControl(info.loadedChannel[info.selectedFrame], command, (char)0, (char)stepValue, (char)0, stop);
        }

        /// <summary>
        /// The live play handle of the selected frame.
        /// </summary>
        private static int SelectedHandle(LoadedHandleInfo info)
        {
            return info.loadedHandle[info.selectedFrame];
        }

        /// <summary>
        /// Called on a timer to update percentage
        /// downloaded.
        /// </summary>
        /// <param name="lPlayHandle"></param>
        /// <param name="dwTotalSize"></param>
        /// <param name="dwDownLoadSize"></param>
        /// <param name="dwUser"></param>
        private void DownLoadPosFun(int lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser)
        {
            totalSeconds = dwTotalSize;
            elapsedSeconds = dwDownLoadSize;
        }

        /// <summary>
        /// Called on a timer to update percntage
        /// downloaded (time based download)
        /// </summary>
        /// <param name="lPlayHandle"></param>
        /// <param name="dwTotalSize"></param>
        /// <param name="dwDownLoadSize"></param>
        /// <param name="index"></param>
        /// <param name="recordfileinfo"></param>
        /// <param name="dwUser"></param>
        public void TimeDownLoadPosFun(int lPlayHandle, int dwTotalSize, int dwDownLoadSize, int index,
            DHNetSDK.CS.NET_RECORDFILE_INFO recordfileinfo, IntPtr dwUser)
        {
        }

        ///<summary>
        ///Disconnect Event Handling Function
        ///</summary>
        ///<param name="lLoginID"></param>
        ///<param name="pchDVRIP"></param>
        ///<param name="nDVRPort"></param>
        ///<param name="dwUser"></param>
        private void DisConnectEvent(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            pLoginID = 0;
        }

        /// <summary>
        /// Gets the protocol type.
        /// </summary>
        /// <returns>the camera type (e.g. ONVIF).</returns>
        public override string GetCameraType()
        {
            return cameraType;
        }

        /// <summary>
        /// Gets the filter to use for file related operations.
        /// </summary>
        /// <returns>the string containing the file filter.</returns>
        public override string GetFileFilter()
        {
            return fileFiler;
        }

        /// <summary>
        /// Gets the number of channels this camera provides.
        /// </summary>
        /// <returns>the number of channels.</returns>
        public override int GetChannels()
        {
            // A count of 0 means any loop over channels runs no iterations.
            return 0;
        }

        /// <summary>
        /// Determines if this is a valid ID for this protocol.
        /// </summary>
        /// <param name="Value">the value to test.</param>
        /// <returns>true if the value is valid.</returns>
        public override bool IsValidID(int Value)
        {
            // Every integer, including zero and negative values, is reported as a valid ID.
            return true;
        }

        ///<summary>
        ///Connect to the device
        ///</summary>
        ///<param name="ip">IP</param>
        ///<param name="port">Port</param>
        ///<param name="username">Username</param>
        ///<param name="password">Password</param>
        public override int Connect(string ip, ushort port, string username, string password, xpoCamera camera)
        {
            // 0 when logged in, -1 when the device refuses, as the other drivers answer.
            if (!client.Login(username, password, ip, port))
                return -1;
            pLoginID = 1;
            return 0;
        }

        ///<summary>
        /// Disconnect from the device. However, device login does not need to be logged out.
        ///</summary>
        public override void DisConnect()
        {
            client.Logout();
            pLoginID = 0;
        }

        /// <summary>
        /// PTZ, focus, iris, audio and recording overrides take the per-feed LoadedHandleInfo. Each
        /// step value is a UInt16, so it ranges from 0 to 65535.
        /// </summary>
        public override void StopLiveRecording(LoadedHandleInfo info)
        {
        }

        public override void StartLiveRecording(LoadedHandleInfo info, string path)
        {
        }

        public override void ZoomIn(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_ZOOM_ADD_CONTROL, stepValue, info, false);
        }

        public override void ZoomOut(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_ZOOM_DEC_CONTROL, stepValue, info, false);
        }

        public override void IncreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_FOCUS_ADD_CONTROL, stepValue, info, false);
        }

        public override void DecreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_FOCUS_DEC_CONTROL, stepValue, info, false);
        }

        public override void OpenIris(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_APERTURE_ADD_CONTROL, stepValue, info, false);
        }

        public override void CloseIris(UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(DHNetSDK.CS.PTZControlType.PTZ_APERTURE_DEC_CONTROL, stepValue, info, false);
        }

        public override void SetVolume(int volume, LoadedHandleInfo info)
        {
            client.SetVolume(SelectedHandle(info), volume);
        }

        public override void OpenSound(LoadedHandleInfo info)
        {
            client.OpenSound(SelectedHandle(info));
        }

        public override void CloseSound(LoadedHandleInfo info)
        {
            client.CloseSound();
        }

        /// <summary>
        /// The talk form is passed by ref, so an override can replace the caller's form instance.
        /// </summary>
        public override void StartTalk(ref frmMelnonexTalk talk)
        {
        }

        public override void StopTalk(ref frmMelnonexTalk talk)
        {
        }

        /// <summary>
        /// Start and stop take the same direction and step, so each stop call should pair with its
        /// matching start.
        /// </summary>
        public override void PTZStartMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(PTZCommand(direction), stepValue, info, false);
        }

        public override void PTZStopMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
        {
            PTZControl(PTZCommand(direction), stepValue, info, true);
        }

        /// <summary>
        /// The SDK command of a pan or tilt direction (UPDOWN stops as UP, LEFTRIGHT as LEFT).
        /// </summary>
        private static DHNetSDK.CS.PTZControlType PTZCommand(PTZMove direction)
        {
            switch (direction)
            {
                case PTZMove.DOWN: return DHNetSDK.CS.PTZControlType.PTZ_DOWN_CONTROL;
                case PTZMove.LEFT:
                case PTZMove.LEFTRIGHT: return DHNetSDK.CS.PTZControlType.PTZ_LEFT_CONTROL;
                case PTZMove.RIGHT: return DHNetSDK.CS.PTZControlType.PTZ_RIGHT_CONTROL;
                default: return DHNetSDK.CS.PTZControlType.PTZ_UP_CONTROL;
            }
        }

        /// <summary>
        /// Overload keyed by a player port and a timestamp, used when taking a snapshot from a
        /// playback port.
        /// </summary>
        public override void TakePicture(int port, DateTime dt, string savePath)
        {
            if (pPlayBackHandle != 0)
                client.CapturePicture(pPlayBackHandle, System.IO.Path.Combine(savePath, dt.ToString("yyyyMMdd_HHmmss") + ".bmp"));
            else if (filePort >= 0)
                PlaySDK.Player.CatchPic(filePort, System.IO.Path.Combine(savePath, dt.ToString("yyyyMMdd_HHmmss") + ".bmp"));
        }

        /// <summary>
        /// Overload keyed by a live feed handle, used when taking a snapshot from a live port.
        /// </summary>
        public override void TakePicture(LoadedHandleInfo info, int port, string savePath)
        {
            if (info != null)
                client.CapturePicture(info.loadedHandle[info.selectedFrame], System.IO.Path.Combine(savePath, DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + port + ".bmp"));
        }

        ///<summary>
        ///Real-time monitoring interface
        ///</summary>
        ///<param name="loadedHandle">load handle</param>
        ///<param name="_handle">The real player playswith user data</param>
        ///<param name="_channel">Channel</param>
        ///<param name="_stream"></param>
        public override int PlayFeed(int loadedHandle, IntPtr _handle, int _channel, int _stream)
        {
            // The stream (0 main, 1 to 3 the extra streams) is the SDK's play type from RealPlay_0 on.
            return client.RealPlayEx(_channel, _handle, NetSDK.REALPLAY_TYPE.NET_RType_RealPlay_0 + _stream);
        }

        ///<summary>
        ///stop playback instance
        ///</summary>
        public override void StopFeed(int loadedHandle)
        {
            client.StopRealPlay(loadedHandle);
        }

        ///<summary>
        /// Stop every feed handle, this should be called when the program is closing to clean all streams.
        ///</summary>
        ///<param name="loadedHandle">Load handle</param>
        public override void StopAllFeed(int loadedHandle)
        {
        }

        #region Video player (not used)

        /// <summary>
        /// Playback player overrides. The region is marked not used.
        /// </summary>
        public override void PlayerPlBckStartPlay()
        {
            if (pPlayBackHandle != 0)
                client.PausePlayBack(pPlayBackHandle, false);
            else if (filePort >= 0 && filePaused)
                PlayerResumePlay(filePort);
        }

        public override void PlayerPlBckStopPlay()
        {
            if (pPlayBackHandle == 0)
            {
                if (filePort >= 0)
                    PlayerStopPlay(filePort);
                return;
            }
            client.PlayBackControl(pPlayBackHandle, DHNetSDK.CS.PlayCon.StopPlayBack);
            pPlayBackHandle = 0;
        }

        public override void PlayerPlBckPausePlay()
        {
            if (pPlayBackHandle != 0)
                client.PausePlayBack(pPlayBackHandle, true);
            else if (filePort >= 0)
                PlayerPausePlay(filePort);
        }

        #endregion

        #region Util libs

        /// <summary>
        /// Plays the file opened on the port into the window (play SDK).
        /// </summary>
        public override bool PlayerStartPlay(int port, IntPtr handle)
        {
            filePaused = false;
            return PlaySDK.Player.Play(port, handle);
        }

        public override void PlayerStopPlay(int port)
        {
            PlaySDK.Player.Stop(port);
        }

        public override void PlayerPausePlay(int port)
        {
            filePaused = PlaySDK.Player.Pause(port, true);
        }

        public override void PlayerResumePlay(int port)
        {
            filePaused = !PlaySDK.Player.Pause(port, false);
        }

        public override void PlayerClose(int port)
        {
            PlaySDK.Player.CloseFile(port);
            if (port == filePort)
                filePort = -1;
        }

        /// <summary>
        /// The position of the playback by time (as its progress callback reports it) or else of the
        /// file played on the port, in percent.
        /// </summary>
        public override UInt32 PlayerGetPlayedTime(int port, bool isFileFeed)
        {
            if (pPlayBackHandle != 0)
                return totalSeconds > 0 ? elapsedSeconds * 100 / totalSeconds : 0;
            return (UInt32)(PlaySDK.Player.GetPlayPos(port) * 100);
        }

        /// <summary>
        /// A total time of 0 seconds means no progress fraction can be computed from it.
        /// </summary>
        public override UInt32 GetFileTotalTime(int port)
        {
            return 0;
        }

        /// <summary>
        /// Opens the recording file on the port of the play SDK.
        /// </summary>
        public override bool OpenFile(int port, string fileName)
        {
            if (!PlaySDK.Player.OpenFile(port, fileName))
                return false;
            filePort = port;
            filePaused = false;
            return true;
        }

        /// <summary>
        /// Moves the file played on the port to the position, in percent of the file.
        /// </summary>
        public override void PlayerSetPlayedTime(int port, UInt32 time)
        {
            PlaySDK.Player.SetPlayPos(port, time / 100f);
        }

        /// <summary>
        /// The time and progress arguments are unsigned, so negative values cannot be passed.
        /// </summary>
        public override void PlayerSeekByTime(UInt32 time, UInt32 progress, DateTime startDT)
        {
        }

        #endregion

        /// <summary>
        /// Plays back the camera recording (based on time).
        /// </summary>
        /// <param name="startTime">start time</param>
        /// <param name="endTime">end time</param>
        /// <param name="pPlayBackChannelID"></param>
        /// <param name="pn">panel control for playback</param>
        /// <param name="_cmrCtl">camera control instance</param>
        /// <returns>true if successful, false otherwise</returns>
        public override bool PlayBackByTime(DateTime startTime, DateTime endTime, int pPlayBackChannelID,
            PanelControl pn, cmrControl _cmrCtl)
        {
            // A playback already running is resumed by PlayerPlBckStartPlay, not started again.
            if (pPlayBackHandle != 0)
                return true;
            totalSeconds = 0;
            elapsedSeconds = 0;
            downLoadFun = DownLoadPosFun;
            if (!client.PlayBackByTime(pPlayBackChannelID, startTime, endTime, pn.Handle, downLoadFun, IntPtr.Zero))
                return false;
            pPlayBackHandle = client.PlayBackHandle;
            return true;
        }

        /// <summary>
        /// Downloads a recording from the camera (based on time).
        /// </summary>
        /// <param name="startTime">start time</param>
        /// <param name="endTime">end time</param>
        /// <param name="fileName">The file to download</param>
        public override void DownloadByTime(int channel, DateTime startTime, DateTime endTime, string fileName)
        {
            downloadFile = fileName;
            totalSeconds2 = 0;
            elapsedSeconds2 = 0;
            // The SDK reports the total and the part downloaded; the delegate is kept while it runs.
            timeDownLoadPosFun = (handle, total, done, index, file, user) =>
            {
                totalSeconds2 = total;
                elapsedSeconds2 = done;
            };
            fileHandle = client.DownloadByTime(channel, startTime, endTime, fileName, timeDownLoadPosFun);
        }

        /// <summary>
        /// The file of the last download; null before one.
        /// </summary>
        public override string GetDownloadFile()
        {
            return downloadFile;
        }

        /// <summary>
        /// The download's progress in percent, as the SDK reports it.
        /// </summary>
        public override int GetDownloadPosition()
        {
            return totalSeconds2 > 0 ? (int)((long)elapsedSeconds2 * 100 / totalSeconds2) : 0;
        }

        /// <summary>
        /// Stops the current download so it no longer reports progress.
        /// </summary>
        public override void StopDownload()
        {
            if (fileHandle != 0)
                client.StopDownload(fileHandle);
            fileHandle = 0;
        }

        public override DateTime GetDevTime()
        {
            // default(DateTime) is 0001-01-01 00:00:00, not the device's clock.
            return default(DateTime);
        }

        public override bool QueryRecordFile(int pPlayBackChannelID, DateTime startTime, DateTime endTime)
        {
            // Reports that a record exists for any query.
            return true;
        }
    }

    /// <summary>
    /// Form for handling talk operations.
    /// </summary>
    public class frmMelnonexTalk : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///Intercom port number obtained through the interface
        /// Can be used to get all of the channels, Use -1 if normal intercom
        /// </summary>
        private int lTalkHandle = -1;

        ///<summary>
        ///Device login handle
        ///</summary>
        private int loginHandle = 0;

        ///<summary>
        ///Band data callback function, a channel of intercom must be set up callback function
        ///</summary>
        private DHNetSDK.CS.fAudioDataCallBack audioFun = null;

        /// <summary>
        /// Channel counts are stored as bytes, which limits them to the range 0 to 255.
        /// </summary>
        private byte m_lTalkChnNum;
        private byte m_lDevChnNum;

        /// <summary>
        /// Public flag for callers to track whether the form is currently shown.
        /// </summary>
        public bool isShown = false;

        /// <summary>
        /// Arrays collect the sixteen alarm input and sixteen output check boxes so they can be
        /// indexed by number. Index 0 holds chkIn1 or chkOut1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit[] chkInArray;
        private DevExpress.XtraEditors.CheckEdit[] chkOutArray;
        /// <summary>
        /// The number of alarm inputs and outputs. Only up to sixteen of each have check boxes.
        /// </summary>
        private int m_inNum;
        private int m_outNum;

        /// <summary>
        /// Designer-managed components that belong to this form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnTalk;
        private DevExpress.XtraEditors.SimpleButton btnStopTalk;
        private DevExpress.XtraEditors.LabelControl lblCodeType;
        private DevExpress.XtraEditors.LabelControl lblTransmitType;
        private DevExpress.XtraEditors.LabelControl lblSpeakerID;
        private DevExpress.XtraEditors.LookUpEdit cmbCodeType;
        private DevExpress.XtraEditors.LookUpEdit cmbTransmitType;
        private DevExpress.XtraEditors.LookUpEdit cmbSpeakerID;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblOut;
        private DevExpress.XtraEditors.LabelControl lblIn;
        private DevExpress.XtraEditors.CheckEdit chkOut16;
        private DevExpress.XtraEditors.CheckEdit chkIn16;
        private DevExpress.XtraEditors.CheckEdit chkOut15;
        private DevExpress.XtraEditors.CheckEdit chkIn15;
        private DevExpress.XtraEditors.CheckEdit chkOut14;
        private DevExpress.XtraEditors.CheckEdit chkIn14;
        private DevExpress.XtraEditors.CheckEdit chkOut13;
        private DevExpress.XtraEditors.CheckEdit chkIn13;
        private DevExpress.XtraEditors.CheckEdit chkOut12;
        private DevExpress.XtraEditors.CheckEdit chkIn12;
        private DevExpress.XtraEditors.CheckEdit chkOut11;
        private DevExpress.XtraEditors.CheckEdit chkIn11;
        private DevExpress.XtraEditors.CheckEdit chkOut10;
        private DevExpress.XtraEditors.CheckEdit chkIn10;
        private DevExpress.XtraEditors.CheckEdit chkOut9;
        private DevExpress.XtraEditors.CheckEdit chkIn9;
        private DevExpress.XtraEditors.CheckEdit chkOut8;
        private DevExpress.XtraEditors.CheckEdit chkIn8;
        private DevExpress.XtraEditors.CheckEdit chkOut7;
        private DevExpress.XtraEditors.CheckEdit chkIn7;
        private DevExpress.XtraEditors.CheckEdit chkOut6;
        private DevExpress.XtraEditors.CheckEdit chkIn6;
        private DevExpress.XtraEditors.CheckEdit chkOut5;
        private DevExpress.XtraEditors.CheckEdit chkIn5;
        private DevExpress.XtraEditors.CheckEdit chkOut4;
        private DevExpress.XtraEditors.CheckEdit chkIn4;
        private DevExpress.XtraEditors.CheckEdit chkOut3;
        private DevExpress.XtraEditors.CheckEdit chkIn3;
        private DevExpress.XtraEditors.CheckEdit chkOut2;
        private DevExpress.XtraEditors.CheckEdit chkIn2;
        private DevExpress.XtraEditors.CheckEdit chkOut1;
        private DevExpress.XtraEditors.CheckEdit chkIn1;

        /// <summary>
        /// Initializes a new instance of the <see cref="Melnonex.frmMelnonexTalk"/> class.
        /// </summary>
        public frmMelnonexTalk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize form namevalues.
        /// </summary>
        /// <param name="_loginHandle">login handle</param>
        /// <param name="_channel">detection channel</param>
        public void SetupForm(int _loginHandle, byte _channel)
        {
            loginHandle = _loginHandle;
        }

        ///<summary>
        /// Setup io sound map.
        ///</summary>
        private void InitAlarmIO(int loginHandle)
        {
        }

        ///<summary>
        /// Stop current talk.
        ///</summary>
        private void StopTalk()
        {
            // This form's talk, or else the one the camera window started.
            Global global = Global.GetGlobalInstance();
            int handle = lTalkHandle != -1 ? lTalkHandle : global.GetCurTalkingHandle();
            if (handle == 0 || handle == -1)
                return;
            DHClient.StopTalkEx(handle);
            lTalkHandle = -1;
            global.SetCurTalkingHandle(0);
            for (int index = 0; index < 4; index++)
                if (global.PickUpInstanceTalker(index).thTalk == handle)
                {
                    global.SetTalking(index, false);
                    global.SetTalkerInUsed(index, false);
                }
        }

        ///<summary>
        /// Talk button.
        ///</summary>
        ///<param name="sender">event sender</param>
        ///<param name="e">event args</param>
        private void btnTalk_Click(object sender, EventArgs e)
        {
            // One talk at a time: 16-bit 8 kHz PCM with the login of SetupForm.
            if (lTalkHandle != -1 || Global.GetGlobalInstance().GetCurTalkingHandle() != 0)
                return;
            EncodeFormat format = new EncodeFormat { encodeType = AudioEncodeType.AUDIO_FORMAT_PCM, sampleBit = 16, sampleRate = 8000 };
            int handle = 0;
            if (DHClient.StartTalkEx(loginHandle, null, IntPtr.Zero, ref format, ref handle))
            {
                lTalkHandle = handle;
                Global.GetGlobalInstance().SetCurTalkingHandle(handle);
            }
        }

        ///<summary>
        ///Band data callback function (can get band data)
        ///</summary>
        ///<param name="lTalkHandle"></param>
        ///<param name="pDataBuf"></param>
        ///<param name="dwBufSize"></param>
        ///<param name="byAudioFlag"></param>
        ///<param name="dwUser"></param>
        private void AudioCallBack(int lTalkHandle, byte[] pDataBuf, int dwBufSize, byte byAudioFlag, IntPtr dwUser)
        {
        }

        ///<summary>
        /// On transmit type changed.
        ///</summary>
        ///<param name="sender">event sender</param>
        ///<param name="e">event args</param>
        private void cmbTransmitType_EditValueChanged(object sender, EventArgs e)
        {
        }

        ///<summary>
        /// Stop talk button.
        ///</summary>
        ///<param name="sender">event sender</param>
        ///<param name="e">event args</param>
        private void btnStopTalk_Click(object sender, EventArgs e)
        {
            StopTalk();
        }

        ///<summary>
        /// Onform closing.
        ///</summary>
        ///<param name="sender">sender object</param>
        ///<param name="e">event args</param>
        private void frmMelnonexTalk_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            StopTalk();
        }

        ///<summary>
        /// Save button.
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl { Text = "Talk", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(440, 110) };
            this.lblCodeType = new DevExpress.XtraEditors.LabelControl { Text = "Code type", Location = new System.Drawing.Point(10, 28) };
            this.lblTransmitType = new DevExpress.XtraEditors.LabelControl { Text = "Transmit type", Location = new System.Drawing.Point(10, 54) };
            this.lblSpeakerID = new DevExpress.XtraEditors.LabelControl { Text = "Speaker", Location = new System.Drawing.Point(10, 80) };
            this.cmbCodeType = new DevExpress.XtraEditors.LookUpEdit { Location = new System.Drawing.Point(110, 25), Size = new System.Drawing.Size(200, 20) };
            this.cmbTransmitType = new DevExpress.XtraEditors.LookUpEdit { Location = new System.Drawing.Point(110, 51), Size = new System.Drawing.Size(200, 20) };
            this.cmbSpeakerID = new DevExpress.XtraEditors.LookUpEdit { Location = new System.Drawing.Point(110, 77), Size = new System.Drawing.Size(200, 20) };
            this.btnTalk = new DevExpress.XtraEditors.SimpleButton { Text = "Talk", Location = new System.Drawing.Point(330, 25), Size = new System.Drawing.Size(100, 23) };
            this.btnStopTalk = new DevExpress.XtraEditors.SimpleButton { Text = "Stop Talk", Location = new System.Drawing.Point(330, 55), Size = new System.Drawing.Size(100, 23) };
            this.btnTalk.Click += new EventHandler(this.btnTalk_Click);
            this.btnStopTalk.Click += new EventHandler(this.btnStopTalk_Click);
            this.cmbTransmitType.EditValueChanged += new EventHandler(this.cmbTransmitType_EditValueChanged);
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { lblCodeType, lblTransmitType, lblSpeakerID, cmbCodeType, cmbTransmitType, cmbSpeakerID, btnTalk, btnStopTalk });

            // Alarm inputs and outputs 1 to 16, one column each.
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl { Text = "Alarm I/O", Location = new System.Drawing.Point(8, 125), Size = new System.Drawing.Size(440, 150) };
            this.lblIn = new DevExpress.XtraEditors.LabelControl { Text = "In", Location = new System.Drawing.Point(10, 50) };
            this.lblOut = new DevExpress.XtraEditors.LabelControl { Text = "Out", Location = new System.Drawing.Point(10, 75) };
            DevExpress.XtraEditors.LabelControl[] numbers = { labelControl1 = new DevExpress.XtraEditors.LabelControl(), labelControl2 = new DevExpress.XtraEditors.LabelControl(), labelControl3 = new DevExpress.XtraEditors.LabelControl(), labelControl4 = new DevExpress.XtraEditors.LabelControl(), labelControl5 = new DevExpress.XtraEditors.LabelControl(), labelControl6 = new DevExpress.XtraEditors.LabelControl(), labelControl7 = new DevExpress.XtraEditors.LabelControl(), labelControl8 = new DevExpress.XtraEditors.LabelControl(),
                labelControl9 = new DevExpress.XtraEditors.LabelControl(), labelControl10 = new DevExpress.XtraEditors.LabelControl(), labelControl11 = new DevExpress.XtraEditors.LabelControl(), labelControl12 = new DevExpress.XtraEditors.LabelControl(), labelControl13 = new DevExpress.XtraEditors.LabelControl(), labelControl14 = new DevExpress.XtraEditors.LabelControl(), labelControl15 = new DevExpress.XtraEditors.LabelControl(), labelControl16 = new DevExpress.XtraEditors.LabelControl() };
            this.chkInArray = new[] { chkIn1 = new DevExpress.XtraEditors.CheckEdit(), chkIn2 = new DevExpress.XtraEditors.CheckEdit(), chkIn3 = new DevExpress.XtraEditors.CheckEdit(), chkIn4 = new DevExpress.XtraEditors.CheckEdit(), chkIn5 = new DevExpress.XtraEditors.CheckEdit(), chkIn6 = new DevExpress.XtraEditors.CheckEdit(), chkIn7 = new DevExpress.XtraEditors.CheckEdit(), chkIn8 = new DevExpress.XtraEditors.CheckEdit(),
                chkIn9 = new DevExpress.XtraEditors.CheckEdit(), chkIn10 = new DevExpress.XtraEditors.CheckEdit(), chkIn11 = new DevExpress.XtraEditors.CheckEdit(), chkIn12 = new DevExpress.XtraEditors.CheckEdit(), chkIn13 = new DevExpress.XtraEditors.CheckEdit(), chkIn14 = new DevExpress.XtraEditors.CheckEdit(), chkIn15 = new DevExpress.XtraEditors.CheckEdit(), chkIn16 = new DevExpress.XtraEditors.CheckEdit() };
            this.chkOutArray = new[] { chkOut1 = new DevExpress.XtraEditors.CheckEdit(), chkOut2 = new DevExpress.XtraEditors.CheckEdit(), chkOut3 = new DevExpress.XtraEditors.CheckEdit(), chkOut4 = new DevExpress.XtraEditors.CheckEdit(), chkOut5 = new DevExpress.XtraEditors.CheckEdit(), chkOut6 = new DevExpress.XtraEditors.CheckEdit(), chkOut7 = new DevExpress.XtraEditors.CheckEdit(), chkOut8 = new DevExpress.XtraEditors.CheckEdit(),
                chkOut9 = new DevExpress.XtraEditors.CheckEdit(), chkOut10 = new DevExpress.XtraEditors.CheckEdit(), chkOut11 = new DevExpress.XtraEditors.CheckEdit(), chkOut12 = new DevExpress.XtraEditors.CheckEdit(), chkOut13 = new DevExpress.XtraEditors.CheckEdit(), chkOut14 = new DevExpress.XtraEditors.CheckEdit(), chkOut15 = new DevExpress.XtraEditors.CheckEdit(), chkOut16 = new DevExpress.XtraEditors.CheckEdit() };
            for (int i = 0; i < 16; i++)
            {
                numbers[i].Text = (i + 1).ToString();
                numbers[i].Location = new System.Drawing.Point(40 + i * 24, 28);
                chkInArray[i].Location = new System.Drawing.Point(40 + i * 24, 48);
                chkInArray[i].Size = new System.Drawing.Size(20, 20);
                chkOutArray[i].Location = new System.Drawing.Point(40 + i * 24, 72);
                chkOutArray[i].Size = new System.Drawing.Size(20, 20);
                this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { numbers[i], chkInArray[i], chkOutArray[i] });
            }
            this.btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "Save", Location = new System.Drawing.Point(330, 110), Size = new System.Drawing.Size(100, 23) };
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { lblIn, lblOut, btnSave });

            this.ClientSize = new System.Drawing.Size(456, 283);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Text = "Talk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMelnonexTalk_FormClosing);
        }

        /// <summary>
        /// List item that pairs a display name with a talk decode setting.
        /// </summary>
        public class CustomType1
        {
            private string MyItemName;
            /// <summary>
            /// Stored as a struct, so the get and set accessors copy the value.
            /// </summary>
            private DHNetSDK.CS.DHDEV_TALKDECODE_INFO talkmode;

            public string Name
            {
                get { return null; }
                set { }
            }

            public DHNetSDK.CS.DHDEV_TALKDECODE_INFO talkMode
            {
                get { return default(DHNetSDK.CS.DHDEV_TALKDECODE_INFO); }
                set { }
            }
        }

        /// <summary>
        /// List item that pairs a display name with a boolean value.
        /// </summary>
        public class CustomType2
        {
            private string MyItemName;
            private bool ID;

            public string Name
            {
                get { return null; }
                set { }
            }

            public Boolean Id
            {
                // Always returns true, whatever was set.
                get { return true; }
                set { }
            }
        }

        /// <summary>
        /// List item that pairs a display name with a byte ID, which ranges from 0 to 255.
        /// </summary>
        public class CustomType3
        {
            private string MyItemName;
            private byte ID;

            public string Name
            {
                get { return null; }
                set { }
            }

            public System.Byte Id
            {
                // Always returns 0, whatever was set.
                get { return 0; }
                set { }
            }
        }
    }
}
