using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Npgsql;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using STImporter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace STImporter.Tests
{
	/// <summary>
	/// The importer's jobs driven through its form as a user does (server, user, password,
	/// Connect, database, Start), from a source database of the suite's schema that is made here
	/// with a few rows, into a target database of this test's own.
	/// </summary>
	public class ImporterTests
	{
		const string Source = "stimporter_source", Target = "stimporter_target";
		static readonly string Server = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=";

		static readonly string LogFileName = (string)typeof(frmMain).Assembly.GetType("STImporter.LogFile").GetProperty("FileName").GetValue(null);

		static ImporterTests()
		{
			Execute("postgres", "DROP DATABASE IF EXISTS " + Source, "CREATE DATABASE " + Source);
			using (var layer = Layer(Source))
			using (var uow = new UnitOfWork(layer))
			{
				var priority = new xpoPriority(uow) { prioritynumber = 3, color = 255 };
				var city = new xpoCity(uow) { name = "Lyon", country = "France" };
				new xpoCityPhoneNumber(uow) { phonenumber = "0472000000", City = city };
				var deleted = new xpoCity(uow) { name = "Deleted" };
				var account = new xpoAccount(uow) { accountnumber = 5001, accountname = "Harbour Depot", City = city };
				var group = new xpoGroup(uow) { name = "Night shift" };
				new xpoOperator(uow) { operatornumber = 7, firstname = "Olga", Group = group };
				var member = (xpoAccountGroup)uow.GetClassInfo<xpoAccountGroup>().CreateNewObject(uow);
				member.Account = account;
				member.Group = group;
				var email = (xpoAccountEmail)uow.GetClassInfo<xpoAccountEmail>().CreateNewObject(uow);
				email.email = "depot@example.org";
				email.Account = account;
				var office = new xpoPartition(uow) { partitionname = "Office", address = "1 quai", Account = account };
				new xpoPartition(uow) { partitionname = "Warehouse", Account = account };
				var burglary = new xpoAlarmCode(uow) { code = "E130", description = "Burglary", Partition = office, Priority = priority };
				new xpoAlarmCode(uow) { code = "E110", description = "Fire", Partition = office, Priority = priority };
				var user = (xpoUser)uow.GetClassInfo<xpoUser>().CreateNewObject(uow);
				user.firstname = "Ana";
				user.keypadcode = "1234";
				user.Partition = office;
				var phone = (xpoUserPhoneNumber)uow.GetClassInfo<xpoUserPhoneNumber>().CreateNewObject(uow);
				phone.phonenumber = "0600000000";
				phone.User = user;
				uow.CommitChanges();
				deleted.Delete();
				foreach (var time in new[] { 1, 2 })
					new xpoEvent(uow) { receptiontime = new DateTime(2026, 1, time), originalaccount = "5001", description = "Burglary", alarmcodeid = burglary.alarmcodeid };
				uow.CommitChanges();
			}
		}

		static IDataLayer Layer(string database)
		{
			return ConnectionHelper.GetDataLayer(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
				.Replace("localhost", "127.0.0.1").Replace("dbport", "5432").Replace("dbuser", "postgres")
				.Replace("dbpassword", "postgres").Replace("dbname", database));
		}

		static void Execute(string database, params string[] sql)
		{
			NpgsqlConnection.ClearAllPools();
			using (var conn = new NpgsqlConnection(Server + database))
			{
				conn.Open();
				foreach (var text in sql)
					using (var cmd = new NpgsqlCommand(text, conn))
						cmd.ExecuteNonQuery();
			}
		}

		static T Get<T>(frmMain form, string name)
		{
			return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Opens the form on an STA thread, fills the source fields and presses Connect, then runs
		/// the rest; a timer answers the importer's question with the given button.
		/// </summary>
		static void WithForm(string password, Action<frmMain> then, string answer = "Yes")
		{
			Exception failure = null;
			var thread = new Thread(() =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 200 };
				timer.Tick += (s, e) =>
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
						if (!(open is frmMain) && open.Visible && open.Text == "STImporter")
							All(open).OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
				};
				timer.Start();
				try
				{
					using (var form = new frmMain())
					{
						form.Show();
						Application.DoEvents();
						ElnenixSettings.DbName = Target;
						ElnenixSettings.DbUser = "postgres";
						Get<TextBox>(form, "txtServer").Text = "127.0.0.1:5432";
						Get<TextBox>(form, "txtUser").Text = "postgres";
						Get<TextBox>(form, "txtPassword").Text = password;
						Get<Button>(form, "btnStart").PerformClick();
						then(form);
					}
				}
				catch (Exception ex) { failure = ex; }
				finally { timer.Dispose(); }
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the importer did not return");
			if (failure != null) throw new Exception("the importer failed", failure);
		}

		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child)) yield return grandChild;
			}
		}

		static void Import(frmMain form)
		{
			Get<ComboBoxEdit>(form, "cboDatabase").Text = Source;
			Get<Button>(form, "btnStart").PerformClick();
		}

		[Fact]
		public void Connect_ListsTheSourceServersDatabases()
		{
			WithForm("postgres", form =>
			{
				Assert.Contains(Source, Get<ComboBoxEdit>(form, "cboDatabase").Properties.Items.Cast<string>());
				Assert.Equal("Start", Get<Button>(form, "btnStart").Text);
			});
		}

		[Fact]
		public void Start_ImportsTheTablesWithTheirLinks_ShowsCountsAndLogs()
		{
			Execute("postgres", "DROP DATABASE IF EXISTS " + Target);
			string log = null;
			WithForm("postgres", form =>
			{
				Import(form);
				log = Get<RichTextBox>(form, "memoLog").Text;
			});

			Assert.Contains("accounts: 1 rows", log);
			Assert.Contains("events: 2 rows", log);
			Assert.Contains("1 groups, 1 accounts, 2 partitions, 2 alarm codes, 1 users, 2 events", File.ReadAllText(LogFileName));
			using (var layer = Layer(Target))
			using (var uow = new UnitOfWork(layer))
			{
				var account = uow.GetObjectByKey<xpoAccount>(5001L);
				Assert.Equal("Lyon", account.City.name);
				Assert.Equal(new[] { "Lyon" }, new XPCollection<xpoCity>(uow).Select(c => c.name));
				Assert.Equal("0472000000", account.City.CityPhoneNumbers.Single().phonenumber);
				Assert.Equal("depot@example.org", account.xpoAccountEmails.Single().email);
				Assert.Equal("Night shift", account.xpoAccountGroups.Single().Group.name);
				Assert.Equal("Night shift", uow.GetObjectByKey<xpoOperator>(7L).Group.name);
				var office = account.Partitions.Single(p => p.partitionname == "Office");
				Assert.Equal(new[] { "E110", "E130" }, office.AlarmCodes.Select(c => c.code).OrderBy(c => c));
				Assert.All(office.AlarmCodes, c => Assert.Equal(255, c.Priority.color));
				var user = office.Users.Single();
				Assert.Equal("1234", user.keypadcode);
				Assert.Equal("0600000000", user.PhoneNumbers.Single().phonenumber);
				var burglary = office.AlarmCodes.Single(c => c.code == "E130");
				var events = new XPCollection<xpoEvent>(uow).ToList();
				Assert.Equal(2, events.Count);
				Assert.All(events, e => Assert.Equal(burglary.alarmcodeid, e.alarmcodeid));
			}
		}

		[Fact]
		public void SecondRun_AsksBeforeDroppingTheTarget_NoKeepsIt_YesImportsAgain()
		{
			Execute("postgres", "DROP DATABASE IF EXISTS " + Target);
			WithForm("postgres", Import);
			string log = null;
			WithForm("postgres", form => { Import(form); log = Get<RichTextBox>(form, "memoLog").Text; }, "No");
			Assert.Contains("Import cancelled", log);
			Execute(Target, "UPDATE accounts SET firstname = 'kept' WHERE accountnumber = 5001");

			WithForm("postgres", form => { Import(form); log = Get<RichTextBox>(form, "memoLog").Text; });
			Assert.Contains("dropped and created again", log);
			using (var layer = Layer(Target))
			using (var uow = new UnitOfWork(layer))
			{
				Assert.Null(uow.GetObjectByKey<xpoAccount>(5001L).firstname);
				Assert.Equal(2, new XPCollection<xpoPartition>(uow).Count);
				Assert.Equal(2, new XPCollection<xpoEvent>(uow).Count);
			}
		}

		[Fact]
		public void WrongPassword_IsReported_NothingListedOrImported()
		{
			WithForm("wrong", form =>
			{
				Assert.Contains("Connection failed", Get<RichTextBox>(form, "memoLog").Text);
				Assert.Empty(Get<ComboBoxEdit>(form, "cboDatabase").Properties.Items);
				Assert.Equal("Connect", Get<Button>(form, "btnStart").Text);
			});
		}

		[Fact]
		public void ViewLog_ShowsTheLogFile()
		{
			WithForm("wrong", form =>
			{
				Get<RichTextBox>(form, "memoLog").Clear();
				Get<Button>(form, "btnViewLog").PerformClick();
				Assert.Equal(File.ReadAllText(LogFileName), Get<RichTextBox>(form, "memoLog").Text);
			});
		}
	}
}
