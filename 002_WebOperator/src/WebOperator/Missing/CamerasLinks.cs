using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace WebOperator.Controllers
{
	// The lists the camera links screen shows, which no file held, written from their callers.
	public partial class CamerasLinksController
	{
		/// <summary>
		/// The camera links, as one list (the screen shows the first).
		/// </summary>
		List<List<CameraModel>> GetCameraLinks()
		{
			using (var unitOfWork = new UnitOfWork())
			{
				var links = new XPCollection<CameraLink>(unitOfWork).Select(l => new CameraModel {
					Id = l.Oid, LINKID = l.LINKID, CHVLINK = l.CHVLINK, CHVNAME = l.CHVNAME,
					PARENTLINKID = l.PARENTLINKID, BYMEDLINKID = l.BYMEDLINKID, BYCAMLINKID = l.BYCAMLINKID
				}).ToList();
				return new List<List<CameraModel>> { links };
			}
		}

		/// <summary>
		/// The channels of the camera link with the given LINKID, or every channel.
		/// </summary>
		List<CameraChannelModel> ModifyChannels(long? cameraid)
		{
			using (var unitOfWork = new UnitOfWork())
			{
				return new XPCollection<MAC>(unitOfWork).Where(m => cameraid == null || m.LINKID == cameraid).Select(m => new CameraChannelModel {
					Id = m.Oid, MACID = m.MACID, CAMERALINKID = m.LINKMACID, CHVLINK = m.CHVLINK, CHVNAME = m.CHVNAME,
					LINKID = m.LINKID, LINK_TRACKNUMBER = m.LINK_TRACKNUMBER, LOCALSTATION = m.LOCALSTATION, IP = m.IP,
					IPPORT = m.IPPORT, FACILITY = m.FACILITY, DIRECT = m.DIRECT, SIGNTYPE = m.SIGNTYPE,
					LINKENABLE = m.LINKENABLE, NAT = m.NAT
				}).ToList();
			}
		}
	}
}
