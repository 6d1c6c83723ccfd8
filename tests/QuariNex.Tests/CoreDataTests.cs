using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Npgsql;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace QuariNex.Tests
{
	/// <summary>
	/// A database of its own (quarinex_test on the local PostgreSQL), dropped and created again for
	/// each run; the schema is made from the data classes through the core's ConnectionHelper.
	/// </summary>
	public class CoreDatabase : IDisposable
	{
		public const string Name = "quarinex_test";
		public IDataLayer DataLayer { get; }

		public CoreDatabase()
		{
			using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
			{
				conn.Open();
				foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + Name, "CREATE DATABASE " + Name })
					using (var cmd = new NpgsqlCommand(sql, conn))
						cmd.ExecuteNonQuery();
			}
			// The program's connection string template, filled the way its database helpers fill it.
			string connectionString = ConnectionHelper.ConnectionString
				.Replace("localhost", "127.0.0.1").Replace("dbpassword", "postgres")
				.Replace("dbname", Name).Replace("dbuser", "postgres").Replace("dbport", "5432");
			DataLayer = ConnectionHelper.GetDataLayer(AutoCreateOption.DatabaseAndSchema, connectionString);
		}

		public void Dispose()
		{
			(DataLayer as IDisposable)?.Dispose();
		}
	}

	public class CoreDataTests : IClassFixture<CoreDatabase>
	{
		private readonly CoreDatabase db;

		public CoreDataTests(CoreDatabase db)
		{
			this.db = db;
		}

		private xpoAccount NewAccount(UnitOfWork uow, long number, string name, params string[] partitions)
		{
			var account = new xpoAccount(uow) { accountnumber = number, accountname = name, wamactive = number % 2 == 0 };
			foreach (var p in partitions)
				account.Partitions.Add(new xpoPartition(uow) { partitionname = p, address = p + " street" });
			return account;
		}

		[Fact]
		public void AccountWithPartitionsAndZonesIsReadBackInANewUnitOfWork()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var account = NewAccount(uow, 1001, "Harbour Depot", "Office", "Warehouse");
				var office = account.Partitions.Single(p => p.partitionname == "Office");
				foreach (var door in new[] { "Front door", "Back door" })
				{
					// xpoZone has no session constructor: created the way a grid row is, in the unit of work.
					var zone = (xpoZone)uow.GetClassInfo<xpoZone>().CreateNewObject(uow);
					zone.description = door;
					zone.active = true;
					zone.Partition = office;
				}
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var account = uow.GetObjectByKey<xpoAccount>(1001L);
				Assert.NotNull(account);
				Assert.Equal("Harbour Depot", account.accountname);
				Assert.Equal(new[] { "Office", "Warehouse" }, account.Partitions.Select(p => p.partitionname).OrderBy(n => n));
				var office = account.Partitions.Single(p => p.partitionname == "Office");
				Assert.Same(account, office.Account);
				Assert.Equal(new[] { "Back door", "Front door" }, office.xpoZonesCollection.Select(z => z.description).OrderBy(d => d));
				Assert.Empty(account.Partitions.Single(p => p.partitionname == "Warehouse").xpoZonesCollection);
			}
		}

		[Fact]
		public void CriteriaWithParametersSelectsTheMatchingRowsOnly()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				NewAccount(uow, 2001, "North Mall");
				NewAccount(uow, 2002, "North Bank");
				NewAccount(uow, 2004, "South Bank");
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var criteria = CriteriaOperator.Parse("accountnumber >= ? And accountnumber < ? And wamactive = ?", 2000L, 3000L, true);
				var found = new XPCollection<xpoAccount>(uow, criteria).Select(a => a.accountname).OrderBy(n => n).ToArray();
				Assert.Equal(new[] { "North Bank", "South Bank" }, found);
			}
		}

		[Fact]
		public void TheResumeQueryOfTheEventForwarderRunsThroughExecuteQuery()
		{
			long newest;
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var first = new xpoEvent(uow) { description = "Burglary" };
				var second = new xpoEvent(uow) { description = "Fire" };
				uow.CommitChanges();
				Assert.NotEqual(first.eventid, second.eventid);
				newest = Math.Max(first.eventid, second.eventid);
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				// TORBENIA's query for the highest event id (Service1), as the service runs it.
				SelectStatementResult result = uow.ExecuteQuery("SELECT max(eventid) from events;").ResultSet[0];
				Assert.Equal(newest, Convert.ToInt64(result.Rows[0].Values[0]));
			}
		}

		[Fact]
		public void AnAssociationCollectionIsFilledFromTheOtherSide()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var city = new xpoCity(uow) { name = "Lisbon", country = "Portugal" };
				var account = NewAccount(uow, 3001, "Riverside");
				account.City = city;
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var city = uow.FindObject<xpoCity>(CriteriaOperator.Parse("name = ?", "Lisbon"));
				Assert.Equal(new long[] { 3001 }, city.Accounts.Select(a => a.accountnumber).ToArray());
			}
		}

		[Fact]
		public void AnOperatorAndItsGroupAreReadBack()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var group = new xpoGroup(uow) { name = "Night shift" };
				new xpoOperator(uow) { operatornumber = 5001, firstname = "Ann", password = "1234", Group = group };
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var op = uow.GetObjectByKey<xpoOperator>(5001L);
				Assert.NotNull(op);
				Assert.Equal(new[] { "Ann", "1234", "Night shift" }, new[] { op.firstname, op.password, op.Group.name });
				Assert.Contains(op, op.Group.Operators);
			}
		}

		[Fact]
		public void ADeletedObjectIsGoneAfterCommit()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				NewAccount(uow, 4001, "To close");
				NewAccount(uow, 4002, "To keep");
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				uow.GetObjectByKey<xpoAccount>(4001L).Delete();
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				Assert.Null(uow.GetObjectByKey<xpoAccount>(4001L));
				Assert.NotNull(uow.GetObjectByKey<xpoAccount>(4002L));
			}
		}

		[Fact]
		public void DeletingACameraEmailKeepsTheCamerasThatUseIt()
		{
			long cameraId;
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var email = (xpoCameraEmail)uow.GetClassInfo<xpoCameraEmail>().CreateNewObject(uow);
				email.email = "gate@example.com";
				var camera = (xpoCamera)uow.GetClassInfo<xpoCamera>().CreateNewObject(uow);
				camera.name = "Gate";
				camera.CameraEmail = email;
				uow.CommitChanges();
				cameraId = camera.cameraid;
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				uow.FindObject<xpoCameraEmail>(CriteriaOperator.Parse("email = ?", "gate@example.com")).Delete();
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var camera = uow.GetObjectByKey<xpoCamera>(cameraId);
				Assert.NotNull(camera);
				Assert.Null(camera.CameraEmail);
			}
		}

		[Fact]
		public void AnOperatorHoldsOnlyItsActiveRights()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				var op = new xpoOperator(uow) { operatornumber = 5101, firstname = "Ben" };
				foreach (var name in new[] { "OPERATOR_ADD", "OPERATOR_DELETE" })
				{
					var right = (xpoRight)uow.GetClassInfo<xpoRight>().CreateNewObject(uow);
					right.name = name;
					op.OperatorRights.Add(new xpoOperatorRight(uow) { Rights = right, active = name == "OPERATOR_ADD" });
				}
				uow.CommitChanges();
			}

			using (var uow = new UnitOfWork(db.DataLayer))
			{
				OperatorRights.GetPermissions(uow.GetObjectByKey<xpoOperator>(5101L));
				Assert.True(OperatorRights.HasPermission(0, "OPERATOR_ADD"));
				Assert.False(OperatorRights.HasPermission(0, "OPERATOR_DELETE"));
				Assert.False(OperatorRights.HasPermission(0, "RIGHT_EDIT"));
				OperatorRights.ReleasePermissions();
				Assert.False(OperatorRights.HasPermission(0, "OPERATOR_ADD"));
			}
		}

		[Fact]
		public void TheOperatorsFilterSelectsOnlyTheRecordsItNames()
		{
			using (var uow = new UnitOfWork(db.DataLayer))
			{
				foreach (var name in new[] { "North", "South", "East" })
					new xpoGroup(uow) { name = name + " filter" };
				uow.CommitChanges();

				var filter = OperatorRights.GetFilter(uow, "name = 'North filter'", "name = 'South filter'");
				Assert.Equal(new[] { "North filter", "South filter" }, new XPCollection<xpoGroup>(uow, filter).Select(g => g.name).OrderBy(n => n).ToArray());
				filter = OperatorRights.GetFilter(uow, CriteriaOperator.Parse("name = ?", "East filter"), "");
				Assert.Equal(new[] { "East filter" }, new XPCollection<xpoGroup>(uow, filter).Select(g => g.name).ToArray());
			}
		}
	}
}
