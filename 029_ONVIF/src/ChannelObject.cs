using DevExpress.XtraEditors;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Security.Tokens;
using QuariNex;
using QuariNex.Publics;
using QuariNex.Varriables;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using System.Windows.Forms;
using ONVIF.ONVIFptz;
using ONVIF.ONVIFimaging;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using ONVIF.ONVIFmedia;

namespace ONVIF
{
	/// <summary>
	/// Holds the per-channel state for one camera media profile: its web-service clients,
	/// credentials, focus and iris settings, and the players for its main and secondary streams.
	/// </summary>
	internal class ChannelObject
	{
		public int channel;
		public ONVIF.ONVIFmedia.Profile profile;
		/// <summary>
		/// Pan, tilt and zoom speeds as floats, which every ushort ptzSpeed argument below must be
		/// turned into.
		/// </summary>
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
		/// <summary>
		/// FocusMove and RelativeFocus values are kept in pairs, one pair for increasing focus and
		/// one for decreasing it.
		/// </summary>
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
		/// <summary>
		/// Records which stream, main or secondary, the last PlayFeed call chose.
		/// </summary>
		private int selectedStream;
		/// <summary>
		/// The current iris value, with the bounds that opening or closing must stay within.
		/// </summary>
		private float irisVal;
		private float maxIrisVal;
		private float minIrisVal;
		private ONVIF.ONVIFimaging.ExposureOptions20 exOption;
		private DevExpress.XtraEditors.PanelControl videoPanel;
		/// <summary>
		/// True when feeds are shown through the VLC control rather than the Emgu CV control.
		/// </summary>
		private bool isVLC;
		/// <summary>
		/// The cmrType byte is passed in here, alongside the two stream addresses.
		/// </summary>
		public ChannelObject(int _channel, ONVIF.ONVIFmedia.Profile _profile, string _user, string _pwd, ONVIF.ONVIFptz.PTZClient _ptzClient, ONVIF.ONVIFimaging.ImagingPortClient _imagingPortClient,
			ONVIF.ONVIFmedia.MediaClient _mediaClient, string _mainVid, string _secondVid, byte cmrType)
		{
		}
		public void Right_MouseDown(ushort ptzSpeed)
		{
		}
		public void Left_MouseDown(ushort ptzSpeed)
		{
		}
		public void Top_MouseDown(ushort ptzSpeed)
		{
		}
		public void Bottom_MouseDown(ushort ptzSpeed)
		{
		}
		public void TopRight_MouseDown(ushort ptzSpeed)
		{
		}
		public void BottomRight_MouseDown(ushort ptzSpeed)
		{
		}
		public void BottomLeft_MouseDown(ushort ptzSpeed)
		{
		}
		public void TopLeft_MouseDown(ushort ptzSpeed)
		{
		}
		public void incZoom_MouseDown(ushort ptzSpeed)
		{
		}
		public void decZoom_MouseDown(ushort ptzSpeed)
		{
		}
		/// <summary>
		/// A single MouseUp handler ends every direction and zoom move started by the MouseDown
		/// handlers above.
		/// </summary>
		public void ptz_MouseUp()
		{
		}
		public void IncFocus(ushort ptzSpeed)
		{
		}
		public void DecFocus(ushort ptzSpeed)
		{
		}
		public float GetFocusVal()
		{
			return 0;
		}
		public void CloseIris(ushort ptzSpeed)
		{
		}
		public void OpenIris(ushort ptzSpeed)
		{
		}
		public float GetIrisVal()
		{
			return 0;
		}
		/// <summary>
		/// Shows the chosen stream inside the given panel and returns an int status.
		/// </summary>
		public int PlayFeed(DevExpress.XtraEditors.PanelControl pn, int _stream)
		{
			return 0;
		}
		public void StopFeed()
		{
		}
		public void TakePicture(string path)
		{
		}
		public void StartRecord(string path)
		{
		}
		public void StopRecord()
		{
		}
	}
}
