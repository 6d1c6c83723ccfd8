/*
 * Implements every CameraProtocol member without touching any device: each method either does
 * nothing or returns a fixed value that does not depend on its arguments. Queries give null, 0 or
 * a default DateTime, and the open, play and query checks give true. No method reads or writes the
 * fields, so the order of calls makes no difference and repeated calls give the same answers.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Melnonex.Data;
using Melnonex.StreamParser;

using QuariNex;

namespace Melnonex
{
	class OnCam:CameraProtocol
	{           
		string cameraType;
        string fileFiler;   
		
        /// <summary>
        /// Shared by every OnCam instance because it is static; nothing in this class assigns or
        /// reads it.
        /// </summary>
        public static string savepath = "";
        
		public OnCam ()
		{
		}

		public override string GetCameraType()
        {
            // A null type name, rather than an empty string, is returned here.
            return null;
        }

        public override string GetFileFilter()
        {
            return null;
        }

        /// <summary>
        /// Zero channels are reported whatever has been connected.
        /// </summary>
        public override int GetChannels()
        {
            return 0;
        }

        public override bool IsValidID(int Value)
        {
            // Every integer is accepted, including negative values and zero.
            return true;
        }

		public override  int Connect(string ip, UInt16 port, string username, string password, QuariNex.XpoData.Elnenix.xpoCamera camera)
		{
            // Returns 0 without using the address, port or credentials, and no connection state is
            // stored.
            return 0;
		}

		public override void DisConnect()
		{
		}

		public override  void StopLiveRecording(LoadedHandleInfo info)
		{
        }

		public override  void StartLiveRecording(LoadedHandleInfo info, string path)
        {

        }

		public override  void ZoomIn(UInt16 stepValue, LoadedHandleInfo info)
		{
        }

		public override  void ZoomOut(UInt16 stepValue, LoadedHandleInfo info)
		{
		}

		public override  void StopZoom(LoadedHandleInfo info)
		{
        }
        public override  void IncreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{
        }

		public override  void DecreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{
		}

		public override  void StopFocus()
		{
        }

		public override  void OpenIris(UInt16 stepValue, LoadedHandleInfo info)
		{
        }

		public override  void CloseIris(UInt16 stepValue, LoadedHandleInfo info)
		{
        }

		public override  void StopIris()
		{
        }

		public override  void SetVolume(int volume, LoadedHandleInfo info)
		{
		}

		public override  void OpenSound(LoadedHandleInfo info)
		{
		}

		public override  void CloseSound(LoadedHandleInfo info)
		{
        }

		public override  void StartTalk(ref frmMelnonexTalk talk)
		{
		}

		public override  void StopTalk(ref frmMelnonexTalk talk)
		{
        }
        
        public override void PTZStartMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
        {
        }

        public override void PTZStopMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
        {
        }

        public override void TakePicture(int port, DateTime dt, string savePath)
        {
        }

        public override void TakePicture(LoadedHandleInfo info, int port, string savePath)
        {
        }

		public override  int PlayFeed(int loadedHandle, IntPtr handle, int _channel, int _stream)
        {
            // Returns 0 without rendering anything to the given window handle.
            return 0;
        }

        public override int PlayFeed(PanelControl pn, int _stream, cmrControl _cmrCtl)
        {
            // Returns 0 and leaves the panel and the camera control untouched.
            return 0;
        }

        public override void StopFeed(int loadedHandle)
        {
		}

        public override void StopFeed(PanelControl pn)
        {
        }

        public override void StopAllFeed(int loadedHandle)
        {
        }

        public override void PlayerPlBckStartPlay()
        {
        }

        public override void PlayerPlBckStopPlay()
        {
		}

        public override void PlayerPlBckPausePlay()
        {
        }

        public override bool PlayerStartPlay(int port, IntPtr handle)
        {
            // Returns true although no player is started on the port.
            return true;
        }

		public override  void PlayerStopPlay(int port)
		{
		}

        public override void PlayerPausePlay(int port)
        {
        }

        public override void PlayerResumePlay(int port)
        {
        }

        public override void PlayerClose(int port)
        {
        }

        public override UInt32 PlayerGetPlayedTime(int port, bool isFileFeed)
		{
			// The played time is always 0, whether or not the feed comes from a file.
			return 0;
		}

		public override UInt32  PlayerGetPlayedTime(DateTime endTime, UInt32 totalSeconds)
		{
			// Returns 0 even when totalSeconds is non-zero, so no progress is ever reported.
			return 0;
        }

		public override UInt32  GetFileTotalTime(int port)
		{
			return 0;
		}

		public override bool  OpenFile(int port, string fileName)
		{
			// Returns true without checking that fileName exists.
			return true;
		}

		public override void PlayerSetPlayedTime(int port, UInt32 time)
		{
		}

		public override void PlayerSeekByTime(UInt32 time, UInt32 progress, DateTime startDT)
		{
        }		

		public override bool PlayBackByTime(DateTime startTime, DateTime endTime, int pPlayBackChannelID, PanelControl handle, cmrControl _cmrCtl)
		{
			// Reports success for any time range, including one whose end is before its start.
			return true;
		}

		public override void DownloadByTime(int channel,DateTime startTime,DateTime endTime, string fileName)
        {
        }


		public override string GetDownloadFile()
		{
			// No download is ever recorded, so the file name is null.
			return null;
		}

		public override int GetDownloadPosition()
		{
			// The download position stays at 0 no matter how often it is polled.
			return 0;
		}


		public override void StopDownload()
		{
        }

		public override DateTime GetDevTime()
		{
			// The device time is the default DateTime, equal to DateTime.MinValue, rather than a
			// clock reading.
			return new DateTime();
		}

        public override bool QueryRecordFile(int pPlayBackChannelID, DateTime startTime, DateTime endTime)
        {
            // Returns true for every channel and time range, without searching for recordings.
            return true;
        }

	}
}
