/*
 * Defines the camera protocol contract as a class whose virtual members do nothing or return a
 * neutral value. A device-specific subclass overrides only what it supports, and callers can
 * invoke any member. Live view, recording, lens, audio, pan-tilt and snapshot calls take a
 * LoadedHandleInfo for the opened stream. The playback region works with integer player ports, or
 * with a panel plus the cmrControl that owns it. Download calls are meant to be polled after
 * DownloadByTime.
 */
using DevExpress.XtraEditors;
using System;
using QuariNex.XpoData.Elnenix;

namespace Melnonex
{
    public class CameraProtocol
    {
        /// <summary>The protocol of no known device: every member does nothing.</summary>
        public static readonly CameraProtocol UNKNOWN = new CameraProtocol();

        /// <summary>The protocol of the Melnonex devices: a new session of the Melnonex driver.</summary>
        public static CameraProtocol MELNONEX
        {
            get { return new Melnonex(); }
        }

        public virtual string GetSaveVideoPath()
        {
            return null;
        }

        public virtual string GetCameraType()
        {
            return null;
        }

        public virtual string GetFileFilter()
        {
            return null;
        }

        /// <summary>
        /// Zero by default, so a protocol that does not override this reports no channels.
        /// </summary>
        public virtual int GetChannels()
        {
            return 0;
        }

        /// <summary>
        /// Accepts every value unless a subclass narrows the range.
        /// </summary>
        public virtual bool IsValidID(int Value)
        {
            return true;
        }

        /// <summary>
        /// Returns 0 by default; the xpoCamera record is passed along with the raw address and
        /// credentials.
        /// </summary>
        public virtual int Connect(string ip, ushort port, string username, string password,xpoCamera camera)
        {
            return 0;
        }

        public virtual void DisConnect()
        {
        }

        public virtual void StopLiveRecording(LoadedHandleInfo info)
        {
        }

        public virtual void StartLiveRecording(LoadedHandleInfo info, string path)
        {
        }

        public virtual void ZoomIn(ushort stepValue, LoadedHandleInfo info)
        {
        }

        public virtual void ZoomOut(ushort stepValue, LoadedHandleInfo info)
        {
        }

        public virtual void StopZoom(LoadedHandleInfo info)
        {
        }

        public virtual void IncreaseFocus(ushort stepValue, LoadedHandleInfo info)
        {
        }

        public virtual void DecreaseFocus(ushort stepValue, LoadedHandleInfo info)
        {
        }

        /// <summary>
        /// Unlike StopZoom, StopFocus and StopIris take no LoadedHandleInfo, so an override has
        /// only its own fields to decide which stream to stop.
        /// </summary>
        public virtual void StopFocus()
        {
        }

        public virtual void OpenIris(ushort stepValue, LoadedHandleInfo info)
        {
        }

        public virtual void CloseIris(ushort stepValue, LoadedHandleInfo info)
        {
        }

        /// <summary>
        /// Returns 0 when not overridden, which callers cannot tell apart from a real reading of
        /// zero.
        /// </summary>
        public virtual float GetIrisVal(LoadedHandleInfo info)
        {
            return 0;
        }

        public virtual void StopIris()
        {
        }

        public virtual void SetVolume(int volume, LoadedHandleInfo info)
        {
        }

        public virtual void OpenSound(LoadedHandleInfo info)
        {
        }

        public virtual void CloseSound(LoadedHandleInfo info)
        {
        }

        /// <summary>
        /// talk is passed by ref so an override can replace the form reference the caller holds.
        /// </summary>
        public virtual void StartTalk(ref frmMelnonexTalk talk)
        {
        }

        public virtual void StopTalk(ref frmMelnonexTalk talk)
        {
        }

        public virtual void PTZStartMove(PTZMove direction, ushort stepValue, LoadedHandleInfo info)
        {
        }

        public virtual void PTZStopMove(PTZMove direction, ushort stepValue, LoadedHandleInfo info)
        {
        }

        /// <summary>
        /// One overload identifies the source by an integer port and a DateTime; the other uses the
        /// opened stream's LoadedHandleInfo plus a port.
        /// </summary>
        public virtual void TakePicture(int port, DateTime dt, string savePath)
        {
        }
        public virtual void TakePicture(LoadedHandleInfo info, int port, string savePath)
        {
        }

        /// <summary>
        /// Live view has two routes: one draws into a raw window handle for an existing loaded
        /// handle, channel and stream; the other draws into a panel owned by a cmrControl. Both
        /// return 0 by default.
        /// </summary>
        public virtual int PlayFeed(int loadedHandle,IntPtr handle, int _channel, int _stream)
        {
            return 0;
        }

        public virtual int PlayFeed(DevExpress.XtraEditors.PanelControl pn, int _stream, cmrControl _cmrCtl)
        {
            return 0;
        }

        public virtual void StopFeed(int loadedHandle)
        {
        }

        public virtual void StopFeed(DevExpress.XtraEditors.PanelControl pn)
        {
        }

        public virtual void StopAllFeed(int loadedHandle)
        {
        }

        private string frmPosCtrl;
        private string PosCtrl;
        #region Playback
        public virtual void PlayerPlBckStartPlay()
        {
        }

        public virtual void PlayerPlBckStopPlay()
        {
        }

        public virtual void PlayerPlBckPausePlay()
        {
        }

        /// <summary>
        /// PlayerStartPlay, OpenFile, PlayBackByTime and QueryRecordFile return true by default, so
        /// a caller that treats true as success proceeds even when the subclass does nothing.
        /// </summary>
        public virtual bool PlayerStartPlay(int port, IntPtr handle)
        {
            return true;
        }

        public virtual void PlayerStopPlay(int port)
        {
        }

        public virtual void PlayerPausePlay(int port)
        {
        }

        public virtual void PlayerResumePlay(int port)
        {
        }

        public virtual void PlayerClose(int port)
        {
        }

        public virtual uint PlayerGetPlayedTime(int port, bool isFileFeed)
        {
            return 0;
        }

        /// <summary>
        /// This overload works from an end time and a total length in seconds rather than a player
        /// port.
        /// </summary>
        public virtual uint PlayerGetPlayedTime(DateTime endTime, uint totalSeconds)
        {
            return 0;
        }

        public virtual uint GetFileTotalTime(int port)
        {
            return 0; 
        }

        public virtual bool OpenFile(int port, string fileName)
        {
            return true;
        }

        public virtual void PlayerSetPlayedTime(int port, uint time)
        {
        }

        public virtual void PlayerSeekByTime(uint time, uint progress, DateTime startDT)
        {
        }

        public virtual bool PlayBackByTime(DateTime startTime, DateTime endTime, int pPlayBackChannelID, DevExpress.XtraEditors.PanelControl handle,
            cmrControl _cmrCtl)
        {
            return true;
        }

        public virtual void DownloadByTime(int channel, DateTime startTime, DateTime endTime, string fileName)
        {
        }

        /// <summary>
        /// GetDownloadFile returns null and GetDownloadPosition returns 0 until overridden, so
        /// polling a download sees no file and no progress.
        /// </summary>
        public virtual string GetDownloadFile()
        {
            return null;
        }

        public virtual int GetDownloadPosition()
        {
            return 0;
        }

        public virtual void StopDownload()
        {
        }

        /// <summary>
        /// default(DateTime) is DateTime.MinValue.
        /// </summary>
        public virtual DateTime GetDevTime()
        {
            return default(DateTime);
        }

        public virtual bool QueryRecordFile(int pPlayBackChannelID, DateTime startTime, DateTime endTime)
        {
            return true;
        }
        #endregion
    }    
}
