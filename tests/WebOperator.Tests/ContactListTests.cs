using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Models.Forms;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// The contact list, zones and camera links screens, through their controllers as the site runs
	/// them for a logged-in operator (21, "pass") on a partition of its own.
	/// </summary>
	[Collection("weboperator")]
	public class ContactListTests
	{
		const long Operator = 21;
		readonly System.Web.SessionState.HttpSessionStateContainer browser = Site.NewSession();
		readonly string key;

		public ContactListTests()
		{
			using (var uow = new UnitOfWork())
			{
				if (uow.GetObjectByKey<xpoOperator>(Operator) == null)
					new xpoOperator(uow) { operatornumber = Operator, password = "pass", active = true, firstname = "Contacts" };
				var account = new xpoAccount(uow) { accountnumber = 9100 + uow.Query<xpoAccount>().Count(), accountname = "Contacts" };
				var partition = new xpoPartition(uow) { partitionname = "Contacts shop" };
				account.Partitions.Add(partition);
				uow.CommitChanges();
				key = partition.partitionid.ToString();
			}
			var context = Site.Request("", browser, null);
			Assert.IsType<RedirectToRouteResult>(Site.Controller(new HomeController(), context).Index(new LoginModel { operatornumber = Operator, password = "pass", RememberMe = false }));
		}

		T Controller<T>(T controller) where T : Controller
		{
			return Site.Controller(controller, Site.Request("", browser, Operator.ToString()));
		}

		static UnitOfWork Db() { return new UnitOfWork(); }

		[Fact]
		public void PartitionPhoneNumbersAreAddedNormalisedEditedAndDeleted()
		{
			var result = (PartialViewResult)Controller(new ContactListController()).PartitionPhoneEdit(new PartitionPhoneNumberModel { phone = "(555) 010-2000", type = 1, Status = Status.Active }, true, key);
			Assert.Equal("_PartitionPhoneNumbersPartial", result.ViewName);
			long id;
			using (var uow = Db())
			{
				var row = uow.Query<xpoPartitionPhoneNumber>().Single(p => p.Partition.partitionid.ToString() == key);
				Assert.Equal("5550102000", row.phonenumber);
				Assert.Equal(Status.Active, row.Status);
				Assert.Equal(Operator, row.ModifiedByUserID);
				id = row.phonenumberid;
			}
			Controller(new ContactListController()).PartitionPhoneEdit(new PartitionPhoneNumberModel { ID = id, phone = "+1 555 010-3000", type = 2 }, false, key);
			using (var uow = Db())
				Assert.Equal("+15550103000", uow.GetObjectByKey<xpoPartitionPhoneNumber>(id).phonenumber);
			var list = (PartialViewResult)Controller(new ContactListController()).PartitionPhoneNumbersPartial(key);
			Assert.Equal("+15550103000", ((System.Collections.Generic.IEnumerable<PartitionPhoneNumberModel>)list.Model).Single().phone);
			Controller(new ContactListController()).PartitionPhoneDelete(new PartitionPhoneNumberModel { ID = id }, key);
			using (var uow = Db())
				Assert.Null(uow.GetObjectByKey<xpoPartitionPhoneNumber>(id));
		}

		[Fact]
		public void APhoneNumberAlreadyOnThePartitionIsRefused()
		{
			Controller(new ContactListController()).PartitionPhoneEdit(new PartitionPhoneNumberModel { phone = "555 010 4000", Status = Status.Active }, true, key);
			var again = Controller(new ContactListController());
			again.PartitionPhoneEdit(new PartitionPhoneNumberModel { phone = "(555) 010-4000", Status = Status.Active }, true, key);
			Assert.False(again.ModelState.IsValid);
			Assert.Equal("Phone number is already in use.", again.ModelState["Number"].Errors.Single().ErrorMessage);
			using (var uow = Db())
				Assert.Equal(1, uow.Query<xpoPartitionPhoneNumber>().Count(p => p.Partition.partitionid.ToString() == key));
		}

		[Fact]
		public void AccountEmailsOfThePartitionsAccountAreAddedEditedAndDeleted()
		{
			Controller(new ContactListController()).AccountEmailEdit(new AccountEmailModel { email = "desk@shop.test" }, true, key);
			long id;
			using (var uow = Db())
			{
				var row = uow.Query<xpoAccountEmail>().Single(e => e.email == "desk@shop.test");
				Assert.Equal(key, row.Account.Partitions.Single().partitionid.ToString());
				id = row.accountemailid;
			}
			Controller(new ContactListController()).AccountEmailEdit(new AccountEmailModel { ID = id, email = "boss@shop.test" }, false, key);
			var list = (PartialViewResult)Controller(new ContactListController()).AccountEmailsPartial(key);
			Assert.Equal("boss@shop.test", ((System.Collections.Generic.IEnumerable<AccountEmailModel>)list.Model).Single().email);
			Controller(new ContactListController()).AccountEmailDelete(new AccountEmailModel { ID = id }, key);
			using (var uow = Db())
				Assert.Null(uow.GetObjectByKey<xpoAccountEmail>(id));
		}

		[Fact]
		public void PartitionUsersAreStoredWithTheirPasswordHashedAndDeleted()
		{
			var result = (PartialViewResult)Controller(new ContactListController()).UserEdit(new UserModel { firstname = "Bea", lastname = "Stone", UserName = "bea", password = "open sesame" }, true, key);
			Assert.Equal("_UsersPartial", result.ViewName);
			string userid;
			using (var uow = Db())
			{
				var user = uow.Query<xpoUser>().Single(u => u.Partition.partitionid.ToString() == key);
				Assert.Equal(64, user.password.Length);
				Assert.Equal(Utility.HashGenerator.GenerateSHA256("open sesame"), user.password);
				Assert.NotEqual("open sesame", user.password);
				userid = user.userid.ToString();
			}
			Controller(new ContactListController()).UserDelete(new UserModel { UserID = userid }, key);
			using (var uow = Db())
				Assert.Empty(uow.Query<xpoUser>().Where(u => u.Partition.partitionid.ToString() == key));
		}

		[Fact]
		public void EditingAUserWithThePasswordAsLoadedKeepsItAndANewOneIsHashed()
		{
			Controller(new ContactListController()).UserEdit(new UserModel { firstname = "Dee", UserName = "dee", password = "open sesame" }, true, key);
			var list = (PartialViewResult)Controller(new ContactListController()).UsersPartial(key);
			var loaded = ((System.Collections.Generic.IEnumerable<UserModel>)list.Model).Single();
			Controller(new ContactListController()).UserEdit(new UserModel { UserID = loaded.UserID, firstname = "Deirdre", UserName = "dee", Status = Status.Active, password = loaded.password }, false, key);
			Controller(new ContactListController()).UserEdit(new UserModel { UserID = loaded.UserID, firstname = "Dee", UserName = "dee", Status = Status.Active, password = "" }, false, key);
			using (var uow = Db())
				Assert.Equal(Utility.HashGenerator.GenerateSHA256("open sesame"), uow.Query<xpoUser>().Single(u => u.userid.ToString() == loaded.UserID).password);
			Controller(new ContactListController()).UserEdit(new UserModel { UserID = loaded.UserID, firstname = "Dee", UserName = "dee", Status = Status.Active, password = "new one" }, false, key);
			using (var uow = Db())
				Assert.Equal(Utility.HashGenerator.GenerateSHA256("new one"), uow.Query<xpoUser>().Single(u => u.userid.ToString() == loaded.UserID).password);
		}

		[Fact]
		public void UserPhoneNumbersAreAddedNormalisedAndDeleted()
		{
			long userid;
			using (var uow = Db())
			{
				var user = new xpoUser(uow) { firstname = "Cy", Partition = uow.GetObjectByKey<xpoPartition>(long.Parse(key)) };
				uow.CommitChanges();
				userid = user.userid;
			}
			Controller(new ContactListController()).UserPhoneNumberEdit(new UserPhoneNumberModel { phone = "555.010.5000", Status = Status.Active }, true, key, userid);
			var list = (PartialViewResult)Controller(new ContactListController()).UserPhoneNumbersPartial(userid, key);
			var number = ((System.Collections.Generic.IEnumerable<UserPhoneNumberModel>)list.Model).Single();
			Assert.Equal("5550105000", number.phone);
			Controller(new ContactListController()).UserPhoneNumberDelete(new UserPhoneNumberModel { ID = number.ID, phone = number.phone }, userid, key);
			using (var uow = Db())
				Assert.Empty(uow.Query<xpoUserPhoneNumber>().Where(p => p.User.userid == userid));
		}

		[Fact]
		public void ZonesAreAddedUpdatedAndDeleted()
		{
			var result = (PartialViewResult)Controller(new ZonesController()).PartitionZoneEdit(new PartitionZoneModel { zonenumber = "3", name = "Back door" }, true, key);
			var zone = ((System.Collections.Generic.IEnumerable<PartitionZoneModel>)result.Model).Single();
			Assert.Equal("3", zone.zonenumber);
			Controller(new ZonesController()).PartitionZoneEdit(new PartitionZoneModel { ID = zone.ID, zonenumber = "4", name = "Cellar" }, false, key);
			using (var uow = Db())
			{
				var row = uow.GetObjectByKey<xpoPartitionZone>(zone.ID);
				Assert.Equal("4", row.number);
				Assert.Equal("Cellar", row.name);
			}
			result = (PartialViewResult)Controller(new ZonesController()).PartitionZoneDelete(new PartitionZoneModel { ID = zone.ID }, key);
			Assert.Empty((System.Collections.Generic.IEnumerable<PartitionZoneModel>)result.Model);
		}

		[Fact]
		public void CameraLinksAreAddedEditedAndDeleted()
		{
			var saved = (PartialViewResult)Controller(new CamerasLinksController()).CamerasLinksEdit(new CameraModel { LINKID = 501, CHVLINK = "rtsp://cam/1", CHVNAME = "Gate" }, true, key);
			Assert.Null(saved.Model);
			Controller(new CamerasLinksController()).CamerasLinksEdit(new CameraModel { LINKID = 501, CHVLINK = "rtsp://cam/1", CHVNAME = "Front gate" }, false, key);
			var list = (PartialViewResult)Controller(new CamerasLinksController()).CamerasLinksPartial(key);
			Assert.Equal("Front gate", ((System.Collections.Generic.IEnumerable<CameraModel>)list.Model).Single(c => c.LINKID == 501).CHVNAME);
			Controller(new CamerasLinksController()).CamerasLinksDelete(new CameraModel { LINKID = 501, CHVLINK = "rtsp://cam/1" }, key);
			using (var uow = Db())
				Assert.Empty(new XPCollection<CameraLink>(uow).Where(c => c.LINKID == 501));
		}

		[Fact]
		public void ACameraChannelIsWrittenWithItsTwinRowEditedAndDeletedWithIt()
		{
			var saved = (PartialViewResult)Controller(new CamerasLinksController()).CameraChannelsEdit(new CameraChannelModel { MACID = 71, CAMERALINKID = 72, CHVLINK = "ch/71", CHVNAME = "Hall", LINKID = 601, DIRECT = "UDP", LINKENABLE = true, IP = 1234, IPPORT = 8000, FACILITY = 3, NAT = 1 }, true);
			Assert.Null(saved.Model);
			using (var uow = Db())
			{
				var rows = new XPCollection<MAC>(uow).Where(m => m.LINKID == 601).ToList();
				Assert.Contains(rows, m => m.MACID == 71 && m.LINKMACID == 72 && m.DIRECT == "UDP");
				Assert.Contains(rows, m => m.MACID == 72 && m.LINKMACID == 71 && m.DIRECT == "TCP");
			}
			// the name edited on the channels page: its row's form posted with the values the page shows
			var shown = ((System.Collections.Generic.IEnumerable<CameraChannelModel>)((PartialViewResult)Controller(new CamerasLinksController()).CameraChannelsPartial(null)).Model).First(c => c.MACID == 71);
			var page = File.ReadAllText(Path.Combine(Site.AppPath, "Views/CamerasLinks/CameraChannelsPartial.cshtml"));
			var form = Regex.Matches(page.Substring(0, page.IndexOf("</form>")), "name=\"(\\w+)\" value=\"(@c\\.)?(\\w+)").Cast<Match>()
				.Select(m => m.Groups[1].Value + "=" + HttpUtility.UrlEncode(m.Groups[1].Value == "CHVNAME" ? "Lobby" : m.Groups[2].Success ? typeof(CameraChannelModel).GetProperty(m.Groups[3].Value).GetValue(shown, null) + "" : m.Groups[3].Value));
			var edit = Site.Controller(new CamerasLinksController(), Site.Request("CamerasLinks/CameraChannelsEdit", browser, Operator.ToString(), string.Join("&", form)));
			typeof(HttpRequest).GetField("http_method", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(HttpContext.Current.Request, "POST");
			Assert.True(edit.ActionInvoker.InvokeAction(edit.ControllerContext, "CameraChannelsEdit"));
			using (var uow = Db())
			{
				var rows = new XPCollection<MAC>(uow).Where(m => m.LINKID == 601).ToList();
				System.Func<MAC, bool> kept = m => m.CHVNAME == "Lobby" && m.IP == 1234 && m.IPPORT == 8000 && m.FACILITY == 3 && m.NAT == 1 && m.LINKENABLE;
				Assert.Contains(rows, m => m.MACID == 71 && kept(m));
				Assert.True(kept(rows.Single(m => m.MACID == 72)));
			}
			Controller(new CamerasLinksController()).CameraChannelsDelete(new CameraChannelModel { MACID = 71, CHVLINK = "ch/71" });
			using (var uow = Db())
				Assert.Empty(new XPCollection<MAC>(uow).Where(m => m.LINKID == 601));
		}
	}
}
