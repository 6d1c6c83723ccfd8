/*
 * Holds one camera media profile and turns UI actions into ONVIF calls for it. The constructor
 * reads the profile's PTZ options, imaging settings and iris range once, and later calls reuse
 * those tokens and cached values. Pan, tilt and zoom are continuous moves that run until
 * ptz_MouseUp sends Stop, while focus and iris change by one relative step per call. PlayFeed and
 * StopFeed own the video controls shown in a panel; used through them, at most one of the four
 * feed fields is set at a time.
 */
using DevExpress.XtraEditors;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Security.Tokens;
using QuariNex;
using QuariNex.Publics;
using QuariNex.Varriables;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;
using ONVIF.ONVIFptz;
using ONVIF.ONVIFimaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using ONVIF.ONVIFmedia;

namespace ONVIF
{
	internal class ChannelObject
	{
		public int channel;
		public ONVIF.ONVIFmedia.Profile profile;
		private float[] fPTZSpeed;
		private ONVIF.ONVIFptz.PTZConfigurationOptions ptzConfigurationOptions;
		private string mediaProfileToken;
		private string ptzProfileToken;
		private string videoSource;
		private ONVIF.ONVIFptz.PTZClient ptzClient;
		private ONVIF.ONVIFimaging.ImagingSettings20 imagingSettings20;
		private ONVIF.ONVIFimaging.ImagingPortClient imagingPortClient;
		private ONVIF.ONVIFmedia.MediaClient mediaClient;
		private string user;
		private string pwd;
		private ONVIF.ONVIFimaging.FocusMove ifm;
		private ONVIF.ONVIFimaging.RelativeFocus irf;
		private ONVIF.ONVIFimaging.FocusMove dfm;
		private ONVIF.ONVIFimaging.RelativeFocus drf;
		public string mainVid;
		public string secondVid;
		public ctlONVIF mainFeedVLC;
		public ctlONVIF secondFeedVLC;
		public EMGUCV.ctlEmguCV mainFeedCV;
		public EMGUCV.ctlEmguCV secondFeedCV;
		private int selectedStream;
		/// <summary>
		/// Last iris value sent or read, kept within minIrisVal..maxIrisVal by SetIris. Both bounds
		/// stay 0 when the camera reports no iris range, which then pins every iris change to 0.
		/// </summary>
		private float irisVal;
		private float maxIrisVal;
		private float minIrisVal;
		private ONVIF.ONVIFimaging.ExposureOptions20 exOption;
		/// <summary>
		/// Panel the last PlayFeed used; StopFeed removes the feed controls from it.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl videoPanel;
		private bool isVLC;
		public ChannelObject(int _channel, ONVIF.ONVIFmedia.Profile _profile, string _user, string _pwd, ONVIF.ONVIFptz.PTZClient _ptzClient, ONVIF.ONVIFimaging.ImagingPortClient _imagingPortClient,
			ONVIF.ONVIFmedia.MediaClient _mediaClient, string _mainVid, string _secondVid, byte cmrType)
		{
			channel = _channel;
			profile = _profile;
			user = _user;
			pwd = _pwd;
			ptzClient = _ptzClient;
			imagingPortClient = _imagingPortClient;
			mediaClient = _mediaClient;
			mainVid = _mainVid;
			secondVid = _secondVid;
			// Every camera type other than ONVIFCV plays through the VLC control; ONVIFCV uses the
			// ctlEmguCV control.
			isVLC = cmrType != (byte)Types.tCamera.ONVIFCV;
			mediaProfileToken = profile.token;
			// ptzSpeed 0 to 20 stands for a twentieth (0.05) of the full speed each.
			fPTZSpeed = new float[21];
			for (int i = 0; i < fPTZSpeed.Length; i++)
				fPTZSpeed[i] = i / 20f;
			// The PTZ token stays null when the profile has no PTZ configuration or there is no
			// PTZ client, and Move and ptz_MouseUp then do nothing.
			if (profile.PTZConfiguration != null && ptzClient != null)
			{
				ptzProfileToken = profile.token;
				ptzConfigurationOptions = ptzClient.GetConfigurationOptions(profile.PTZConfiguration.token);
			}
			if (profile.VideoSourceConfiguration != null && imagingPortClient != null)
			{
				videoSource = profile.VideoSourceConfiguration.SourceToken;
				imagingSettings20 = imagingPortClient.GetImagingSettings(videoSource);
				ONVIF.ONVIFimaging.ImagingOptions20 options = imagingPortClient.GetOptions(videoSource);
				exOption = options == null ? null : options.Exposure;
				if (exOption != null && exOption.Iris != null)
				{
					minIrisVal = exOption.Iris.Min;
					maxIrisVal = exOption.Iris.Max;
				}
				if (imagingSettings20 != null && imagingSettings20.Exposure != null)
					irisVal = imagingSettings20.Exposure.Iris;
			}
			// Focus requests are built once and reused. IncFocus and DecFocus each rewrite only
			// the Distance of their own RelativeFocus before sending.
			irf = new ONVIF.ONVIFimaging.RelativeFocus();
			ifm = new ONVIF.ONVIFimaging.FocusMove { Relative = irf };
			drf = new ONVIF.ONVIFimaging.RelativeFocus();
			dfm = new ONVIF.ONVIFimaging.FocusMove { Relative = drf };
		}
		/// <summary>
		/// Maps a UI speed step to a fraction of full speed. For example, 10 gives fPTZSpeed[10] =
		/// 0.5, and anything above 20, such as 25, is clamped to index 20 and gives 1.0.
		/// </summary>
		float Speed(ushort ptzSpeed)
		{
			return fPTZSpeed[Math.Min((int)ptzSpeed, fPTZSpeed.Length - 1)];
		}
		void Move(float pan, float tilt, float zoom)
		{
			if (ptzProfileToken == null)
				return;
			ONVIF.ONVIFptz.PTZSpeed velocity = new ONVIF.ONVIFptz.PTZSpeed();
			// A request carries either zoom or pan-tilt, never both: when zoom is nonzero, the pan
			// and tilt arguments are dropped.
			if (zoom != 0)
				velocity.Zoom = new ONVIF.ONVIFptz.Vector1D { x = zoom };
			else
				velocity.PanTilt = new ONVIF.ONVIFptz.Vector2D { x = pan, y = tilt };
			// No timeout is passed, so the camera keeps moving until ptz_MouseUp sends Stop.
			ptzClient.ContinuousMove(ptzProfileToken, velocity, null);
		}
		public void Right_MouseDown(ushort ptzSpeed)
		{
			Move(Speed(ptzSpeed), 0, 0);
		}
		public void Left_MouseDown(ushort ptzSpeed)
		{
			Move(-Speed(ptzSpeed), 0, 0);
		}
		public void Top_MouseDown(ushort ptzSpeed)
		{
			Move(0, Speed(ptzSpeed), 0);
		}
		public void Bottom_MouseDown(ushort ptzSpeed)
		{
			Move(0, -Speed(ptzSpeed), 0);
		}
		public void TopRight_MouseDown(ushort ptzSpeed)
		{
			Move(Speed(ptzSpeed), Speed(ptzSpeed), 0);
		}
		public void BottomRight_MouseDown(ushort ptzSpeed)
		{
			Move(Speed(ptzSpeed), -Speed(ptzSpeed), 0);
		}
		public void BottomLeft_MouseDown(ushort ptzSpeed)
		{
			Move(-Speed(ptzSpeed), -Speed(ptzSpeed), 0);
		}
		public void TopLeft_MouseDown(ushort ptzSpeed)
		{
			Move(-Speed(ptzSpeed), Speed(ptzSpeed), 0);
		}
		public void incZoom_MouseDown(ushort ptzSpeed)
		{
			Move(0, 0, Speed(ptzSpeed));
		}
		public void decZoom_MouseDown(ushort ptzSpeed)
		{
			Move(0, 0, -Speed(ptzSpeed));
		}
		public void ptz_MouseUp()
		{
			if (ptzProfileToken != null)
				ptzClient.Stop(ptzProfileToken, true, true);
		}
		public void IncFocus(ushort ptzSpeed)
		{
			// The relative distance is the speed fraction: speed 4 moves focus by 0.2, and
			// DecFocus sends the negated value.
			irf.Distance = Speed(ptzSpeed);
			imagingPortClient.Move(videoSource, ifm);
		}
		public void DecFocus(ushort ptzSpeed)
		{
			drf.Distance = -Speed(ptzSpeed);
			imagingPortClient.Move(videoSource, dfm);
		}
		public float GetFocusVal()
		{
			ONVIF.ONVIFimaging.ImagingStatus20 status = imagingPortClient.GetStatus(videoSource);
			// Returns 0 when the camera reports no status or no focus status.
			return status == null || status.FocusStatus20 == null ? 0 : status.FocusStatus20.Position;
		}
		void SetIris(float value)
		{
			// Clamped to the camera's range. With a range of 0 to 1, iris 0.9 and speed 10,
			// OpenIris asks for 1.4 and sends 1.
			irisVal = Math.Max(minIrisVal, Math.Min(maxIrisVal, value));
			// Manual mode is set and IrisSpecified is raised so the XML serializer includes the
			// Iris element in the request.
			imagingSettings20.Exposure.Mode = ONVIF.ONVIFimaging.ExposureMode.MANUAL;
			imagingSettings20.Exposure.Iris = irisVal;
			imagingSettings20.Exposure.IrisSpecified = true;
			imagingPortClient.SetImagingSettings(videoSource, imagingSettings20, false);
		}
		public void CloseIris(ushort ptzSpeed)
		{
			SetIris(irisVal - Speed(ptzSpeed));
		}
		public void OpenIris(ushort ptzSpeed)
		{
			SetIris(irisVal + Speed(ptzSpeed));
		}
		public float GetIrisVal()
		{
			return irisVal;
		}
		public int PlayFeed(DevExpress.XtraEditors.PanelControl pn, int _stream)
		{
			// Any running feed is removed and disposed first, so an empty address leaves the panel
			// with no video and returns -1.
			StopFeed();
			selectedStream = _stream;
			videoPanel = pn;
			// Stream 0 selects the main address; any other value selects the secondary one.
			string vid = _stream == 0 ? mainVid : secondVid;
			if (string.IsNullOrEmpty(vid))
				return -1;
			Control feed;
			if (isVLC)
			{
				if (_stream == 0)
					feed = mainFeedVLC = new ctlONVIF(vid);
				else
					feed = secondFeedVLC = new ctlONVIF(vid);
			}
			else
			{
				if (_stream == 0)
					feed = mainFeedCV = new EMGUCV.ctlEmguCV(vid);
				else
					feed = secondFeedCV = new EMGUCV.ctlEmguCV(vid);
			}
			feed.Dock = DockStyle.Fill;
			pn.Controls.Add(feed);
			return 0;
		}
		public void StopFeed()
		{
			// All four fields are checked because the feed may be either control kind on either
			// stream. Each one found is removed from the last-used panel and disposed.
			foreach (Control feed in new Control[] { mainFeedVLC, secondFeedVLC, mainFeedCV, secondFeedCV })
			{
				if (feed == null)
					continue;
				if (videoPanel != null)
					videoPanel.Controls.Remove(feed);
				feed.Dispose();
			}
			mainFeedVLC = secondFeedVLC = null;
			mainFeedCV = secondFeedCV = null;
		}
		/// <summary>
		/// Saves the camera's snapshot (the media service's snapshot address, fetched with the
		/// channel's credentials) to the given path.
		/// </summary>
		public void TakePicture(string path)
		{
			ONVIF.ONVIFmedia.MediaUri uri = mediaClient.GetSnapshotUri(mediaProfileToken);
			using (System.Net.WebClient web = new System.Net.WebClient())
			{
				web.Credentials = new System.Net.NetworkCredential(user, pwd);
				web.DownloadFile(uri.Uri, path);
			}
		}
		public void StartRecord(string path)
		{
		}
		public void StopRecord()
		{
		}
	}
}
