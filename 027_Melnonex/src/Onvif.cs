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
	/// looks up the device whose rtspId equals info.loadedHandle, so a handle that matches no
	/// device makes the call do nothing.
	/// </summary>
	public class Onvif:CameraProtocol
	{
		string cameraType;
		string fileFiler;
        private ONVIF.controller controller;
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
        /// The port argument is not used; the device is always added on port 80. Returns 0 once a
        /// stream URI is known and -1 when GetUri gives an empty string.
        /// </summary>
        public override int Connect(string ip, UInt16 port, string username, string password, QuariNex.XpoData.Elnenix.xpoCamera camera)
		{
            // A new controller replaces any earlier one, so after a second Connect only devices
            // added since then are found by the control methods.
            controller = new ONVIF.controller();
            controller.AddDevice(ip, 80, username, password, "");
            // The device just added is the last in the list, so Count - 1 picks it. Its rtsp field
            // is filled before the empty check below.
            controller.Devices[controller.Devices.Count - 1].rtsp = controller.Devices[controller.Devices.Count - 1].GetUri();
            if (controller.Devices[controller.Devices.Count - 1].rtsp == "")
            {
                return -1;
            }
            return 0;

		}

		/// <summary>
		/// Dropping the controller means a later control call needs Connect first, because the
		/// loops read controller.Devices.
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
		/// stepValue is not used. Every device whose rtspId matches gets the command, not just the
		/// first.
		/// </summary>
		public override void ZoomIn(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.ZoomDirect(ONVIF.controller.IN);
                    info.isZoomingIn = true;
                }
            }
            return;

		}

		public override void ZoomOut(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.ZoomDirect(ONVIF.controller.OUT);
                    // isZoomingIn is set to true here as well as in ZoomIn, so the flag only tells
                    // whether a zoom is running, not which way.
                    info.isZoomingIn = true;
                }
            }
            return;
		}

		public override void StopZoom(LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.ZoomDirect(ONVIF.controller.STOP);
                    info.isZoomingIn = false;
                }
            }
            return;
		}

		/// <summary>
		/// Runs the device's auto focus rather than a directional step; stepValue is not used.
		/// </summary>
		public override void IncreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.doAutoFocus();
                }
            }
            return;
		}

		public override void DecreaseFocus(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.FocusDirect(ONVIF.controller.OUT);
                }
            }
            return;
		}

		public override void StopFocus()
		{
		}

		/// <summary>
		/// The first argument is false in both iris calls. Only the second argument tells open
		/// (false) from close (true).
		/// </summary>
		public override void OpenIris(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.Iris(false, false);
                }
            }
            return;
		}

		public override void CloseIris(UInt16 stepValue, LoadedHandleInfo info)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.Iris(false, true);
                }
            }
            return;
		}

        /// <summary>
        /// Returns the value from the first matching device, or 0 when no device matches.
        /// </summary>
        public override float GetIrisVal(LoadedHandleInfo info)
        {

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    return device.GetIrisVal();
                }
            }
            return 0;
        }

		public override void StopIris()
		{
		}


		/// <summary>
		/// Pan and tilt always use a speed of 0.05 for both axes, whatever stepValue is. Directions
		/// other than the four listed are ignored.
		/// </summary>
		public override void PTZStartMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
		{
            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    switch (direction)
                    {
                        case PTZMove.UP:
                            device.PTZ_up(0.05f, 0.05f);
                            break;

                        case PTZMove.DOWN:
                            device.PTZ_down(0.05f, 0.05f);
                            break;

                        case PTZMove.LEFT:
                            device.PTZ_left(0.05f, 0.05f);
                            break;

                        case PTZMove.RIGHT:
                            device.PTZ_right(0.05f, 0.05f);
                            break;
                    }
                }
            }
            return;

		}

		/// <summary>
		/// Only the combined UPDOWN and LEFTRIGHT values stop the camera; a single direction such
		/// as UP is ignored here.
		/// </summary>
		public override void PTZStopMove(PTZMove direction, UInt16 stepValue, LoadedHandleInfo info)
		{
            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    switch (direction)
                    {
                        case PTZMove.UPDOWN:
                            device.PTZ_stop();
                            break;
                        case PTZMove.LEFTRIGHT:
                            device.PTZ_stop();
                            break;
                    }
                }
            }
            return;

		}

		

		/// <summary>
		/// The port argument is not used; the snapshot goes to savePath on every matching device.
		/// </summary>
		public override void TakePicture(LoadedHandleInfo info, int port, string savePath)
		{

            foreach (ONVIF.ONVIF_Device device in controller.Devices)
            {
                if (info.loadedHandle == device.rtspId)
                {
                    device.getScreenShot(savePath);
                }
            }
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
