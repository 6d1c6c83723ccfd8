/*
 * Connects to one ONVIF camera and exposes its media profiles as numbered channels. Connect finds
 * the media, PTZ and imaging service addresses through the device service. It builds a client for
 * each, with the same binding and digest-credential behavior, asks for an RTSP unicast stream
 * address per profile and makes one ChannelObject per profile. All other public methods look a
 * channel up by number and forward to it, so Connect must succeed first. An unknown number yields
 * a null channel, and the forwarded call then throws.
 */
using DevExpress.XtraEditors;
using QuariNex.XpoData.Elnenix;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace ONVIF
{
	public class controller
	{
		/// <summary>
		/// Keyed by boxed int channel numbers 0..n-1. Hashtable compares boxed ints by value, so
		/// Channel(i) finds the entry.
		/// </summary>
		private Hashtable hashChannels = new Hashtable();
		/// <summary>
		/// The camera's maker, model, firmware and serial number, as Connect read them.
		/// </summary>
		public string DeviceInformation { get; private set; }
		/// <summary>
		/// The channels Connect made, one per media profile of the camera.
		/// </summary>
		public ICollection Channels { get { return hashChannels.Values; } }
		public void Connect(string ip, ushort tcpPort, string user, string pwd, xpoCamera camera)
		{
			// SOAP 1.2 over HTTP; each request carries the digest credentials.
			Binding binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8), new HttpTransportBindingElement());
			// The device service is reached over plain HTTP at the fixed path
			// /onvif/device_service on the given address and port.
			ONVIF.ONVIFdevicemgmt.DeviceClient device = new ONVIF.ONVIFdevicemgmt.DeviceClient(binding, new EndpointAddress("http://" + ip + ":" + tcpPort + "/onvif/device_service"));
			device.Endpoint.Behaviors.Add(new PasswordDigestBehavior(user, pwd));
			string model, firmware, serial, hardware;
			// GetDeviceInformation returns the manufacturer and hands out the other fields as out
			// parameters.
			string manufacturer = device.GetDeviceInformation(out model, out firmware, out serial, out hardware);
			DeviceInformation = manufacturer + " " + model + ", firmware " + firmware + ", serial " + serial;

			string mediaAddress = null, ptzAddress = null, imagingAddress = null;
			// Passing false requests the service list without capabilities. Only the media ver10,
			// PTZ ver20 and imaging ver20 namespaces are matched, exactly, and a later duplicate
			// overwrites an earlier one.
			foreach (ONVIF.ONVIFdevicemgmt.Service service in device.GetServices(false))
			{
				if (service.Namespace == "http://www.onvif.org/ver10/media/wsdl")
					mediaAddress = service.XAddr;
				else if (service.Namespace == "http://www.onvif.org/ver20/ptz/wsdl")
					ptzAddress = service.XAddr;
				else if (service.Namespace == "http://www.onvif.org/ver20/imaging/wsdl")
					imagingAddress = service.XAddr;
			}
			// The media client is always created. The PTZ and imaging clients stay null when their
			// service is not listed, and a null PTZ client leaves every channel's PTZ token unset.
			ONVIF.ONVIFmedia.MediaClient media = new ONVIF.ONVIFmedia.MediaClient(binding, new EndpointAddress(mediaAddress));
			media.Endpoint.Behaviors.Add(new PasswordDigestBehavior(user, pwd));
			ONVIF.ONVIFptz.PTZClient ptz = null;
			if (ptzAddress != null)
			{
				ptz = new ONVIF.ONVIFptz.PTZClient(binding, new EndpointAddress(ptzAddress));
				ptz.Endpoint.Behaviors.Add(new PasswordDigestBehavior(user, pwd));
			}
			ONVIF.ONVIFimaging.ImagingPortClient imaging = null;
			if (imagingAddress != null)
			{
				imaging = new ONVIF.ONVIFimaging.ImagingPortClient(binding, new EndpointAddress(imagingAddress));
				imaging.Endpoint.Behaviors.Add(new PasswordDigestBehavior(user, pwd));
			}

			// Without a stored camera, the VLC control type is chosen.
			byte cmrType = camera == null ? (byte)Types.tCamera.ONVIFVLC : camera.type;
			ONVIF.ONVIFmedia.Profile[] profiles = media.GetProfiles();
			ONVIF.ONVIFmedia.StreamSetup setup = new ONVIF.ONVIFmedia.StreamSetup
			{
				Stream = ONVIF.ONVIFmedia.StreamType.RTPUnicast,
				Transport = new ONVIF.ONVIFmedia.Transport { Protocol = ONVIF.ONVIFmedia.TransportProtocol.RTSP }
			};
			// Every stream address is fetched before the table is replaced, so a failing request
			// leaves the previous channels in place.
			string[] uris = new string[profiles.Length];
			for (int i = 0; i < profiles.Length; i++)
				uris[i] = media.GetStreamUri(setup, profiles[i].token).Uri;
			hashChannels = new Hashtable();
			// Channel i shows profile i; its secondary stream is the next profile's.
			for (int i = 0; i < profiles.Length; i++)
			{
				// With three profiles, channel 0 gets uri 1 as its second stream, channel 1 gets
				// uri 2, and channel 2, having no next profile, reuses its own uri 2.
				string second = i + 1 < profiles.Length ? uris[i + 1] : uris[i];
				hashChannels.Add(i, new ChannelObject(i, profiles[i], user, pwd, ptz, imaging, media, uris[i], second, cmrType));
			}
		}
		ChannelObject Channel(int channelID)
		{
			// Returns null for a number Connect did not add.
			return (ChannelObject)hashChannels[channelID];
		}
		public void PlayFeed(PanelControl pn, int channelID, int _stream)
		{
			Channel(channelID).PlayFeed(pn, _stream);
		}
		public void StopFeed(int channelID)
		{
			Channel(channelID).StopFeed();
		}

		public void Right_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).Right_MouseDown(ptzSpeed);
		}
		public void Left_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).Left_MouseDown(ptzSpeed);
		}
		public void Top_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).Top_MouseDown(ptzSpeed);
		}
		public void Bottom_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).Bottom_MouseDown(ptzSpeed);
		}
		public void TopRight_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).TopRight_MouseDown(ptzSpeed);
		}
		public void BottomRight_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).BottomRight_MouseDown(ptzSpeed);
		}
		public void BottomLeft_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).BottomLeft_MouseDown(ptzSpeed);
		}
		public void TopLeft_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).TopLeft_MouseDown(ptzSpeed);
		}
		public void incZoom_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).incZoom_MouseDown(ptzSpeed);
		}
		public void decZoom_MouseDown(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).decZoom_MouseDown(ptzSpeed);
		}
		public void ptz_MouseUp(int channelID)
		{
			Channel(channelID).ptz_MouseUp();
		}
		public void IncFocus(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).IncFocus(ptzSpeed);
		}
		public void DecFocus(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).DecFocus(ptzSpeed);
		}
		public void CloseIris(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).CloseIris(ptzSpeed);
		}
		public void OpenIris(int channelID, ushort ptzSpeed)
		{
			Channel(channelID).OpenIris(ptzSpeed);
		}

		public void TakePicture(int channelID, string path)
		{
			Channel(channelID).TakePicture(path);
		}

		public void StartRecord(int channelID, string path)
		{
			Channel(channelID).StartRecord(path);
		}
		public void StopRecord(int channelID)
		{
			Channel(channelID).StopRecord();
		}
		public float GetIrisVal(int channelID)
		{
			return Channel(channelID).GetIrisVal();
		}
	}
}
