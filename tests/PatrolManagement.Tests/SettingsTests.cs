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

	public class SettingsTests : IClassFixture<PatrolManagementDatabase>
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

			((ICommand)model.GetType().GetProperty("SaveCommand").GetValue(model)).Execute(null);

			using (var uow = new UnitOfWork() { ConnectionString = DatabaseConnectionHelper.GetConnectionString() })
				Assert.Equal("5145551234", new XPCollection<xpoGuardSetting>(uow).Single().panicphonenumber);
			Assert.Equal("5145551234", number.GetValue(NewSettingsViewModel()));
		}
	}
}
