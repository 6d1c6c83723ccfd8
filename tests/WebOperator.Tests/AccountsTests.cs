using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Models;
using WebOperator.Models.Forms;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// The account screens (account management, account information, additional information) through
	/// their controllers for a logged-in operator (31, "pass") of the partition supervisors' group
	/// (group 2), which holds the partition's account.
	/// </summary>
	[Collection("weboperator")]
	public class AccountsTests
	{
		const long Operator = 31, Stranger = 32;
		readonly System.Web.SessionState.HttpSessionStateContainer browser = Site.NewSession();
		readonly string key;
		readonly long account;

		public AccountsTests()
		{
			using (var uow = new UnitOfWork())
			{
				while (uow.Query<xpoGroup>().Count(g => g.groupid == 2) == 0) { new xpoGroup(uow) { name = "Supervisors" }; uow.CommitChanges(); }
				var supervisors = uow.GetObjectByKey<xpoGroup>(2L);
				if (uow.GetObjectByKey<xpoOperator>(Operator) == null)
				{
					new xpoOperator(uow) { operatornumber = Operator, password = "pass", active = true, Group = supervisors };
					new xpoOperator(uow) { operatornumber = Stranger, password = "pass", active = true, Group = new xpoGroup(uow) { name = "Strangers" } };
				}
				var acc = new xpoAccount(uow) { accountnumber = 9300 + uow.Query<xpoAccount>().Count(), accountname = "Accounts", wamemailaddress = "login@acme.test" };
				var partition = new xpoPartition(uow) { partitionname = "Accounts shop" };
				acc.Partitions.Add(partition);
				uow.CommitChanges();
				new xpoAccountGroup { Account = acc, Group = supervisors }.Save();
				key = partition.partitionid.ToString();
				account = acc.accountnumber;
			}
			LogIn(browser, Operator);
		}

		static void LogIn(System.Web.SessionState.HttpSessionStateContainer session, long op)
		{
			Assert.IsType<RedirectToRouteResult>(Site.Controller(new HomeController(), Site.Request("", session, null)).Index(new LoginModel { operatornumber = op, password = "pass", RememberMe = false }));
		}

		// the screens as MVC runs them: the session's principal read before the action
		class Management : AccountManagementController { public Management Run() { var p = session; return this; } }
		class Information : AccountInformationController { public Information Run() { var p = session; return this; } }
		class Additional : AdditionalInformationController { public Additional Run() { var p = session; return this; } }

		Management Screen(System.Web.SessionState.HttpSessionStateContainer session = null, long op = Operator) { return Site.Controller(new Management(), Site.Request("", session ?? browser, op.ToString())).Run(); }
		Information Info() { return Site.Controller(new Information(), Site.Request("", browser, Operator.ToString())).Run(); }
		Additional More(HttpContext context = null) { return Site.Controller(new Additional(), context ?? Site.Request("", browser, Operator.ToString())).Run(); }

		xpoPartition Row(UnitOfWork uow) { return uow.GetObjectByKey<xpoPartition>(long.Parse(key)); }

		[Fact]
		public void AccountScreenShowsTheSelectedPartition()
		{
			Info().AccountInfoPartial(key);
			var view = Assert.IsType<PartialViewResult>(Screen().AccountManagementPartial());
			Assert.Equal("AccountManagementPartial", view.ViewName);
			Assert.Equal("Accounts shop", ((PartitionModel)view.Model).partitionname);
		}

		[Fact]
		public void EditorsWriteNamePasswordPhoneNumberAndContactEmail()
		{
			foreach (var edit in new[] { Tuple.Create(0, "Accounts renamed"), Tuple.Create(2, "secret"), Tuple.Create(5, "5550104000"), Tuple.Create(6, "contact@acme.test") })
				Screen().EditorChanged(new JsonValue { value = new[] { edit.Item2 } }, edit.Item1, key, null);
			using (var uow = new UnitOfWork())
			{
				var partition = Row(uow);
				Assert.Equal("Accounts renamed", partition.partitionname);
				Assert.Equal("secret", partition.Account.wampassword);
				Assert.Equal("5550104000", partition.PartitionPhoneNumbers.Single().phonenumber);
				Assert.Equal("contact@acme.test", partition.Account.xpoAccountEmails.Single().email);
				Assert.Contains(uow.Query<xpoAuditTrace>().ToList(), t => t.information == "Edit PartitionModel " + key + " Accounts renamed");
			}
		}

		[Fact]
		public void DisablingDatesAreStored()
		{
			Screen().DisablingDateChanged(new JsonValue { value = "x;2026-12-20;2026-12-24" }, 1, 1, key, null);
			using (var uow = new UnitOfWork())
			{
				Assert.Equal(new DateTime(2026, 12, 20), Row(uow).disablestart.Value.Date);
				Assert.Equal(new DateTime(2026, 12, 24), Row(uow).disableend.Value.Date);
			}
		}

		[Fact]
		public void CityIsLookedUpByItsId()
		{
			long city;
			using (var uow = new UnitOfWork()) { var c = new xpoCity(uow) { name = "Laval" }; uow.CommitChanges(); city = c.cityid; }
			var json = Info().CityChanged(city, key);
			Assert.Equal("Laval", json.Data.GetType().GetProperty("cityName").GetValue(json.Data, null));
		}

		[Fact]
		public void TestModeStartsAndFinishes()
		{
			var json = Info().TestModeEdit("2026-12-19 10:00", 45, PartitionModel.tTestEmailSmsEnable.Enabled, key);
			Assert.Equal(new DateTime(2026, 12, 19, 10, 45, 0), json.Data.GetType().GetProperty("endTime").GetValue(json.Data, null));
			using (var uow = new UnitOfWork())
			{
				Assert.Equal(new DateTime(2026, 12, 19, 10, 0, 0), Row(uow).teststart);
				Assert.Equal(45u, Row(uow).testduration);
				Assert.Equal(1, Row(uow).testemailsmsenable);
			}
		}

		[Fact]
		public void GroupsGridListsThePartitionsGroupsAndRenamesOne()
		{
			var grid = Assert.IsType<PartialViewResult>(Info().GroupGridPartial(key));
			var group = ((System.Collections.Generic.IEnumerable<GroupModel>)grid.Model).Single(g => g.Id == 2);
			group.name = "Supervisors " + key;
			Info().GroupGridEdit(group, key);
			using (var uow = new UnitOfWork())
				Assert.Equal("Supervisors " + key, uow.GetObjectByKey<xpoGroup>(2L).name);
		}

		[Fact]
		public void AttachmentIsListedDownloadedShownAndDeleted()
		{
			Assert.Equal("login@acme.test", ((PartialViewResult)More().AdditionalInfoPartial(key)).Model);
			var image = new MemoryStream();
			using (var bitmap = new System.Drawing.Bitmap(400, 300)) bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
			// the upload itself (file and thumbnail written, row added) needs a posted form: proven over HTTP (README)
			using (var uow = new UnitOfWork())
			{
				var row = new PartitionAttachmentModel { filename = "red.png", data = image.ToArray() }.MakePartitionAttachment(uow);
				row.Partition = Row(uow);
				uow.CommitChanges();
			}
			var list = (System.Collections.Generic.List<PartitionAttachmentModel>)((PartialViewResult)More().AttachmentsPartial(key)).Model;
			var attachment = list.Single();
			Assert.Equal("red.png", attachment.filename);
			Assert.Single((System.Collections.Generic.List<PartitionAttachmentModel>)((PartialViewResult)More().ImageGalleryPartial(key)).Model);
			var file = Assert.IsType<FileContentResult>(More().DownloadAttachment(attachment.Id, "red.png", key));
			Assert.Equal(image.ToArray(), file.FileContents);
			More().DeleteAttachment(attachment.Id.ToString(), key);
			using (var uow = new UnitOfWork())
				Assert.Empty(Row(uow).PartitionAttachementCollection);
		}

		[Fact]
		public void OperatorOutsideTheSupervisorsMayNotEditThePartition()
		{
			const long Member = 33;
			using (var uow = new UnitOfWork())
			{
				var member = uow.GetObjectByKey<xpoOperator>(Member) ?? new xpoOperator(uow) { operatornumber = Member, password = "pass", active = true, Group = new xpoGroup(uow) { name = "Operators" } };
				uow.CommitChanges();
				new xpoAccountGroup { Account = uow.GetObjectByKey<xpoAccount>(account), Group = member.Group }.Save();
			}
			var session = Site.NewSession();
			LogIn(session, Member);
			Assert.Equal("error", Screen(session, Member).EditorChanged(new JsonValue { value = "Renamed" }, 0, key, null).Data);
			Assert.Equal("error", Screen(session, Member).DisablingDateChanged(new JsonValue { value = "x;2026-12-20;2026-12-24" }, 1, 1, key, null).Data);
			using (var uow = new UnitOfWork())
			{
				Assert.Equal("Accounts shop", Row(uow).partitionname);
				Assert.Null(Row(uow).disablestart);
			}
		}

		[Fact]
		public void OperatorWithoutTheRightIsRefused()
		{
			var stranger = Site.NewSession();
			LogIn(stranger, Stranger);
			Assert.Equal("error", ((JsonResult)Screen(stranger, Stranger).AccountManagementPartial()).Data);
			Assert.Throws<UnauthorizedAccessException>(() => Screen(stranger, Stranger).EditorChanged(new JsonValue { value = "Hacked" }, 0, key, null));
			using (var uow = new UnitOfWork())
				Assert.Equal("Accounts shop", Row(uow).partitionname);
		}
	}
}
