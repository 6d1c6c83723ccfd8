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
    public partial class cmrControl
    {
        public GridView gvChannels;
        public CheckButton chkBtnRec;
        private int totalCameras;
        private int _pLoginID;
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
                return _pLoginID;
            }
            set
            {
                _pLoginID = value;
            }
        }
        public cmrViewerData GetCurrentViewer()
        {
            return GetViewer(selectedView);
        }
        public cmrViewerData GetViewer(int index)
        {
            if (index < 0 || index >= cmrViewers.Length)
                return null;
            return cmrViewers[index];
        }
        /// <summary>
        /// Plays, pauses or stops the protocol's playback (a DH_PLAYMODE value).
        /// </summary>
        public void PlaybackControl(int mode)
        {
            switch ((DH_PLAYMODE)mode)
            {
                case DH_PLAYMODE.PLAY: protocol.PlayerPlBckStartPlay(); break;
                case DH_PLAYMODE.PAUSE: protocol.PlayerPlBckPausePlay(); break;
                case DH_PLAYMODE.STOP: protocol.PlayerPlBckStopPlay(); break;
            }
        }
        /// <summary>
        /// The playback position of the port (the played time).
        /// </summary>
        public int PlaybackGetPos(int port)
        {
            return (int)protocol.PlayerGetPlayedTime(port, true);
        }
        /// <summary>
        /// Moves the playback of the port to the given point.
        /// </summary>
        public void VodSeek(int port, uint position)
        {
            protocol.PlayerSetPlayedTime(port, position);
        }
        public void ClearPanelsColor()
        {
            foreach (PanelControl[] panels in new[] { pn2, pn4, pn8 })
                foreach (PanelControl panel in panels)
                    if (panel != null) panel.BackColor = Color.Gray;
        }
        public void SetPanelsColor(int index)
        {
            foreach (PanelControl[] panels in new[] { pn2, pn4, pn8 })
                if (index >= 0 && index < panels.Length && panels[index] != null)
                    panels[index].BackColor = backColor;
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
            if (_sound) OpenSound();
            else CloseSound();
        }
        public bool IsFrameRecording()
        {
            return isRecording;
        }
        public void SetRecording()
        {
            isRecording = true;
        }
        public void ResetRecording()
        {
            isRecording = false;
        }
        public int GetCurrentHandle()
        {
            return info == null ? 0 : info.loadedHandle[info.selectedFrame];
        }
        public int GetCurrentChannel()
        {
            return info == null ? 0 : info.loadedChannel[info.selectedFrame];
        }
        public int GetChannel(int index)
        {
            return info == null ? 0 : info.loadedChannel[index];
        }
        public void ResetSelectedFrame()
        {
            if (info != null) info.selectedFrame = 0;
        }
        public void StopCurrentLiveRecording()
        {
            _cmrCtl.protocol.StopLiveRecording(info);
            ResetRecording();
        }
        public void StartLiveRecording(string path)
        {
            _cmrCtl.protocol.StartLiveRecording(info, path);
            SetRecording();
        }
        public void ZoomIn(ushort stepValue)
        {
            _cmrCtl.protocol.ZoomIn(stepValue, info);
        }
        public void ZoomOut(ushort stepValue)
        {
            _cmrCtl.protocol.ZoomOut(stepValue, info);
        }
        public void StopZoom()
        {
            _cmrCtl.protocol.StopZoom(info);
        }
        public void IncreaseFocus(ushort stepValue)
        {
            _cmrCtl.protocol.IncreaseFocus(stepValue, info);
        }
        public void DecreaseFocus(ushort stepValue)
        {
            _cmrCtl.protocol.DecreaseFocus(stepValue, info);
        }
        public void StopFocus()
        {
            _cmrCtl.protocol.StopFocus();
        }
        public void OpenIris(ushort stepValue)
        {
            _cmrCtl.protocol.OpenIris(stepValue, info);
        }
        public void CloseIris(ushort stepValue)
        {
            _cmrCtl.protocol.CloseIris(stepValue, info);
        }
        public float GetIrisVal()
        {
            return _cmrCtl.protocol.GetIrisVal(info);
        }
        public void StopIris()
        {
            _cmrCtl.protocol.StopIris();
        }
        public void ChangeVolume(bool inc)
        {
        }
        public void SetVolume(int _volume)
        {
            _cmrCtl.protocol.SetVolume(_volume, info);
        }
        public void OpenSound()
        {
            _cmrCtl.protocol.OpenSound(info);
        }
        public void CloseSound()
        {
            _cmrCtl.protocol.CloseSound(info);
        }
        /// <summary>
        /// talk is passed by ref, as in CameraProtocol.StartTalk, so the form reference the caller
        /// holds can be replaced.
        /// </summary>
        public void StartTalk(ref frmMelnonexTalk talk)
        {
            _cmrCtl.protocol.StartTalk(ref talk);
        }
        public void StopTalk(ref frmMelnonexTalk talk)
        {
            _cmrCtl.protocol.StopTalk(ref talk);
        }
        public void PTZStartMove(PTZMove direction, ushort stepValue)
        {
            _cmrCtl.protocol.PTZStartMove(direction, stepValue, info);
        }
        public void PTZStopMove(PTZMove direction, ushort stepValue)
        {
            _cmrCtl.protocol.PTZStopMove(direction, stepValue, info);
        }
        public void TakePicture(string savePath)
        {
            _cmrCtl.protocol.TakePicture(info, numFram, savePath);
        }
        /// <summary>
        /// Takes the target panel together with a channel and stream, matching the panel-based
        /// CameraProtocol.PlayFeed, which also needs the owning cmrControl.
        /// </summary>
        public void PlayFeed(PanelControl pic, int _channel, int _stream)
        {
            // The feed plays into the panel; its handle and channel become this viewer's frame.
            int handle = _cmrCtl.protocol.PlayFeed(pLoginID, pic.Handle, _channel, _stream);
            info = new LoadedHandleInfo(1);
            info.loadedHandle[0] = handle;
            info.loadedChannel[0] = _channel;
            _videoStream = _stream;
        }
        public void StopFeed(PanelControl pic)
        {
            if (info == null)
                return;
            _cmrCtl.protocol.StopFeed(GetCurrentHandle());
            info = null;
        }
    }
}
