using System;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Melnonex.StreamParser;
using Melnonex.Data;

using QuariNex;


namespace Melnonex
{
	/// <summary>
	/// Camera driver that talks to a network camera through ONVIF.controller. Every control method
	/// sends its command to the controller's channel whose ID is the loaded handle of the selected
	/// frame.
	/// </summary>
	public class Onvif:CameraProtocol
	{
		string cameraType;
		string fileFiler;
        private ONVIF.controller controller;

        /// <summary>The channel ID the selected frame was loaded with.</summary>
        static int Handle(LoadedHandleInfo info)
        {
            return info.loadedHandle[info.selectedFrame];
        }
		public Onvif()
		{
		}

		public override string GetCameraType()
		{
            return "";
			
		}

		public override string GetFileFilter()
		{
            return "";
		}

		public override bool OpenFile(int port, string fileName)
		{
			return true;
		}

		public override int GetChannels()
		{
			return 0;
		}

		public override bool IsValidID(int Value)
		{
			return true;
		}

        /// <summary>
        /// The port argument is not used; the camera is always reached on port 80. Returns 0 once the
        /// camera's channels (one per stream profile) are known and -1 when it has none.
        /// </summary>
        public override int Connect(string ip, UInt16 port, string username, string password, QuariNex.XpoData.Elnenix.xpoCamera camera)
		{
            // A new controller replaces any earlier one, so after a second Connect only the
            // channels of the last camera are found by the control methods.
            controller = new ONVIF.controller();
            controller.Connect(ip, 80, username, password, camera);
            if (controller.Channels.Count == 0)
            {
                return -1;
            }
            return 0;

		}

		/// <summary>
		/// Dropping the controller means a later control call needs Connect first.
		/// </summary>
		public override void DisConnect()
		{
            controller = null;
		}

		
		public override void StopLiveRecording(LoadedHandleInfo info)
		{
			
			return;
		}

		
		public override void StartLiveRecording(LoadedHandleInfo info , string path)
		{

			
			return;
		}

		/// <summary>
		/// The zoom runs at the slowest speed, whatever stepValue is, until StopZoom.
		/// </summary>
		public override void ZoomIn(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.incZoom_MouseDown(Handle(info), 1);
            info.isZoomingIn = true;
            return;

		}

		public override void ZoomOut(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.decZoom_MouseDown(Handle(info), 1);
            // isZoomingIn is set to true here as well as in ZoomIn, so the flag only tells
            // whether a zoom is running, not which way.
            info.isZoomingIn = true;
            return;
		}

		public override void StopZoom(LoadedHandleInfo info)
		{

            controller.ptz_MouseUp(Handle(info));
            info.isZoomingIn = false;
            return;
		}

		/// <summary>
		/// Moves the focus one step nearer; stepValue is not used.
		/// </summary>
		public override void IncreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.IncFocus(Handle(info), 1);
            return;
		}

		public override void DecreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.DecFocus(Handle(info), 1);
            return;
		}

		public override void StopFocus()
		{
		}

		/// <summary>
		/// The iris opens or closes one step (0.05), whatever stepValue is.
		/// </summary>
		public override void OpenIris(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.OpenIris(Handle(info), 1);
            return;
		}

		public override void CloseIris(UInt16 stepValue, LoadedHandleInfo info)
		{

            controller.CloseIris(Handle(info), 1);
            return;
		}

        /// <summary>
        /// Returns the iris value of the selected frame's channel.
        /// </summary>
        public override float GetIrisVal(LoadedHandleInfo info)
        {

            return controller.GetIrisVal(Handle(info));
        }

		public override void StopIris()
		{
		}


		/// <summary>
		/// Pan and tilt always use the slowest speed (0.05), whatever stepValue is. Directions
		/// other than the four listed are ignored.
		/// </summary>
		public override void PTZStartMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
		{
            switch (direction)
            {
                case PTZMove.UP:
                    controller.Top_MouseDown(Handle(info), 1);
                    break;

                case PTZMove.DOWN:
                    controller.Bottom_MouseDown(Handle(info), 1);
                    break;

                case PTZMove.LEFT:
                    controller.Left_MouseDown(Handle(info), 1);
                    break;

                case PTZMove.RIGHT:
                    controller.Right_MouseDown(Handle(info), 1);
                    break;
            }
            return;

		}

		/// <summary>
		/// Only the combined UPDOWN and LEFTRIGHT values stop the camera; a single direction such
		/// as UP is ignored here.
		/// </summary>
		public override void PTZStopMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
		{
            switch (direction)
            {
                case PTZMove.UPDOWN:
                    controller.ptz_MouseUp(Handle(info));
                    break;
                case PTZMove.LEFTRIGHT:
                    controller.ptz_MouseUp(Handle(info));
                    break;
            }
            return;

		}

		

		/// <summary>
		/// The port argument is not used; the snapshot of the selected frame's channel goes to savePath.
		/// </summary>
		public override void TakePicture(LoadedHandleInfo info, int port, string savePath)
		{

            controller.TakePicture(Handle(info), savePath);
		}

		public override int PlayFeed(PanelControl pn, int _stream, cmrControl _cmrCtl)
		{
            return 0;
		}

		public override void StopFeed(int channelid)
		{
        }

		public override void StopAllFeed(int channelid)
		{

		}

		
	}
}
