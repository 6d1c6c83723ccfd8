using System;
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
        /// <summary>
        /// Fully qualified because System.Threading, also imported here, has its own Timer type.
        /// </summary>
        private readonly System.Timers.Timer missionTimer;
        /// <summary>
        /// IDataLayer that XPO sessions are built on.
        /// </summary>
        private readonly IDataLayer db;
        private XPView queryMission;
        private XPView vehicleReturnMissionQuery;
        private readonly string CONTROLLER_SERVER;
        private readonly string CMS_HOST_ADDRESS;
        private readonly string CMS_PORT_NUMBER;
        private readonly string contractPool;
        private readonly string sentMessagesPool;
        /// <summary>
        /// One UnitOfWork field held by the whole server. Any code that uses it from more than one
        /// thread has to account for that.
        /// </summary>
        private UnitOfWork uow;
        private HttpResourceLocator resourceLocator;
        private XPView vehicleIdQuery;
        private XPCollection<xpoGuard> guards;

        public WebServer() {
            
        }

        private void SetupDBConnections() {

        }

        public void Run() {
        }

        /// <summary>
        /// The signature matches AsyncCallback, as HttpListener.BeginGetContext needs.
        /// </summary>
        public void ListenerCallback(IAsyncResult result) {
        }

        public void Stop() {
        }

        /// <summary>
        /// The signature matches ElapsedEventHandler. A System.Timers.Timer raises Elapsed on a
        /// thread-pool thread, so this can run while requests are being handled.
        /// </summary>
        private void missionTimer_Do(object sender, ElapsedEventArgs e) {

        }
    }
}
