using System.Linq;
using System.Web.Script.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Models;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// The alarm code screens through AlarmCodesController, on a partition of their own.
	/// </summary>
	[Collection("weboperator")]
	public class AlarmCodesTests
	{
		static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
		static int nextAccount = 7100;

		readonly long partitionid;
		readonly string key;
		// the browser of the operator who works on the partition: each Controller() is one of its requests
		readonly System.Web.SessionState.HttpSessionStateContainer browser = Site.NewSession();

		public AlarmCodesTests()
		{
			using (var uow = new UnitOfWork())
			{
				var account = new xpoAccount(uow) { accountnumber = nextAccount++, accountname = "Alarm codes" };
				var partition = new xpoPartition(uow) { partitionname = "Codes " + account.accountnumber };
				account.Partitions.Add(partition);
				uow.CommitChanges();
				partitionid = partition.partitionid;
			}
			key = partitionid.ToString();
		}

		static T New<T>(UnitOfWork uow) { return (T)uow.GetClassInfo(typeof(T)).CreateNewObject(uow); }

		AlarmCodesController Controller(string path = "AlarmCodes/AlarmCodesPartial")
		{
			return Site.Controller(new AlarmCodesController(), Site.Request(path, "", browser));
		}

		long AddCode(string code, long priority)
		{
			var model = new AlarmCodeModel { code = code, description = code + " alarm", type = (byte)Types.tAlarmCode.PANIC, prioritynumber = priority };
			Controller().AlarmCodeEdit(model, true, key);
			using (var uow = new UnitOfWork())
				return uow.FindObject<xpoAlarmCode>(new BinaryOperator("code", code) & new BinaryOperator("Partition.partitionid", partitionid)).alarmcodeid;
		}

		[Fact]
		public void CodesOfAPartitionAreListedAddedEditedAndDeleted()
		{
			var controller = Controller();
			controller.AlarmCodesPartial(key);
			long id = AddCode("A1", 77);

			var listed = AlarmCodeModel.AlarmCodes.Single();
			Assert.Equal("A1", listed.code);
			Assert.Equal(77, listed.prioritynumber);
			using (var uow = new UnitOfWork())
				Assert.NotNull(uow.GetObjectByKey<xpoPriority>(77L));

			controller.AlarmCodeEdit(new AlarmCodeModel { Id = id, code = "A1", description = "changed", prioritynumber = 77 }, false, key);
			Assert.Equal("changed", AlarmCodeModel.AlarmCodes.Single().description);

			controller.AlarmCodeDelete(new AlarmCodeModel { Id = id }, key);
			Assert.Empty(AlarmCodeModel.AlarmCodes);
		}

		[Fact]
		public void TypeListHoldsTheAlarmCodeTypesInOrder()
		{
			Assert.Equal(new[] { "0", "1", "2", "3", "7", "8", "9", "255" }, AlarmCodeModel.types.Select(t => t.Value));
			Assert.Equal("PANIC", AlarmCodeModel.types.Single(t => t.Value == "9").Text);
		}

		[Fact]
		public void CodeInfoShowsTheStoredCode()
		{
			long id = AddCode("I1", 3);
			var result = (System.Web.Mvc.PartialViewResult)Controller().AlarmCodeInfoPartial(id, key);
			Assert.Equal("I1 alarm", ((AlarmCodeModel)result.Model).Stored.description);
		}

		[Fact]
		public void CodeWithoutScheduledAlarmHasNoSchedule()
		{
			long id = AddCode("S1", 3);
			System.Web.HttpContext.Current = null;
			using (var uow = new UnitOfWork())
				Assert.Null(new WebOperator.DAL.ScheduledAlarmRepository(uow).GetScheduledAlarm(uow.GetObjectByKey<xpoAlarmCode>(id)));
		}

		[Fact]
		public void EmailsAreAddedAndRemovedOnSave()
		{
			long id = AddCode("E1", 1);
			long accountemailid;
			using (var uow = new UnitOfWork())
			{
				var email = New<xpoAccountEmail>(uow);
				email.Account = uow.GetObjectByKey<xpoPartition>(partitionid).Account;
				email.email = "guard@example.org";
				uow.CommitChanges();
				accountemailid = email.accountemailid;
			}
			var controller = Controller();
			controller.AddAlarmCodeEmail(id, new object[] { Json.Serialize(new { Id = accountemailid, email = "guard@example.org", sendevent = 1, sendserviceorder = true }) });
			Assert.Empty(new AlarmCodeModel { id = id }.Emails);
			controller.SaveChanges();
			var stored = new AlarmCodeModel { id = id }.Emails.Single();
			Assert.Equal("guard@example.org", stored.email);

			controller.RemoveAlarmCodeEmail(new object[] { Json.Serialize(new { ID = stored.Id, email = stored.email }) }, id);
			controller.SaveChanges();
			Assert.Empty(new AlarmCodeModel { id = id }.Emails);
		}

		[Fact]
		public void SmsEntriesAreAddedEditedAndDeleted()
		{
			long id = AddCode("S1", 1);
			long gateway;
			using (var uow = new UnitOfWork())
			{
				var g = New<xpoSmsGateway>(uow);
				g.notes = "Local";
				g.gateways = "127.0.0.1";
				uow.CommitChanges();
				gateway = g.smsgatewayid;
			}
			var controller = Controller();
			controller.AddAlarmCodeSms(id, new object[] { Json.Serialize(new { destinations = "5551234", notes = "n", smsgatewayid = gateway }) });
			controller.SaveChanges();
			var sms = new AlarmCodeModel { id = id }.Sms.Single();
			Assert.Equal("5551234", sms.destinations);
			Assert.Equal("Local", sms.gatewaynotes);

			sms.destinations = "5559999";
			controller.AlarmCodeSmsEdit(sms, id);
			Assert.Equal("5559999", new AlarmCodeModel { id = id }.Sms.Single().destinations);
			new WebOperator.DAL.AlarmCodeSmsRepository(new UnitOfWork()).EditUnsavedObject(sms, "notes", "edited");
			Assert.Equal("edited", new AlarmCodeModel { id = id }.Sms.Single().notes);

			controller.AlarmCodeSmsDelete(sms, id);
			Assert.Empty(new AlarmCodeModel { id = id }.Sms);
		}

		[Fact]
		public void MissingInstructionGivesNull()
		{
			Assert.Null(new WebOperator.DAL.Repository.AlarmCodeInstructionRepository(new UnitOfWork()).GetViewModelByKey(long.MaxValue));
		}

		[Fact]
		public void PushNotificationsGoToPartitionUsers()
		{
			long id = AddCode("P1", 1);
			long userid;
			using (var uow = new UnitOfWork())
			{
				var user = New<xpoUser>(uow);
				user.firstname = "Pat";
				user.lastname = "Push";
				user.Partition = uow.GetObjectByKey<xpoPartition>(partitionid);
				uow.CommitChanges();
				userid = user.userid;
			}
			var controller = Controller();
			controller.AlarmCodesPartial(key);
			Assert.Equal(userid, AlarmCodeModel.PartitionUsers.Single().userId);
			controller.AddAlarmCodePush(id, new object[] { Json.Serialize(new { userId = userid, firstname = "Pat" }) });
			controller.SaveChanges();
			var push = new AlarmCodeModel { id = id }.PushNotifications.Single();
			Assert.Equal("Push", push.lastname);

			controller.RemoveAlarmCodePush(new object[] { Json.Serialize(new { ID = push.Id, userId = userid }) });
			controller.SaveChanges();
			Assert.Empty(new AlarmCodeModel { id = id }.PushNotifications);
		}

		[Fact]
		public void CallListActionsAreFilteredAddedRemovedAndCancelled()
		{
			long id = AddCode("C1", 1);
			using (var uow = new UnitOfWork())
			{
				var partition = uow.GetObjectByKey<xpoPartition>(partitionid);
				partition.PartitionPhoneNumbers.Add(new xpoPartitionPhoneNumber(uow) { name = "Office", phonenumber = "5550001", type = 1 });
				uow.CommitChanges();
			}
			var controller = Controller();
			var filtered = (FilterModel)((System.Web.Mvc.PartialViewResult)controller.FilterActions((byte)ActionModel.tAction.PARTITION, key)).Model;
			var number = filtered.Actions.Single();
			Assert.Equal("Office", number.name);
			Assert.Empty(FilterModel.GetActionsByType((byte)ActionModel.tAction.USER, key));

			controller.AddActions(id, new object[] { Json.Serialize(new { type = number.type, phonenumberid = number.phonenumberid }) });
			controller.SaveActions(key, id);
			var action = new AlarmCodeModel { id = id }.CallList.Single();
			Assert.Equal("5550001", action.phone);
			Assert.Equal(1, action.listorder);

			controller.RemoveActions(new object[] { Json.Serialize(new { Id = action.Id }) });
			controller.CancelAddRemoveActions();
			controller.SaveActions(key, id);
			Assert.Single(new AlarmCodeModel { id = id }.CallList);

			controller.ActionDelete(action, id);
			Assert.Empty(new AlarmCodeModel { id = id }.CallList);
		}

		[Fact]
		public void EachSessionKeepsItsOwnPendingEditsAndPartition()
		{
			long id = AddCode("U1", 1);
			var other = new AlarmCodesTests(); // a second operator's browser, on a partition of its own
			long otherid = other.AddCode("U2", 1);
			long phoneid, emailid, otheremailid;
			using (var uow = new UnitOfWork())
			{
				var partition = uow.GetObjectByKey<xpoPartition>(partitionid);
				var phone = new xpoPartitionPhoneNumber(uow) { name = "Office", phonenumber = "5550002", type = 1 };
				partition.PartitionPhoneNumbers.Add(phone);
				var email = New<xpoAccountEmail>(uow);
				email.Account = partition.Account;
				email.email = "mine@example.org";
				var otheremail = New<xpoAccountEmail>(uow);
				otheremail.Account = uow.GetObjectByKey<xpoPartition>(other.partitionid).Account;
				otheremail.email = "theirs@example.org";
				uow.CommitChanges();
				phoneid = phone.phonenumberid;
				emailid = email.accountemailid;
				otheremailid = otheremail.accountemailid;
			}
			var action = new object[] { Json.Serialize(new { type = (byte)ActionModel.tAction.PARTITION, phonenumberid = phoneid }) };
			Controller().AddActions(id, action);
			other.Controller().AddActions(otherid, action);
			Controller().SaveActions(key, id);
			Assert.Single(new AlarmCodeModel { id = id }.CallList);
			Assert.Empty(new AlarmCodeModel { id = otherid }.CallList);
			other.Controller().SaveActions(other.key, otherid);
			Assert.Single(new AlarmCodeModel { id = otherid }.CallList);

			Controller().AddAlarmCodeEmail(id, new object[] { Json.Serialize(new { Id = emailid, email = "mine@example.org", sendevent = 1, sendserviceorder = false }) });
			other.Controller().AddAlarmCodeEmail(otherid, new object[] { Json.Serialize(new { Id = otheremailid, email = "theirs@example.org", sendevent = 1, sendserviceorder = false }) });
			other.Controller().SaveChanges();
			Assert.Empty(new AlarmCodeModel { id = id }.Emails);
			Controller().SaveChanges();
			Assert.Equal("mine@example.org", new AlarmCodeModel { id = id }.Emails.Single().email);

			Controller().AlarmCodesPartial(key);
			other.Controller().AlarmCodesPartial(other.key);
			Controller(); // the first browser's next request
			Assert.Equal("U1", AlarmCodeModel.AlarmCodes.Single().code);
		}

		[Fact]
		public void TemplateCodesAreImportedWithTheirPriorities()
		{
			long templateid;
			using (var uow = new UnitOfWork())
			{
				var template = New<xpoTemplateName>(uow);
				template.name = "Standard";
				var code = New<xpoTemplateAlarmCode>(uow);
				code.TemplateName = template;
				code.code = "T1";
				code.description = "From template";
				code.Priority = new xpoPriority(uow) { prioritynumber = 4100 };
				uow.CommitChanges();
				templateid = template.templatenameid;
			}
			var controller = Controller();
			var rows = (DefaultReturn)((System.Web.Mvc.JsonResult)controller.GetCodesByTemplate(templateid)).Data;
			Assert.Equal(1, rows.rows);

			controller.AlarmCodesPartial(key);
			var codes = new object[] { Json.Serialize(new { code = "T1", description = "From template", prioritynumber = 4200 }) };
			controller.ImportAlarmCodes(codes, false, key);
			var imported = AlarmCodeModel.AlarmCodes.Single();
			Assert.Equal(4200, imported.prioritynumber);
			using (var uow = new UnitOfWork())
				Assert.NotNull(uow.GetObjectByKey<xpoPriority>(4200L));

			controller.ImportAlarmCodes(new object[] { Json.Serialize(new { code = "T1", description = "Again", prioritynumber = 4200 }) }, false, key);
			Assert.Equal("From template", AlarmCodeModel.AlarmCodes.Single().description);
			controller.ImportAlarmCodes(new object[] { Json.Serialize(new { code = "T1", description = "Again", prioritynumber = 4200 }) }, true, key);
			Assert.Equal("Again", AlarmCodeModel.AlarmCodes.Single().description);
		}
	}
}
