using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpo;
using LogManager;
using Npgsql;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace PatrolManagement.Tests
{
	/// <summary>
	/// The program's database connection (LogManager's helper, as the program opens it) on a
	/// database of its own, patrolmgmt_test, created again each run.
	/// </summary>
	public class PatrolManagementDatabase
	{
		public const string Name = "patrolmgmt_test";

		public PatrolManagementDatabase()
		{
			using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
			{
				conn.Open();
				foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
					using (var cmd = new NpgsqlCommand(sql, conn))
						cmd.ExecuteNonQuery();
			}
			const string key = "patrolmgmt test key";
			DatabaseConnectionHelper.InitDb(Encryption.EncryptString("postgres", key), key, "127.0.0.1", Name, "postgres", "5432");
		}
	}

	[CollectionDefinition("patrolmgmt database")]
	public class PatrolManagementDatabaseCollection : ICollectionFixture<PatrolManagementDatabase> { }

	[Collection("patrolmgmt database")]
	public class SettingsTests
	{
		static object NewSettingsViewModel()
		{
			return Activator.CreateInstance(typeof(PatrolManagement.Utils).Assembly.GetType("PatrolManagement.Models.ViewModels.SettingsViewModel"), true);
		}

		[Fact]
		public void PanicPhoneNumberIsCheckedAndSavedForTheGuards()
		{
			object model = NewSettingsViewModel();
			var errors = (IDataErrorInfo)model;
			var number = model.GetType().GetProperty("PanicPhoneNumber");

			number.SetValue(model, "555123");
			Assert.Equal("The phone number is not valid", errors["PanicPhoneNumber"]);
			number.SetValue(model, "5145551234");
			Assert.Equal(string.Empty, errors.Error);

			var save = (ICommand)model.GetType().GetProperty("SaveCommand").GetValue(model);
			save.Execute(null);
			// corrected and saved again in the same dialog: the row made by the first save changes
			number.SetValue(model, "5145559876");
			save.Execute(null);

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
				Assert.Equal("5145559876", new XPCollection<xpoGuardSetting>(uow).Single().panicphonenumber);
			Assert.Equal("5145559876", number.GetValue(NewSettingsViewModel()));
		}
	}
}

namespace PatrolManagement.Tests
{
	using System.Collections;
	using System.Reflection;

	[Collection("patrolmgmt database")]
	public class ItineraryTests
	{
		[Fact]
		public void TheGuardsPositionsInTheRangeAreDrawnAsOneLine()
		{
			long guardId;
			var start = new DateTime(2026, 3, 1, 8, 0, 0);
			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				var guard = new xpoGuard(uow) { username = "itinerary", firstname = "A", lastname = "B" };
				for (int i = 0; i < 3; i++)
					new xpoGuardLocation(uow) { Guard = guard, time = start.AddHours(i), latitude = 45 + i, longitude = -73 - i };
				uow.CommitChanges();
				guardId = guard.userid;
			}
			Type type = typeof(PatrolManagement.Utils).Assembly.GetType("PatrolManagement.Models.ViewModels.GuardItineraryViewModel");
			object model = Activator.CreateInstance(type, true);
			type.GetProperty("Guard").SetValue(model, PatrolManagement.XPODataOperations.uowConnect().GetObjectByKey<xpoGuard>(guardId));
			type.GetProperty("FromDate").SetValue(model, start.Date);
			type.GetProperty("FromTime").SetValue(model, start.AddMinutes(30));
			type.GetProperty("ToDate").SetValue(model, start.Date);
			type.GetProperty("ToTime").SetValue(model, start.AddHours(3));
			((ICommand)type.GetProperty("DrawItineraryCommand").GetValue(model)).Execute(null);

			dynamic line = type.GetProperty("MapPolyline").GetValue(model);
			Assert.Equal(new[] { 46.0, 47.0 }, ((IEnumerable)line.Points).Cast<dynamic>().Select(p => (double)p.Latitude).ToArray());
			Assert.Equal(3, ((ICollection)type.GetProperty("MapItems").GetValue(model)).Count);

			type.GetProperty("ToTime").SetValue(model, start.AddMinutes(45));
			((ICommand)type.GetProperty("DrawItineraryCommand").GetValue(model)).Execute(null);
			Assert.Equal("No position in this range", type.GetProperty("LastPositionAlert").GetValue(model));
		}
	}
}

namespace PatrolManagement.Tests
{
	using PatrolManagement.ViewModels;

	[Collection("patrolmgmt database")]
	public class LoginTests
	{
		[Fact]
		public void AnOperatorSignsInWithNumberAndPasswordOnly()
		{
			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				new xpoOperator(uow) { operatornumber = 4711, password = "guardpass", firstname = "Op" };
				uow.CommitChanges();
			}
			var login = new LoginViewModel() { OperatorNumber = "4711", Password = "wrong" };
			bool loggedIn = false;
			login.LoggedIn += delegate { loggedIn = true; };

			login.trytoConnect();
			Assert.False(loggedIn);
			Assert.Equal("Invalid operator number or password", login.ErrorMsg);
			Assert.Null(login.Operator);

			login.Password = "guardpass";
			login.trytoConnect();
			Assert.True(loggedIn);
			Assert.Null(login.ErrorMsg);
			Assert.Equal(4711, login.Operator.operatornumber);
		}

		[Fact]
		public void AnOperatorIsInTheRolesItsIdentityHoldsOnly()
		{
			var assembly = typeof(PatrolManagement.Utils).Assembly;
			var identity = Activator.CreateInstance(assembly.GetType("PatrolManagement.Models.Authentication.OperatorIdentity"), "4711", "Op", "", new[] { "Supervisor" });
			var principal = (System.Security.Principal.IPrincipal)Activator.CreateInstance(assembly.GetType("PatrolManagement.Models.Authentication.OperatorPrincipal"), true);
			principal.GetType().GetProperty("Identity").SetValue(principal, identity);

			Assert.True(principal.IsInRole("Supervisor"));
			Assert.False(principal.IsInRole("Administrator"));
		}
	}
}

namespace PatrolManagement.Tests
{
	using System.Collections;

	[Collection("patrolmgmt database")]
	public class SkillsTests
	{
		[Fact]
		public void TheCheckedSkillsAreSavedForTheGuardAndUncheckedOnesRemoved()
		{
			long guardId, keptId, droppedId;
			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				var guard = new xpoGuard(uow) { username = "skilled", firstname = "C", lastname = "D" };
				var kept = new xpoGuardSkill(uow) { shortdesc = "First aid" };
				var dropped = new xpoGuardSkill(uow) { shortdesc = "Dog handler" };
				new xpoGuardSkillList(uow) { Guard = guard, Skill = dropped };
				uow.CommitChanges();
				guardId = guard.userid; keptId = kept.skillid; droppedId = dropped.skillid;
			}
			Type type = typeof(PatrolManagement.Utils).Assembly.GetType("PatrolManagement.Models.ViewModels.SkillsManagementViewModel");
			object model = Activator.CreateInstance(type);
			// the view model's own session holds the guard it edits
			var uowField = type.GetField("uow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			type.GetProperty("Guard").SetValue(model, ((UnitOfWork)uowField.GetValue(model)).GetObjectByKey<xpoGuard>(guardId));
			foreach (dynamic helper in (IEnumerable)type.GetProperty("GuardSkillListBool").GetValue(model))
				helper.IsEnable = helper.Skill.skillid == keptId;

			((ICommand)type.GetProperty("SaveSkillsCommand").GetValue(model)).Execute(null);

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
				Assert.Equal(new[] { keptId }, uow.GetObjectByKey<xpoGuard>(guardId).xpoGuardSkillLists.Select(l => l.Skill.skillid).ToArray());
		}

		[Fact]
		public void ARowOfTheGuardSkillsListIsDeletedAndANewOneAddedThroughTheCommands()
		{
			long guardId, skillId, linkId;
			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				var guard = new xpoGuard(uow) { username = "listed", firstname = "E", lastname = "F" };
				var skill = new xpoGuardSkill(uow) { shortdesc = "Night watch" };
				var link = new xpoGuardSkillList(uow) { Guard = guard, Skill = skill };
				uow.CommitChanges();
				guardId = guard.userid; skillId = skill.skillid; linkId = link.guardskillsid;
			}
			Type type = typeof(PatrolManagement.Utils).Assembly.GetType("PatrolManagement.Models.ViewModels.SkillsManagementViewModel");
			object model = Activator.CreateInstance(type);
			var list = (XPCollection<xpoGuardSkillList>)type.GetProperty("GuardSkillsList").GetValue(model);

			((ICommand)type.GetProperty("DeleteSkillCommand").GetValue(model)).Execute(list.Single(l => l.guardskillsid == linkId));
			// a row the grid adds to the list is stored by Add and Save
			list.Add(new xpoGuardSkillList(list.Session) { Guard = list.Session.GetObjectByKey<xpoGuard>(guardId), Skill = list.Session.GetObjectByKey<xpoGuardSkill>(skillId) });
			((ICommand)type.GetProperty("AddNewSkillCommand").GetValue(model)).Execute(null);
			// Save of the dialog the main window opens, with no guard
			((ICommand)type.GetProperty("SaveSkillsCommand").GetValue(model)).Execute(null);

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				Assert.Null(uow.GetObjectByKey<xpoGuardSkillList>(linkId));
				Assert.Equal(new[] { skillId }, uow.GetObjectByKey<xpoGuard>(guardId).xpoGuardSkillLists.Select(l => l.Skill.skillid).ToArray());
			}
		}
	}
}

namespace PatrolManagement.Tests
{
	using System.IO;

	[Collection("patrolmgmt database")]
	public class EmailQueueTests
	{
		[Fact]
		public void AReportIsQueuedInTheDatabaseWithItsAttachments()
		{
			string attachment = Path.GetTempFileName();
			File.WriteAllText(attachment, "photo");
			Type type = typeof(PatrolManagement.Utils).Assembly.GetType("PatrolManagement.Models.Helpers.EmailSender");
			object sender = Activator.CreateInstance(type, true);
			type.GetMethod("enqueEmailInDatabase").Invoke(sender, new object[] { "Mission report 7", "All quiet", "boss@example.org", new[] { attachment } });
			File.Delete(attachment);

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
			{
				xpoEmailQueue email = new XPCollection<xpoEmailQueue>(uow).Single(m => m.subject == "Mission report 7");
				Assert.Equal(new object[] { "All quiet", "boss@example.org", (byte)0, false }, new object[] { email.message, email.destinations, email.status, email.taken });
				Assert.Equal("photo", System.Text.Encoding.UTF8.GetString(email.xpoEmailAttachments.Single().data));
			}
		}
	}
}

namespace PatrolManagement.Tests
{
	using PatrolManagement.Models.ViewModels;

	[Collection("patrolmgmt database")]
	public class GuardCreationTests
	{
		[Fact]
		public void AGuardCreatedAfterAnotherIsAddedBesideIt()
		{
			var model = new GuardViewModel();
			foreach (string name in new[] { "created first", "created second" })
			{
				model.initCreateGuard();
				model.NewGuard.username = name;
				model.CreateCommand.Execute();
			}

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
				Assert.Equal(2, new XPCollection<xpoGuard>(uow).Count(g => g.username.StartsWith("created ")));
		}
	}
}
