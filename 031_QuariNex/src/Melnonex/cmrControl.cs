/*
 * Keeps the monitoring-desk state for a group of camera panels. A cmrControl holds the
 * CameraProtocol to call, the selected channel and stream, the recording check button and channel
 * grid, and panel arrays of two, four and eight entries. It also holds nine cmrViewerData slots
 * built in its constructor. Each cmrViewerData keeps a back-reference to its cmrControl and copies
 * the stream and login ID when created. Its per-slot counterparts of the CameraProtocol actions
 * omit the LoadedHandleInfo argument.
 */
using DevExpress.XtraEditors;
using System.Collections;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;

namespace Melnonex
{
    public class cmrControl
    {
        public GridView gvChannels;
        public CheckButton chkBtnRec;
        private int totalCameras;
        public int channel;
        public int videoStream;
        public int selectedView;
        /// <summary>
        /// Always nine entries after construction; each slot's index equals its viewer's numFram.
        /// </summary>
        cmrViewerData[] cmrViewers;
        public CameraProtocol protocol;
        public PanelControl[] pn2;
        public PanelControl[] pn4;
        public PanelControl[] pn8;
        public ArrayList dp;
        public Color backColor;
        /// <summary>
        /// Viewers are created before protocol is assigned, so a viewer constructor must not read
        /// _cmrCtl.protocol; it reads only videoStream, which is set by then.
        /// </summary>
        public cmrControl(CameraProtocol _protocol, int _stream)
        {
            backColor = Color.Navy;
            channel = 0;
            videoStream = _stream;
            selectedView = 3;
            totalCameras = 0;
            pLoginID = 0;
            chkBtnRec = null;
            cmrViewers = new cmrViewerData[9];
            pn2 = new PanelControl[2];
            pn4 = new PanelControl[4];
            pn8 = new PanelControl[8];
            dp = new ArrayList();
            // Fills every slot up front, so indexes 0 to 8 never hold null after construction.
            for (int i = 0; i < 9; i++)
                cmrViewers[i] = new cmrViewerData(i, pLoginID, this);

            protocol = _protocol;
        }

        public int pLoginID
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public cmrViewerData GetCurrentViewer()
        {
            return null;
        }
        public cmrViewerData GetViewer(int index)
        {
            return null;
        }
        public void ClearPanelsColor()
        {
        }
        public void SetPanelsColor(int index)
        {
        }
    }
    public class cmrViewerData
    {
        public int numFram;
        public int pLoginID;
        public LoadedHandleInfo info;
        private cmrControl _cmrCtl;
        private bool isRecording;
        private int _videoStream;
        /// <summary>
        /// _cmrCtl must be non-null, because the constructor reads its videoStream; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public cmrViewerData(int _numFram, int _pLoginID, cmrControl _cmrCtl)
        {
            isRecording = false;
            info = null;
            numFram = _numFram;
            pLoginID = _pLoginID;
            this._cmrCtl = _cmrCtl;
            // Copied once, so this viewer keeps the stream chosen when the cmrControl was built
            // even if cmrControl.videoStream changes later.
            _videoStream = _cmrCtl.videoStream;
        }

        public void SetSound(bool _sound)
        {
        }
        public bool IsFrameRecording()
        {
            return true;
        }
        public void SetRecording()
        {
        }
        public void ResetRecording()
        {
        }
        public int GetCurrentHandle()
        {
            return 0;
        }
        public int GetCurrentChannel()
        {
            return 0;
        }
        public int GetChannel(int index)
        {
            return 0;
        }
        public void ResetSelectedFrame()
        {
        }
        public void StopCurrentLiveRecording()
        {
        }
        public void StartLiveRecording(string path)
        {
        }
        public void ZoomIn(ushort stepValue)
        {
        }
        public void ZoomOut(ushort stepValue)
        {
        }
        public void StopZoom()
        {
        }
        public void IncreaseFocus(ushort stepValue)
        {
        }
        public void DecreaseFocus(ushort stepValue)
        {
        }
        public void StopFocus()
        {
        }
        public void OpenIris(ushort stepValue)
        {
        }
        public void CloseIris(ushort stepValue)
        {
        }
        public float GetIrisVal()
        {
            return 0; 
        }
        public void StopIris()
        {
        }
        public void ChangeVolume(bool inc)
        {
        }
        public void SetVolume(int _volume)
        {
        }
        public void OpenSound()
        {
        }
        public void CloseSound()
        {
        }
        /// <summary>
        /// talk is passed by ref, as in CameraProtocol.StartTalk, so the form reference the caller
        /// holds can be replaced.
        /// </summary>
        public void StartTalk(ref frmMelnonexTalk talk)
        {
        }
        public void StopTalk(ref frmMelnonexTalk talk)
        {
        }
        public void PTZStartMove(PTZMove direction, ushort stepValue)
        {
        }
        public void PTZStopMove(PTZMove direction, ushort stepValue)
        {

        }
        public void TakePicture(string savePath)
        {
        }
        /// <summary>
        /// Takes the target panel together with a channel and stream, matching the panel-based
        /// CameraProtocol.PlayFeed, which also needs the owning cmrControl.
        /// </summary>
        public void PlayFeed(PanelControl pic, int _channel, int _stream)
        {
        }
        public void StopFeed(PanelControl pic)
        {
        }
    }
}
