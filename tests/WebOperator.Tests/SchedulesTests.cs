using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Controllers;
using WebOperator.Session;
using WebOperatorDatalib;
using Xunit;

namespace WebOperator.Tests
{
	/// <summary>
	/// The schedules and options jobs through their controllers, for a logged-in operator: 7100 is a
	/// system user, 7101 a plain operator; both on partition "Schedules shop" of account 71000.
	/// </summary>
	[Collection("weboperator")]
	public class SchedulesTests
	{
		const long SystemOperator = 7100, PlainOperator = 7101;
		readonly string partitionkey;

		public SchedulesTests()
		{
			using (var uow = new UnitOfWork())
			{
				var partition = uow.Query<xpoPartition>().FirstOrDefault(p => p.partitionname == "Schedules shop");
				if (partition == null)
				{
					var account = new xpoAccount(uow) { accountnumber = 71000, accountname = "Schedules" };
					partition = new xpoPartition(uow) { Account = account, partitionname = "Schedules shop" };
					var system = new xpoOperator(uow) { operatornumber = SystemOperator, password = "old", active = true, weboperatorlanguage = "en-US" };
					var plain = new xpoOperator(uow) { operatornumber = PlainOperator, password = "plain", active = true };
					uow.CommitChanges();
					new WebOperatorUser(uow) { Ws_login = SystemOperator.ToString(), Operator = system, Type = WebOperatorUser.WO_USR_SYSTEM };
					new WebOperatorUser(uow) { Ws_login = PlainOperator.ToString(), Operator = plain, Type = WebOperatorUser.WO_USR_OPERATOR, AuthenticationProvider = WebOperator.Security.Accounts.AccountManager.AUTH_EXTERNAL };
					new xpoPartitionWebSettings(uow) { Partition = partition, panelettes = true };
					uow.CommitChanges();
				}
				partitionkey = partition.partitionid.ToString();
			}
		}

		/// <summary>A request of the logged-in operator, with the posted form fields.</summary>
		static T As<T>(T controller, long operatornumber, string path, string query = "", NameValueCollection form = null) where T : Controller
		{
			var context = Site.Request(path, query, Site.NewSession());
			Login login;
			using (var uow = new UnitOfWork())
			{
				login = new Login(uow) { Operator = uow.GetObjectByKey<xpoOperator>(operatornumber), LoginTime = DateTime.Now };
				login.Insert();
			}
			var user = new UserSession(new HttpSessionStateWrapper(context.Session));
			user.WebOpPrincipal = new WebOpPrincipal() { OperatorId = operatornumber };
			user.Login = login;
			var wrapper = new FormContext(context, form ?? new NameValueCollection());
			controller.ControllerContext = new ControllerContext(wrapper, new RouteData(), controller);
			return controller;
		}

		class FormContext : HttpContextWrapper
		{
			readonly HttpRequestBase request;
			public FormContext(HttpContext context, NameValueCollection form) : base(context) { request = new FormRequest(context.Request, form); }
			public override HttpRequestBase Request { get { return request; } }
		}

		class FormRequest : HttpRequestWrapper
		{
			readonly NameValueCollection form;
			public FormRequest(HttpRequest request, NameValueCollection form) : base(request) { this.form = form; }
			public override NameValueCollection Form { get { return form; } }
		}

		long NewSchedule(string name, params DateTime[] slots)
		{
			var schedule = new Schedule.Schedule() { ScheduleName = name, PartitionKey = partitionkey };
			Schedule.ScheduleStore.InsertSchedule(schedule);
			using (var uow = new UnitOfWork())
			{
				var s = uow.GetObjectByKey<xpoSchedule>(schedule.ScheduleId);
				foreach (var start in slots)
				{
					var slot = (xpoTimeslot)WebOperator.DAL.RepositoryExtensions.CreateXpoObjectInstance<xpoTimeslot>(uow);
					slot.start = start;
					slot.duration = 3600;
					slot.Schedule = s;
				}
				uow.CommitChanges();
			}
			return schedule.ScheduleId;
		}

		static xpoSchedule Stored(UnitOfWork uow, long id)
		{
			return uow.GetObjectByKey<xpoSchedule>(id);
		}

		[Fact]
		public void ScheduleListShowsThePartitionsSchedules()
		{
			var id = NewSchedule("List night");
			var c = As(new SchedulesController(), SystemOperator, "Schedules/SchedulesPartial");
			var view = Assert.IsType<PartialViewResult>(c.SchedulesPartial(partitionkey));
			Assert.Equal("SchedulePartial", view.ViewName);
			Assert.Contains(((List<Schedule.Schedule>)view.ViewData["schedules"]), s => s.ScheduleId == id && s.ScheduleName == "List night");
			using (var uow = new UnitOfWork())
				Assert.Contains(new WebOperator.DAL.ScheduleRepository(uow).GetViewModels(long.Parse(partitionkey)), s => s.Id == id);
			Assert.Empty((List<Schedule.Schedule>)((PartialViewResult)As(new SchedulesController(), SystemOperator, "").SchedulesPartial("999999")).ViewData["schedules"]);
		}

		[Fact]
		public void DifferentSchedulesAreNotEqual()
		{
			var night = new ScheduleModel { name = "Night" };
			Assert.DoesNotContain(new ScheduleModel { name = "Day", type = 2 }, new List<ScheduleModel> { night });
			Assert.True(night.Equals(night));
		}

		[Fact]
		public void ScheduleInfoAndSchedulerShowTheTimeslots()
		{
			var monday = new DateTime(2026, 12, 21, 8, 0, 0);
			var id = NewSchedule("Info day", monday);
			var info = (Schedule.ScheduleViewMode)((PartialViewResult)As(new SchedulesController(), SystemOperator, "").ScheduleInfoPartial(id)).Model;
			Assert.Equal("Info day", info.Schedule.ScheduleName);
			Assert.Equal(partitionkey, info.Schedule.PartitionKey);
			Assert.Equal(monday, Assert.Single(info.Schedule.Timeslots).Start);

			var scheduler = As(new SchedulesController(), SystemOperator, "");
			var view = (PartialViewResult)scheduler.SchedulerPartial(id);
			Assert.Equal("SchedulerPartial", view.ViewName);
			Assert.Equal(3600u, Assert.Single(((Schedule.ScheduleViewMode)view.Model).Schedule.Timeslots).Duration);
			// a new schedule (none stored under the id) opens empty
			Assert.Empty(((Schedule.ScheduleViewMode)((PartialViewResult)scheduler.SchedulerPartial(0)).Model).Schedule.Timeslots);
		}

		[Fact]
		public void SystemUserInsertsAndUpdatesASchedule()
		{
			var insert = As(new SchedulesController(), SystemOperator, "");
			var json = Assert.IsType<JsonResult>(insert.ScheduleEdit(new ScheduleModel() { name = "Inserted", notes = "by system" }, true, partitionkey));
			Assert.Contains("success", json.Data.ToString());
			var stored = Schedule.ScheduleStore.GetAll(partitionkey).Single(s => s.ScheduleName == "Inserted");
			Assert.Equal("by system", stored.ScheduleDescription);

			As(new SchedulesController(), SystemOperator, "").ScheduleEdit(new ScheduleModel() { Id = stored.ScheduleId, name = "Updated", notes = "again" }, false, partitionkey);
			using (var uow = new UnitOfWork())
				Assert.Equal("Updated", Stored(uow, stored.ScheduleId).name);
		}

		[Fact]
		public void NonSystemUserIsRefusedOnScheduleEdit()
		{
			var id = NewSchedule("Kept");
			var insert = As(new SchedulesController(), PlainOperator, "");
			Assert.IsNotType<JsonResult>(insert.ScheduleEdit(new ScheduleModel() { name = "Refused" }, true, partitionkey));
			Assert.Equal(500, insert.Response.StatusCode);
			Assert.DoesNotContain(Schedule.ScheduleStore.GetAll(partitionkey), s => s.ScheduleName == "Refused");

			var update = As(new SchedulesController(), PlainOperator, "");
			update.ScheduleEdit(new ScheduleModel() { Id = id, name = "Renamed" }, false, partitionkey);
			Assert.Equal(500, update.Response.StatusCode);
			using (var uow = new UnitOfWork())
				Assert.Equal("Kept", Stored(uow, id).name);
		}

		[Fact]
		public void NonSystemUserIsRefusedOnScheduleDeleteAndSave()
		{
			var id = NewSchedule("Not theirs");
			var delete = As(new SchedulesController(), PlainOperator, "");
			delete.ScheduleDelete(new ScheduleModel() { Id = id }, partitionkey);
			Assert.Equal(500, delete.Response.StatusCode);
			using (var uow = new UnitOfWork())
				Assert.NotNull(Stored(uow, id));

			var save = As(new SchedulesController(), PlainOperator, "", "p=" + partitionkey);
			save.SaveSchedule("data:image/png;base64,iVBORw0KGgo=", id);
			Assert.Equal(500, save.Response.StatusCode);
			Assert.False(Directory.Exists(Path.Combine(Site.AppPath, "images")));
		}

		[Fact]
		public void DeleteIsRefusedWhileADialPlanUsesTheSchedule()
		{
			var used = NewSchedule("In a dial plan");
			var free = NewSchedule("Free");
			using (var uow = new UnitOfWork())
			{
				var header = new ScheduleHeader(uow) { scheduleid = used };
				uow.CommitChanges();
				new WorkGroup(uow) { max_time_sched = header.id };
				uow.CommitChanges();
			}
			var refused = As(new SchedulesController(), SystemOperator, "");
			refused.ScheduleDelete(new ScheduleModel() { Id = used }, partitionkey);
			Assert.Equal(500, refused.Response.StatusCode);

			var deleted = As(new SchedulesController(), SystemOperator, "");
			deleted.ScheduleDelete(new ScheduleModel() { Id = free }, partitionkey);
			Assert.Equal(200, deleted.Response.StatusCode);
			using (var uow = new UnitOfWork())
			{
				Assert.NotNull(Stored(uow, used));
				Assert.Null(Stored(uow, free));
			}
		}

		[Fact]
		public void TimeslotsPostedToTheSchedulerAreStoredByTheTimeslotUpdate()
		{
			var id = NewSchedule("Slots", new DateTime(2026, 12, 21, 8, 0, 0));
			var form = new NameValueCollection { { "ModifiedTimeslots", "[{\"Start\":\"2026-12-22T09:30:00\",\"Duration\":1800},{\"Start\":\"2026-12-23T10:00:00\",\"Duration\":600}]" } };
			var c = As(new SchedulesController(), SystemOperator, "Schedules/SchedulerPartial", "p=" + partitionkey, form);
			c.SchedulerPartial(id);
			var result = Assert.IsType<JsonResult>(c.UpdateScheduleTimeslots(id));
			Assert.Contains("success", result.Data.ToString());
			using (var uow = new UnitOfWork())
				Assert.Equal(new[] { "22 09:30 1800", "23 10:00 600" }, Stored(uow, id).Timeslots.Select(t => t.start.ToString("dd HH:mm") + " " + t.duration).OrderBy(t => t));

			// no posted time slots: nothing to store
			var none = As(new SchedulesController(), SystemOperator, "", "p=" + partitionkey);
			none.UpdateScheduleTimeslots(id);
			Assert.Equal(500, none.Response.StatusCode);
		}

		[Fact]
		public void SavedScheduleThumbnailIsWrittenToTheImagesFolder()
		{
			var id = NewSchedule("Pictured");
			var png = new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 1, 2, 3 };
			var form = new NameValueCollection { { "ModifiedTimeslots", "[]" } };
			var c = As(new SchedulesController(), SystemOperator, "", "p=" + partitionkey, form);
			c.SchedulerPartial(id);
			var result = c.SaveSchedule("data:image/png;base64," + Convert.ToBase64String(png), id);
			Assert.Contains(WebOperator.Security.Profiles.ProfilesStrings.Profiles_Modify_Succ_2, result.Data.ToString());
			var folder = Path.Combine(Site.AppPath, "images", DateTime.UtcNow.ToString("yyyyMMdd"));
			var file = Directory.GetFiles(folder, "*_" + id + ".png").Single();
			try
			{
				Assert.Equal(png, File.ReadAllBytes(file));
				using (var uow = new UnitOfWork())
					Assert.Contains(uow.Query<UserTimeslotHistory>().ToList(), h => h.FileName == Path.GetFileName(file) && h.User.Ws_login == SystemOperator.ToString());
			}
			finally
			{
				Directory.Delete(Path.Combine(Site.AppPath, "images"), true);
			}
		}

		OptionsModel Panel(long operatornumber)
		{
			return (OptionsModel)((PartialViewResult)As(new OptionsController(), operatornumber, "").OptionsPartial()).Model;
		}

		[Fact]
		public void OptionsPanelShowsTheUsersSettings()
		{
			var panel = Panel(SystemOperator);
			Assert.Equal(WebOperator.Security.Accounts.AccountManager.AUTH_SYSTEM, panel.OptionsChangePasswordModel.AuthenticationProvider);
			Assert.NotNull(panel.OptionsSettingsGeneralModel.SettingsGeneralLanguage);
			Assert.NotNull(panel.OptionsSettingsToneModel.ReportAgentPerformanceModel);
		}

		[Fact]
		public void OptionsSaveLanguageMaxCallsAndNotifyState()
		{
			var c = As(new OptionsController(), SystemOperator, "");
			c.OptionsEdit(new OptionsModel()
			{
				OptionsSettingsGeneralModel = new OptionsSettingsGeneralModel() { SettingsGeneralLanguage = "fr-FR" },
				OptionsSettingsToneModel = new OptionsSettingsToneModel() { NotityNewCallState = true, NotifyShowMaxCalls = 4 }
			});
			Assert.Equal(200, c.Response.StatusCode);
			using (var uow = new UnitOfWork())
			{
				Assert.Equal("fr-FR", uow.GetObjectByKey<xpoOperator>(SystemOperator).weboperatorlanguage);
				Assert.Equal(4, uow.Query<WebOperatorUser>().Single(u => u.Ws_login == "7100").MaxCallsNotified);
				var login = (Login)new UserSession(c.HttpContext.Session).Login;
				Assert.True(uow.GetObjectByKey<Login>(login.LogId).NotifyNewCallState);
			}
			var panel = Panel(SystemOperator);
			Assert.Equal("fr-FR", panel.OptionsSettingsGeneralModel.SettingsGeneralLanguage);
			Assert.Equal(4, panel.OptionsSettingsToneModel.NotifyShowMaxCalls);
		}

		[Fact]
		public void PasswordChangeIsForUsersOfTheSitesOwnPassword()
		{
			var same = As(new OptionsController(), SystemOperator, "");
			same.OptionsEdit(new OptionsModel() { OptionsChangePasswordModel = new OptionsChangePasswordModel() { OldPasswordAccountUser = "old", NewPasswordAccountUser = "old" } });
			Assert.Equal(500, same.Response.StatusCode);

			var changed = As(new OptionsController(), SystemOperator, "");
			changed.OptionsEdit(new OptionsModel() { OptionsChangePasswordModel = new OptionsChangePasswordModel() { OldPasswordAccountUser = "old", NewPasswordAccountUser = "new" } });
			Assert.Equal(200, changed.Response.StatusCode);

			As(new OptionsController(), PlainOperator, "").OptionsEdit(new OptionsModel() { OptionsChangePasswordModel = new OptionsChangePasswordModel() { OldPasswordAccountUser = "plain", NewPasswordAccountUser = "other" } });
			using (var uow = new UnitOfWork())
			{
				Assert.Equal("new", uow.GetObjectByKey<xpoOperator>(SystemOperator).password);
				Assert.Equal("plain", uow.GetObjectByKey<xpoOperator>(PlainOperator).password);
				uow.GetObjectByKey<xpoOperator>(SystemOperator).password = "old";
				uow.CommitChanges();
			}
		}

		[Fact]
		public void CompanyLogoPreviewShowsTheInstallationsLogo()
		{
			var logo = new byte[] { 137, 80, 78, 71, 9 };
			using (var uow = new UnitOfWork())
			{
				if (!uow.Query<xpoAbout>().Any())
					((xpoAbout)WebOperator.DAL.RepositoryExtensions.CreateXpoObjectInstance<xpoAbout>(uow)).companyname = "Schedules Ltd";
				uow.CommitChanges();
				uow.Query<xpoAbout>().First().companylogo = logo;
				uow.CommitChanges();
			}
			var view = (PartialViewResult)As(new OptionsController(), SystemOperator, "").CompanyLogoPreviewPartial();
			Assert.Equal("CompanyLogoPreviewPartial", view.ViewName);
			Assert.Equal(Convert.ToBase64String(logo), ((CompanyLogoPreviewModel)view.Model).Base64);
		}
	}
}
