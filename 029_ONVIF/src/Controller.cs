using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;
using System.Collections;

namespace ONVIF
{
	/// <summary>
	/// Sends each camera command to a channel picked by its channel ID.
	/// </summary>
	public class controller
	{
		/// <summary>
		/// Channels are looked up here by channelID; the Hashtable keys are untyped, so they must
		/// match the type used when channels are added.
		/// </summary>
		private Hashtable hashChannels;
		/// <summary>
		/// Takes the camera's address, port and credentials, plus the stored camera record.
		/// </summary>
		public void Connect(string ip, ushort tcpPort, string user, string pwd, xpoCamera camera)
		{
		}
		public void PlayFeed(PanelControl pn, int channelID, int _stream)
		{
		}
		public void StopFeed(int channelID)
		{
		}

		public void Right_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void Left_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void Top_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void Bottom_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void TopRight_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void BottomRight_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void BottomLeft_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void TopLeft_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void incZoom_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		public void decZoom_MouseDown(int channelID, ushort ptzSpeed)
		{
		}
		/// <summary>
		/// Call once the button is released, since the MouseDown methods start a move that
		/// continues until then.
		/// </summary>
		public void ptz_MouseUp(int channelID)
		{
		}
		public void IncFocus(int channelID, ushort ptzSpeed)
		{
		}
		public void DecFocus(int channelID, ushort ptzSpeed)
		{
		}
		public void CloseIris(int channelID, ushort ptzSpeed)
		{
		}
		public void OpenIris(int channelID, ushort ptzSpeed)
		{
		}

		public void TakePicture(int channelID, string path)
		{
		}

		public void StartRecord(int channelID, string path)
		{
		}
		public void StopRecord(int channelID)
		{
		}
		public float GetIrisVal(int channelID)
		{
			return 0;
		}
	}
}
