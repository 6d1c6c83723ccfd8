using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FileStorageDatabase;
using LogManager;
using LogManager.ORMDataModel;
using Newtonsoft.Json.Linq;
using Npgsql;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using Xunit;

namespace PatrolServer.Tests
{
	/// <summary>
	/// The server as Main starts it, on a free port of 127.0.0.1 and on databases of its own
	/// (patrolserver_test, patrolserver_files_test), created again each run.
	/// </summary>
	public class PatrolServerFixture : IDisposable
	{
		public const string Database = "patrolserver_test", FileDatabase = "patrolserver_files_test";
		public readonly string BaseUrl, Folder;
		readonly object server;

		public PatrolServerFixture()
		{
			using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres"))
			{
				conn.Open();
				foreach (var db in new[] { Database, FileDatabase })
					foreach (var sql in new[] { "DROP DATABASE IF EXISTS " + db, "CREATE DATABASE " + db })
						using (var cmd = new NpgsqlCommand(sql, conn))
							cmd.ExecuteNonQuery();
			}
			// The libraries' callers initialise them first; the server's own no-argument calls then keep these.
			const string key = "patrol test key";
			string password = Encryption.EncryptString("postgres", key);
			DatabaseConnectionHelper.InitDb(password, key, "127.0.0.1", Database, "postgres", "5432");
			FileStorage.InitializeDatabaseConnection(password, key, "127.0.0.1", FileDatabase, "postgres", "5432");

			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Folder = Path.Combine(Path.GetTempPath(), "patrolserver_test_" + port);
			Directory.CreateDirectory(Folder);

			// the server's settings file, beside the program
			Assembly program = Assembly.Load("PatrolServer");
			Configuration config = ConfigurationManager.OpenExeConfiguration(program.Location);
			foreach (var setting in new[] { new[] { "HOST_ADDRESS", "127.0.0.1" }, new[] { "PORT_NUMBER", port.ToString() },
				new[] { "REPORT_ATTACHEMENTS_PATH", Path.Combine(Folder, "reports") }, new[] { "ERROR_LOG_PATH", Path.Combine(Folder, "errors.log") } })
			{
				config.AppSettings.Settings.Remove(setting[0]);
				config.AppSettings.Settings.Add(setting[0], setting[1]);
			}
			config.Save();

			server = Activator.CreateInstance(program.GetType("PatrolServer.WebServer"));
			server.GetType().GetMethod("Run").Invoke(server, null);
			BaseUrl = "http://127.0.0.1:" + port;
		}

		public void Dispose()
		{
			server.GetType().GetMethod("Stop").Invoke(server, null);
			Directory.Delete(Folder, true);
		}
	}

	public class PatrolServerTests : IClassFixture<PatrolServerFixture>
	{
		private readonly PatrolServerFixture fx;
		private static readonly HttpClient client = new HttpClient();

		public PatrolServerTests(PatrolServerFixture fx)
		{
			this.fx = fx;
		}

		private HttpResponseMessage Post(string path, object json)
		{
			return client.PostAsync(fx.BaseUrl + path, new StringContent(JToken.FromObject(json).ToString(), Encoding.UTF8, "application/json")).Result;
		}

		private static UnitOfWork NewUnitOfWork()
		{
			return new UnitOfWork(XpoDefault.DataLayer);
		}

		private static long NewGuard(string firstname)
		{
			using (var uow = NewUnitOfWork())
			{
				var guard = new xpoGuard(uow) { username = firstname + Guid.NewGuid().ToString("N"), firstname = firstname, lastname = "Test" };
				uow.CommitChanges();
				return guard.userid;
			}
		}

		private static xpoGuardAlarmMission NewMission(UnitOfWork uow, long guardId, Types.tGuardMissionStatus status)
		{
			var mission = new xpoGuardAlarmMission(uow) { Guard = uow.GetObjectByKey<xpoGuard>(guardId), status = (byte)status, eventid = 4711, contactlist = "Site manager", operatornotes = "North gate" };
			uow.CommitChanges();
			return mission;
		}

		private static long NewVehicle()
		{
			using (var uow = NewUnitOfWork())
			{
				var vehicle = new xpoGuardVehicle(uow);
				uow.CommitChanges();
				return vehicle.vehicleid;
			}
		}

		[Fact]
		public void SyncReturnsTheGuardsMissionsContactsChatRoomsAndVehicles()
		{
			long guardId = NewGuard("Sync"), otherId = NewGuard("Other"), vehicleId = NewVehicle();
			long missionId;
			using (var uow = NewUnitOfWork())
			{
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.INPROGRESS).missionid;
				var guard = uow.GetObjectByKey<xpoGuard>(guardId);
				guard.Vehicle = uow.GetObjectByKey<xpoGuardVehicle>(vehicleId);
				new xpoChatRoom { Userone = uow.GetObjectByKey<xpoGuard>(otherId), Usertwo = guard }.Save();
				uow.CommitChanges();
			}

			var response = Post("/MCB/Guard/Sync", new { userid = guardId });

			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			var sync = JObject.Parse(response.Content.ReadAsStringAsync().Result);
			var mission = sync["missions"].Single();
			Assert.Equal(missionId, (long)mission["missionid"]);
			Assert.Equal(4711, (long)mission["eventid"]);
			Assert.Contains(sync["contacts"], c => (long)c["userid"] == otherId && (string)c["firstname"] == "Other");
			Assert.DoesNotContain(sync["contacts"], c => (long)c["userid"] == guardId);
			var room = sync["chatrooms"].Single();
			Assert.Equal(new[] { otherId, guardId }, new[] { (long)room["userone"], (long)room["usertwo"] });
			Assert.Contains(sync["vehicles"], v => (long)v["vehicleid"] == vehicleId && (long)v["guardid"] == guardId);
			Assert.Equal(vehicleId, (long)sync["vehicleid"]);

			Assert.Equal(HttpStatusCode.NotFound, Post("/MCB/Guard/Sync", new { userid = 999999 }).StatusCode);
		}

		[Fact]
		public void ThePushTokenIsStored()
		{
			long guardId = NewGuard("Token");

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Guard/UpdateGoogleToken", new { userid = guardId, googleregistrationid = "token-42" }).StatusCode);

			using (var uow = NewUnitOfWork())
				Assert.Equal("token-42", uow.GetObjectByKey<xpoGuard>(guardId).googleregistrationid);
		}

		[Fact]
		public void OneLocationAndABatchAreStoredAndLogged()
		{
			long guardId = NewGuard("Location"), otherId = NewGuard("Batch");

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Guard/UpdateLocation", new { userid = guardId, latitude = 45.5, longitude = -73.6, time = new DateTime(2026, 12, 18, 12, 0, 0, DateTimeKind.Utc) }).StatusCode);
			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Guard/UpdateLocation", new object[] {
				new { userid = guardId, latitude = 45.51, longitude = -73.61, time = new DateTime(2026, 12, 18, 12, 1, 0, DateTimeKind.Utc) },
				new { userid = otherId, latitude = 45.52, longitude = -73.62, time = new DateTime(2026, 12, 18, 12, 2, 0, DateTimeKind.Utc) } }).StatusCode);

			using (var uow = NewUnitOfWork())
			{
				var locations = new XPCollection<xpoGuardLocation>(uow, CriteriaOperator.Parse("Guard.userid = ? Or Guard.userid = ?", guardId, otherId)).OrderBy(l => l.time).ToList();
				Assert.Equal(new[] { 45.5, 45.51, 45.52 }, locations.Select(l => l.latitude));
				Assert.Equal(new[] { guardId, guardId, otherId }, locations.Select(l => l.Guard.userid));
				var logs = new XPCollection<xpoGuardLog>(uow, CriteriaOperator.Parse("userid = ? Or userid = ?", guardId, otherId)).ToList();
				Assert.Equal(3, logs.Count);
				Assert.All(logs, l => Assert.Equal((byte)UserActionTypes.GuardActionTypes.CHANGE_LOCATION, l.action));
			}
		}

		[Fact]
		public void AStatusChangeIsStoredAndAPanicLogged()
		{
			long guardId = NewGuard("Status");

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Guard/Status", new { userid = guardId, status = (byte)Types.tGuardStatus.PANIC }).StatusCode);

			using (var uow = NewUnitOfWork())
			{
				Assert.Equal((byte)Types.tGuardStatus.PANIC, uow.GetObjectByKey<xpoGuard>(guardId).status);
				var log = new XPCollection<xpoGuardLog>(uow, CriteriaOperator.Parse("userid = ?", guardId)).Single();
				Assert.Equal((byte)UserActionTypes.GuardActionTypes.ENABLED_PANIC, log.action);
				Assert.Equal("Status Test", log.fullname);
			}
		}

		[Fact]
		public void GetMissionReturnsTheMissionAndNotFoundForAnUnknownOne()
		{
			long guardId = NewGuard("Mission");
			long missionId;
			using (var uow = NewUnitOfWork())
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.INPROGRESS).missionid;

			var response = Post("/MCB/Mission/getMission", new { missionid = missionId });

			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			var mission = JObject.Parse(response.Content.ReadAsStringAsync().Result);
			Assert.Equal(guardId, (long)mission["guardid"]);
			Assert.Equal("North gate", (string)mission["operatornotes"]);
			Assert.Equal("Site manager", (string)mission["contactlist"]);
			Assert.Equal(HttpStatusCode.NotFound, Post("/MCB/Mission/getMission", new { missionid = 999999 }).StatusCode);
		}

		private HttpResponseMessage SendReport(long guardId, long missionId, byte[] file)
		{
			string url = fx.BaseUrl + "/MCB/Mission/SendMissionReport?userid=" + guardId + "&missionid=" + missionId + "&reportnotes=Gate%20closed&fileextention=jpg";
			if (file == null)
				return client.PostAsync(url, new StringContent("")).Result;
			var content = new MultipartFormDataContent();
			content.Add(new ByteArrayContent(file), "file", "photo.jpg");
			return client.PostAsync(url, content).Result;
		}

		[Fact]
		public void AReportWithAFileOverTheFileStorageLimitIsStoredWhole()
		{
			long guardId = NewGuard("Report");
			long missionId;
			using (var uow = NewUnitOfWork())
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.GUARDONSITE).missionid;
			// 009 refuses plain files over MAX_FILE_SIZE (50000 bytes); report attachments take no such limit
			var file = new byte[70000];
			new Random(7).NextBytes(file);
			// the part's data must not end at the first bytes that look like a line break
			file[30000] = (byte)'\r';
			file[30001] = (byte)'\n';

			var response = SendReport(guardId, missionId, file);

			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			long reportId = (long)JObject.Parse(response.Content.ReadAsStringAsync().Result)["reportid"];
			using (var uow = NewUnitOfWork())
			{
				var report = uow.GetObjectByKey<xpoGuardAlarmReport>(reportId);
				Assert.Equal("Gate closed", report.reportnotes);
				Assert.Equal(missionId, report.AlarmMission.missionid);
				Assert.True(report.haveAttachement);
			}
			long attachment = FileStorage.haveGuardReportAttachement(reportId).Single();
			Assert.Equal("jpg", FileStorage.getFileExtention(attachment));
			string folder = Path.Combine(fx.Folder, "download") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(folder);
			Assert.True(FileStorage.saveFileFromDatabaseTo(attachment, folder));
			Assert.Equal(file, File.ReadAllBytes(folder + FileStorage.getFileName(attachment)));
		}

		[Fact]
		public void AStoredFileIsWrittenWholeIntoAFolderGivenWithoutASeparator()
		{
			string source = Path.Combine(fx.Folder, "note.txt");
			File.WriteAllText(source, "short");
			long id;
			using (var stream = new FileStream(source, FileMode.Open))
				id = FileStorage.saveFile("note.txt", "txt", stream);
			string folder = Path.Combine(fx.Folder, "export");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "note.txt"), "a longer file from before");

			Assert.True(FileStorage.saveFileFromDatabaseTo(id, folder));
			Assert.Equal("short", File.ReadAllText(Path.Combine(folder, "note.txt")));
		}

		[Fact]
		public void AReportWithoutAFileIsWrittenWithoutAttachment()
		{
			long guardId = NewGuard("Plain");
			long missionId;
			using (var uow = NewUnitOfWork())
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.GUARDONSITE).missionid;

			var response = SendReport(guardId, missionId, null);

			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			long reportId = (long)JObject.Parse(response.Content.ReadAsStringAsync().Result)["reportid"];
			using (var uow = NewUnitOfWork())
				Assert.False(uow.GetObjectByKey<xpoGuardAlarmReport>(reportId).haveAttachement);
			Assert.Empty(FileStorage.haveGuardReportAttachement(reportId));
		}

		[Fact]
		public void AMissionIsTransferredToAnotherGuardAndTheDeclineLogged()
		{
			long guardId = NewGuard("From"), otherId = NewGuard("To");
			long missionId;
			using (var uow = NewUnitOfWork())
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.WAITING).missionid;

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Mission/TransferMission", new { missionid = missionId, guardid = otherId }).StatusCode);

			using (var uow = NewUnitOfWork())
			{
				Assert.Equal(otherId, uow.GetObjectByKey<xpoGuardMission>(missionId).Guard.userid);
				var log = new XPCollection<xpoMissionLog>(uow, CriteriaOperator.Parse("missionid = ?", missionId)).Single();
				Assert.Equal(guardId, log.userid);
				Assert.Equal((byte)UserActionTypes.MissionActionTypes.DECLINE, log.action);
				Assert.Equal((byte)Types.tGuardMissionStatus.TRANSFERED, log.missionstatus);
			}
		}

		[Fact]
		public void AVehicleIsSelectedAndReturnedAndBothAreLogged()
		{
			long guardId = NewGuard("Driver"), vehicleId = NewVehicle();

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Vehicle/SelectVehicle", new { userid = guardId, vehicleid = vehicleId, vehiclenotes = "full tank" }).StatusCode);
			using (var uow = NewUnitOfWork())
				Assert.Equal(vehicleId, uow.GetObjectByKey<xpoGuard>(guardId).Vehicle.vehicleid);

			Assert.Equal(HttpStatusCode.OK, Post("/MCB/Vehicle/ReturnVehicle", new { userid = guardId, vehiclenotes = "scratch on the door" }).StatusCode);
			using (var uow = NewUnitOfWork())
			{
				Assert.Null(uow.GetObjectByKey<xpoGuard>(guardId).Vehicle);
				var logs = new XPCollection<xpoVehiculeLog>(uow, CriteriaOperator.Parse("vehicleid = ?", vehicleId)).OrderBy(l => l.id).ToList();
				Assert.Equal(new[] { "full tank", "scratch on the door" }, logs.Select(l => l.vehiclenotes));
				Assert.Equal(new[] { (byte)UserActionTypes.VehicleActionTypes.VEHICLE_TAKEN, (byte)UserActionTypes.VehicleActionTypes.VEHICLE_RETURNED }, logs.Select(l => l.action));
				Assert.All(logs, l => Assert.Equal(guardId, l.userid));
			}

			// a guard without a vehicle has none to return
			Assert.Equal(HttpStatusCode.NotFound, Post("/MCB/Vehicle/ReturnVehicle", new { userid = guardId }).StatusCode);
		}

		[Fact]
		public void AnUnknownRouteAnswersNotFound()
		{
			Assert.Equal(HttpStatusCode.NotFound, Post("/MCB/Guard/Unknown", new { userid = 1 }).StatusCode);
		}

		[Fact]
		public void TheMissionTimerOffersANewMissionToItsGuard()
		{
			long guardId = NewGuard("Timer");
			long missionId;
			using (var uow = NewUnitOfWork())
				missionId = NewMission(uow, guardId, Types.tGuardMissionStatus.NEW).missionid;

			xpoPushQueue push = null;
			for (int i = 0; i < 50 && push == null; i++)
			{
				Thread.Sleep(200);
				using (var uow = NewUnitOfWork())
					push = new XPCollection<xpoPushQueue>(uow, CriteriaOperator.Parse("userid = ?", guardId)).SingleOrDefault();
			}

			Assert.NotNull(push);
			Assert.Equal(4711, push.eventid);
			Assert.Equal(missionId, (long)JObject.Parse(push.message)["missionid"]);
			using (var uow = NewUnitOfWork())
				Assert.Equal((byte)Types.tGuardMissionStatus.WAITING, uow.GetObjectByKey<xpoGuardMission>(missionId).status);
		}
	}
}
