using System;
using System.Configuration;
using System.Net;
using System.Timers;
using DevExpress.Xpo.DB;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuariNex.XpoData.Elnenix;
using LogManager;
using PatrolServer.DTO;
using PatrolServer.RequestHandlers.Guards;
using PatrolServer.RequestHandlers.Missions;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Net.Mail;
using System.Threading;
using PatrolServer.RequestHandlers.Vehicles;
using DevExpress.Data.Filtering;
using FileStorageDatabase;
using LogManager.ORMDataModel;
using PatrolServer.RequestHandlers;
using QuariNex;

namespace PatrolServer {
    class WebServer {
        private readonly HttpListener listener;
        private static readonly string HOST_ADDRESS;
        private static readonly string PORT_NUMBER;
        private string systemUpdateFilesPath;
        private string exeFile;
        private string dllFile;
        private static readonly string SendMissionEventUrl;
        private static readonly string REPORT_ATTACHEMENTS_PATH ;
        private static readonly string EMAIL_TEMPLATES_PATH;
        private static readonly string ERROR_LOG_PATH;
        private string hasAlreadyReceivedManualAlarm;
        private string hasNotPlayedMission;
        private readonly System.Timers.Timer missionTimer;
        private readonly IDataLayer db;
        private XPView queryMission;
        private XPView vehicleReturnMissionQuery;
        private readonly string CONTROLLER_SERVER;
        private readonly string CMS_HOST_ADDRESS;
        private readonly string CMS_PORT_NUMBER;
        private readonly string contractPool;
        private readonly string sentMessagesPool;
        /// <summary>
        /// A long-lived unit of work used by the constructor's schema update and by every timer
        /// tick; each tick locks it and clears its cache.
        /// </summary>
        private UnitOfWork uow;
        private HttpResourceLocator resourceLocator;
        private XPView vehicleIdQuery;
        private XPCollection<xpoGuard> guards;

        /// <summary>
        /// The settings come from the program's own configuration file (PatrolServer.exe.config).
        /// </summary>
        static WebServer() {
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(typeof(WebServer).Assembly.Location).AppSettings.Settings;
            // A missing key yields null instead of throwing.
            HOST_ADDRESS = settings["HOST_ADDRESS"]?.Value;
            PORT_NUMBER = settings["PORT_NUMBER"]?.Value;
            REPORT_ATTACHEMENTS_PATH = settings["REPORT_ATTACHEMENTS_PATH"]?.Value;
            ERROR_LOG_PATH = settings["ERROR_LOG_PATH"]?.Value;
        }

        public WebServer() {
            // Must run first, because the connection string on the next line is built from what
            // these calls load.
            SetupDBConnections();
            // DatabaseAndSchema lets XPO create the database and any tables it lacks.
            db = XpoDefault.GetDataLayer(DatabaseConnectionHelper.GetConnectionString(), AutoCreateOption.DatabaseAndSchema);
            // Making this the default data layer means the handlers' parameterless new
            // UnitOfWork() calls use this same connection.
            XpoDefault.DataLayer = db;
            uow = new UnitOfWork(db);
            // LoggerManager creates no tables; the log tables are made here, in the same database,
            // with those of the guards, missions, reports and push queue that the routes use.
            uow.UpdateSchema(typeof(xpoGuardLog), typeof(xpoMissionLog), typeof(xpoOperatorLog), typeof(xpoVehiculeLog),
                typeof(xpoGuardLocation), typeof(xpoGuardAlarmReport), typeof(xpoPushQueue));

            listener = new HttpListener();
            // HttpListener requires the prefix to end with a slash.
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", HOST_ADDRESS, PORT_NUMBER));

            resourceLocator = new HttpResourceLocator();
            resourceLocator.AddHttpRequestHandler(new SyncRequestHandler());
            resourceLocator.AddHttpRequestHandler(new UpdateGoogleTokenRequestHandler());
            resourceLocator.AddHttpRequestHandler(new UpdateLocationRequestHandler());
            resourceLocator.AddHttpRequestHandler(new UpdateStatusRequestHandler(ElnenixSettings.GuardDefaultAccount));
            resourceLocator.AddHttpRequestHandler(new GetMissionRequestHandler());
            resourceLocator.AddHttpRequestHandler(new SendReportRequestHandler(REPORT_ATTACHEMENTS_PATH, ERROR_LOG_PATH));
            resourceLocator.AddHttpRequestHandler(new TransferMissionRequestHandler());
            resourceLocator.AddHttpRequestHandler(new SelectVehicleRequestHandler());
            resourceLocator.AddHttpRequestHandler(new ReturnVehicleRequestHandler());

            // Elapsed fires every 3000 ms on a thread-pool thread and can overlap a tick that runs
            // long; the lock in missionTimer_Do serializes the ticks.
            missionTimer = new System.Timers.Timer(3000);
            missionTimer.Elapsed += missionTimer_Do;
        }

        /// <summary>
        /// FileStorageDatabase reads the database location, user and port from the settings file;
        /// LogManager's helper then builds the connection string of the main database from them.
        /// </summary>
        private void SetupDBConnections() {
            FileStorage.InitializeDatabaseConnectionFromSecurithorSettingsFile();
            DatabaseConnectionHelper.InitDb();
        }

        public void Run() {
            listener.Start();
            listener.BeginGetContext(ListenerCallback, listener);
            missionTimer.Start();
        }

        public void ListenerCallback(IAsyncResult result) {
            HttpListenerContext context;
            try {
                context = listener.EndGetContext(result);
            } catch (Exception) {
                // the listener was stopped
                return;
            }
            // Accepts the next request before handling this one, so a slow handler does not hold
            // up the listener.
            listener.BeginGetContext(ListenerCallback, listener);
            try {
                // A handler exception is written to stderr and answered with 500; if that reply
                // also fails, for example because the response was already closed, the error is
                // ignored.
                resourceLocator.HandleContext(context);
            } catch (Exception ex) {
                Console.Error.WriteLine(ex);
                try {
                    HttpResourceLocator.Reply(context, HttpStatusCode.InternalServerError);
                } catch (Exception) {
                }
            }
        }

        public void Stop() {
            missionTimer.Stop();
            // Closing the listener makes the pending EndGetContext throw, which ListenerCallback
            // treats as shutdown.
            listener.Close();
        }

        private void missionTimer_Do(object sender, ElapsedEventArgs e) {
            // Picks up the missions given to a guard (new or transferred) and queues a push of each
            // to its guard; the mission then waits for the guard's answer.
            lock (uow) {
                // Clears cached objects so each tick reads the rows the handlers wrote through
                // their own units of work.
                uow.DropIdentityMap();
                // The view fetches only mission ids, and each id is then loaded as a full object.
                queryMission = new XPView(uow, typeof(xpoGuardMission), "missionid", CriteriaOperator.Parse("status = ? Or status = ?", (byte)Types.tGuardMissionStatus.NEW, (byte)Types.tGuardMissionStatus.TRANSFERED));
                foreach (ViewRecord record in queryMission) {
                    xpoGuardMission mission = uow.GetObjectByKey<xpoGuardMission>(record["missionid"]);
                    // A mission with no guard keeps its NEW or TRANSFERED status and is checked
                    // again on every tick.
                    if (mission.Guard == null)
                        continue;
                    // WAITING takes the mission out of the query, so it is queued once for each
                    // change to NEW or TRANSFERED.
                    mission.status = (byte)Types.tGuardMissionStatus.WAITING;
                    xpoPushQueue push = (xpoPushQueue)uow.GetClassInfo<xpoPushQueue>().CreateNewObject(uow);
                    push.userid = mission.Guard.userid;
                    push.message = JsonConvert.SerializeObject(new MissionDTO(mission));
                    // Only alarm missions carry an event id; other missions queue 0.
                    push.eventid = (mission as xpoGuardAlarmMission)?.eventid ?? 0;
                    // Uses UTC, while SendReport stamps reports with local time.
                    push.lastchange = DateTime.UtcNow;
                }
                // One commit per tick saves all the status changes and push rows together.
                uow.CommitChanges();
            }
        }
    }
}
