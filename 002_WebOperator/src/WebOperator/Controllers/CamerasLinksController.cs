/*
 * Handles grid edits for camera link rows (CameraLink) and channel rows (MAC), each edit through
 * its own XPO unit of work from ObjectsLoader. Edit actions try the update at most twice, with a
 * 10-second pause between tries, and then answer with the IERRORS partial, whose model stays null
 * on success. Delete actions build LINKID, MACID or CHVLINK criteria, delete the matches, commit
 * and re-render the grid partial. Channels are stored as pairs of MAC rows that point at each
 * other through LINKMACID, so channel inserts add both sides and channel updates and deletes touch
 * both.
 */
using DevExpress.Data.Filtering;
using DevExpress.Web.Mvc;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DevExpress.Xpo;
using WebOperator.DAL;

namespace WebOperator.Controllers {
	public partial class CamerasLinksController : AccountManagementController {

		public ActionResult CamerasLinksPartial(string partitionkey) {
			// First() throws when GetCameraLinks yields nothing, so rendering this partial needs
			// at least one element.
			return PartialView("CamerasLinksPartial", GetCameraLinks().First());
		}

		[HttpPost, ValidateInput(false)]
		public ActionResult CamerasLinksEdit([ModelBinder(typeof(DevExpressEditorsBinder))] CameraModel camera, bool insert, string partitionkey) {
			ExceptionModel exModel = null;
			// Attempt counter: with k = 2, a first failure drops k to 1, sleeps 10 seconds and
			// loops; a second failure drops it to 0, records the error model and message, and
			// stops.
			int k = 2;

			while(k > 0) {
				try {
					UpdateCamera(camera, insert, partitionkey);
					break;
				} catch(Exception e) {
					if(--k <= 0) {
						exModel = ExceptionModel.LeftCurlyBrace("TrimFromHere:filterResult:WrongResult");
						ViewData["Message"] = "Неверный результат:\n" + GetExceptionMessage(e);
						break;
					}
					System.Threading.Thread.Sleep(10000);
				}
			}
			// exModel is null here unless both attempts failed.
			return PartialView("IERRORS", exModel);
		}

		void UpdateCamera(CameraModel camera, bool insert, string pkey) {
			// Loads every CameraLink whose LINKID equals the model's LINKID cast to int, then
			// either appends a new row or overwrites all matches.
			using(OperatorUnitOfWork unitOfWork = ObjectsLoader.GetOperatorUnitOfWork(null)) {
				DevExpress.Xpo.XPCollection<CameraLink> xtchv = new DevExpress.Xpo.XPCollection<CameraLink>(unitOfWork);
				DevExpress.Data.Filtering.BinaryOperator binop = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
					WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("LINKID")).
					WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)camera.LINKID));
				xtchv.Criteria = binop.GetFilterData();
				DataResult dat = LinqServerModeHelper.Apply(xtchv.Cast<CameraLink>(), null, null, null, "", true);
				
				if(insert) {
					// Insert adds one new link built from the model to the result list and
					// commits; existing matches are left unchanged.
					dat.Data.Add(ReadyInstance.Create<CameraLink>(unitOfWork).WithCHVLINK(camera.CHVLINK).WithCHVNAME(camera.CHVNAME).WithLINKID(camera.LINKID)
						.WithPARENTLINKID(camera.PARENTLINKID).WithBYMEDLINKID(camera.BYMEDLINKID).WithBYCAMLINKID(camera.BYCAMLINKID));
					unitOfWork.CommitChanges();
				} else {
					// Update copies every model field onto each match, including LINKID itself, so
					// several rows sharing a LINKID all end up with the same values in these
					// fields.
					foreach(CameraLink c in dat.Data) {
						c.CHVLINK = camera.CHVLINK;
						c.CHVNAME = camera.CHVNAME;
						c.LINKID = camera.LINKID;
						c.PARENTLINKID = camera.PARENTLINKID;
						c.BYMEDLINKID = camera.BYMEDLINKID;
						c.BYCAMLINKID = camera.BYCAMLINKID;
						c.Save();
					}
					unitOfWork.CommitChanges();
				}
			}
		}

		[HttpPost, ValidateInput(false)]
		public ActionResult CamerasLinksDelete([ModelBinder(typeof(DevExpressEditorsBinder))] CameraModel camera, string partitionkey) {
			// A negative LINKID skips the delete and only re-renders the grid.
			if(camera.LINKID >= 0) {
				// This local named session is the unit of work, and inside the block it hides the
				// base principal property of the same name.
				using(OperatorUnitOfWork session = ObjectsLoader.GetOperatorUnitOfWork(this)) {
					try {
						DevExpress.Xpo.XPCollection<CameraLink> xpc = new DevExpress.Xpo.XPCollection<CameraLink>(session);
						DevExpress.Data.Filtering.BinaryOperator binop = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
							WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("LINKID")).
							WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)camera.LINKID));
						DevExpress.Data.Filtering.BinaryOperator binopb = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
							WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("CHVLINK")).
							WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue(camera.CHVLINK));
						// A row is deleted only when both its LINKID and its CHVLINK match the
						// model.
						xpc.Criteria = CriteriaOperator.And(binop, binopb).GetFilterData();
						xpc.Delete();
						session.CommitChanges();
					} catch(Exception e) {
						// Failures are reported through ViewData, and the grid is still
						// re-rendered below.
						ViewData["Message"] = "Неверный результат:\n" + GetExceptionMessage(e);
					}
				}
			}
			return CamerasLinksPartial(partitionkey);
		}

		#region ChannelsSection

		public ActionResult CameraChannelsPartial(long? cameraid) {
			return PartialView("CameraChannelsPartial", ModifyChannels(cameraid));
		}

		[HttpPost, ValidateInput(false)]
		public ActionResult CameraChannelsEdit([ModelBinder(typeof(DevExpressEditorsBinder))] CameraChannelModel channel, bool insert) {
			ExceptionModel exModel = null;
			int k = 2;

			while(k > 0) {
				try {
					UpdateCameraChannel(channel, insert);
					break;
				} catch(Exception e) {
					if(--k <= 0) {
						exModel = ExceptionModel.LeftCurlyBrace("TrimFromHere:filterResult:WrongResult");
						ViewData["Message"] = "Неверный результат:\n" + GetExceptionMessage(e);
						break;
					}
					System.Threading.Thread.Sleep(10000);
				}
			}
			return PartialView("IERRORS", exModel);
		}

		void UpdateCameraChannel(CameraChannelModel chan, bool insert) {
			// dat holds the forward rows: MACID equals the channel's MACID and LINKMACID equals
			// its CAMERALINKID.
			using(OperatorUnitOfWork unitOfWork = ObjectsLoader.GetOperatorUnitOfWork(null)) {
				DevExpress.Xpo.XPCollection<MAC> xtchv = new DevExpress.Xpo.XPCollection<MAC>(unitOfWork);
				DevExpress.Data.Filtering.BinaryOperator binop = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
					WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("MACID")).
					WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)chan.MACID));
				DevExpress.Data.Filtering.BinaryOperator binopL = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
					WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("LINKMACID")).
					WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)chan.CAMERALINKID));
				xtchv.Criteria = CriteriaOperator.And(binop, binopL).GetFilterData();
				DataResult dat = LinqServerModeHelper.Apply(xtchv.Cast<MAC>(), null, null, null, "", true);
				
				if(insert) {
					// connected to Xpo shema hack - failed to store self-referenced relationship so implementing it vice verse:
					XPCollection<MAC> xpc = new XPCollection<MAC>(unitOfWork);
					// xpc looks for the reverse row, whose MACID is the camera link ID and whose
					// LINKMACID is the channel's MACID; e.g. MACID 7 with CAMERALINKID 3 gives the
					// forward row (7 → 3) and the reverse row (3 → 7).
					BinaryOperator binop1 = ReadyInstance.Create<BinaryOperator>().
						WithOperandsLeftOperand(new OperandProperty("MACID")).WithOperatorEqualsOperator()
						.WithOperandsRightOperand(new OperandValue((int)chan.CAMERALINKID));
					BinaryOperator binop2 = ReadyInstance.Create<BinaryOperator>().
						WithOperandsLeftOperand(new OperandProperty("LINKMACID")).WithOperatorEqualsOperator()
						.WithOperandsRightOperand(new OperandValue((int)chan.MACID));
					xpc.Criteria = CriteriaOperator.And(binop1, binop2).GetFilterData();
					// With no reverse row yet, the forward row goes into xpc; otherwise the first
					// reverse row's LINK_TRACKNUMBER goes up by one and the forward row goes into
					// dat.Data.
					if(xpc.Count == 0) {
						MAC el = ReadyInstance.Create<MAC>(unitOfWork).WithCHVLINK(chan.CHVLINK).WithCHVNAME(chan.CHVNAME).WithMACID(chan.MACID)
							.WithLINKID(chan.LINKID).WithLINKMACID(chan.CAMERALINKID).WithLINK_TRACKNUMBER(chan.LINK_TRACKNUMBER).WithLOCALSTATION(chan.LOCALSTATION).WithIP((short)chan.IP)
							.WithIPPORT((short)chan.IPPORT).WithFACILITY((short)chan.FACILITY).WithDIRECT(chan.DIRECT).WithSIGNTYPE(chan.SIGNTYPE)
							.WithLINKENABLE(chan.LINKENABLE).WithNAT((short)chan.NAT);
						xpc.Add(el);
					} else {
						++xpc[0].LINK_TRACKNUMBER;
						dat.Data.Add(ReadyInstance.Create<MAC>(unitOfWork).WithCHVLINK(chan.CHVLINK).WithCHVNAME(chan.CHVNAME).WithMACID(chan.MACID)
							.WithLINKID(chan.LINKID).WithLINKMACID(chan.CAMERALINKID).WithLINK_TRACKNUMBER(chan.LINK_TRACKNUMBER).WithLOCALSTATION(chan.LOCALSTATION).WithIP((short)chan.IP)
							.WithIPPORT((short)chan.IPPORT).WithFACILITY((short)chan.FACILITY).WithDIRECT(chan.DIRECT).WithSIGNTYPE(chan.SIGNTYPE)
							.WithLINKENABLE(chan.LINKENABLE).WithNAT((short)chan.NAT));
					}
					// In both branches another row is added with the IDs swapped (MACID =
					// CAMERALINKID, LINKMACID = MACID), the provider from
					// SettingsLocal.NvrProvider and DIRECT fixed to "TCP"; one commit then saves
					// everything.
					dat.Data.Add(ReadyInstance.Create<MAC>(unitOfWork).WithCHVLINK(chan.CHVLINK).WithCHVNAME(chan.CHVNAME).WithMACID((int)chan.CAMERALINKID)
						.WithLINKID(chan.LINKID).WithCHVPROVIDER(SettingsLocal.NvrProvider).WithLINKMACID(chan.MACID).WithLINK_TRACKNUMBER(chan.LINK_TRACKNUMBER)
						.WithLOCALSTATION(chan.LOCALSTATION).WithIP((short)chan.IP)
						.WithIPPORT((short)chan.IPPORT).WithFACILITY((short)chan.FACILITY).WithDIRECT("TCP").WithSIGNTYPE(chan.SIGNTYPE)
						.WithLINKENABLE(chan.LINKENABLE).WithNAT((short)chan.NAT));
					unitOfWork.CommitChanges();
				} else {
					// Each forward row is updated from the model but keeps its own MACID,
					// CHVPROVIDER and LINKMACID.
					foreach(MAC c in dat.Data) {
						// Reloads the record by MACID alone.
						MAC el = new XPCollection<MAC>(unitOfWork).FirstOrDefault(o => o.MACID == c.MACID);
						if(el != null) {
							el.CHVLINK = chan.CHVLINK;
							el.CHVNAME = chan.CHVNAME;
							el.MACID = c.MACID;
							el.LINKID = chan.LINKID;
							el.CHVPROVIDER = c.CHVPROVIDER;
							el.LINKMACID = c.LINKMACID;
							el.LINK_TRACKNUMBER = chan.LINK_TRACKNUMBER;
							el.LOCALSTATION = chan.LOCALSTATION;
							el.IP = (short)chan.IP;
							el.IPPORT = (short)chan.IPPORT;
							el.FACILITY = (short)chan.FACILITY;
							el.DIRECT = chan.DIRECT;
							el.SIGNTYPE = chan.SIGNTYPE;
							el.LINKENABLE = chan.LINKENABLE;
							el.NAT = (short)chan.NAT;
							el.Save();
							// The partner is the first row whose LINKMACID points back at this
							// MACID; it takes the shared fields and the forward row's CHVPROVIDER
							// but keeps its own MACID, LINKMACID and DIRECT.
							MAC el2 = new XPCollection<MAC>(unitOfWork).FirstOrDefault(o => o.LINKMACID == el.MACID);
							if(el2 != null) {
								el2.CHVLINK = chan.CHVLINK;
								el2.CHVNAME = chan.CHVNAME;
								el2.LINKID = chan.LINKID;

								el2.CHVPROVIDER = c.CHVPROVIDER;

								el2.LINK_TRACKNUMBER = chan.LINK_TRACKNUMBER;
								el2.LOCALSTATION = chan.LOCALSTATION;
								el2.IP = (short)chan.IP;
								el2.IPPORT = (short)chan.IPPORT;
								el2.FACILITY = (short)chan.FACILITY;
								el2.SIGNTYPE = chan.SIGNTYPE;
								el2.LINKENABLE = chan.LINKENABLE;
								el2.NAT = (short)chan.NAT;
								el2.Save();
							}
						}
					}
					// One commit saves every forward row together with its partner.
					unitOfWork.CommitChanges();
				}
			}
		}

		[HttpPost, ValidateInput(false)]
		public ActionResult CameraChannelsDelete([ModelBinder(typeof(DevExpressEditorsBinder))] CameraChannelModel channel) {
			// A negative MACID skips deletion; nothing here catches errors, so a failure
			// propagates out of the action.
			if(channel.MACID >= 0) {
				using(OperatorUnitOfWork session = ObjectsLoader.GetOperatorUnitOfWork(this)) {
					DevExpress.Xpo.XPCollection<MAC> xpc = new DevExpress.Xpo.XPCollection<MAC>(session);
					DevExpress.Data.Filtering.BinaryOperator binop = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
						WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("MACID")).
						WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)channel.MACID));
					DevExpress.Data.Filtering.BinaryOperator binopa = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
						WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("LINKMACID")).
						WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue((int)channel.MACID));
					// The first pass removes the channel row and any partner whose LINKMACID
					// refers to it, e.g. MACID 7 removes both (7 → 3) and (3 → 7).
					xpc.Criteria = CriteriaOperator.Or(binop, binopa).GetFilterData();
					xpc.Delete();
					DevExpress.Data.Filtering.BinaryOperator binopb = ReadyInstance.Create<DevExpress.Data.Filtering.BinaryOperator>().
						WithOperandsLeftOperand(new DevExpress.Data.Filtering.OperandProperty("CHVLINK")).
						WithOperatorEqualsOperator().WithOperandsRightOperand(new DevExpress.Data.Filtering.OperandValue(channel.CHVLINK));
					// The same collection is reused with a new criterion, so the second Delete
					// removes every row whose CHVLINK equals the channel's, whatever its IDs.
					xpc.Criteria = CriteriaOperator.Or(binopb).GetFilterData();
					xpc.Delete();
					// This single commit saves both deletes together.
					session.CommitChanges();
				}
			}
			// Re-renders the channel grid without a camera ID.
			return CameraChannelsPartial(null);
		}

		#endregion ChannelsSection
	}
}
