/*
 * Runs as a Windows service that forwards security events from a PostgreSQL database to an alarm
 * receiver, one at a time and in eventid order. OnStart loads or creates an XML config, connects
 * XPO to the database with retries, builds account and code filters, then starts MonitorThread
 * and, if configured, a heartbeat timer. MonitorThread polls for events past a stored resume
 * point, turns each into a receiver message with ConvertToSurGard and hands it to SendAlarm.
 * SendAlarm writes the message over a serial port, an outgoing TCP connection or an accepted TCP
 * connection, then waits for an ACK byte. The event thread and the heartbeat thread share one
 * connection and lock it around each write, and errors are logged to a daily file and mailed on
 * background threads.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ConfigurationObject;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Npgsql;
using QuariNex;
using QuariNex.XpoData.Elnenix;

namespace TORBENIA
{
    public partial class Service1 : ServiceBase
    {
        /// <summary>
        /// Settings start as the defaults from the constructor and are replaced in OnStart by the
        /// contents of configTORBENIA.xml when that file exists.
        /// </summary>
        private ConfigObject configXML;

        /// <summary>
        /// Opened on first use by SendBySerial and shared by the event and heartbeat threads, which
        /// lock it around each write. It is set back to null after an I/O error so the next send
        /// reopens it.
        /// </summary>
        private SerialPort serial;

        /// <summary>
        /// Current TCP link to the receiver, used in both client and server mode. Each send
        /// reconnects when it is null or no longer connected.
        /// </summary>
        private TcpClient alarmConnection;
        private NetworkStream alarmStream;
        /// <summary>
        /// Listener used when the receiver connects to this service instead of the service dialing
        /// out. It is kept across sends and torn down after a socket error.
        /// </summary>
        private TcpListenerEx alarmServer;
        /// <summary>
        /// Root for the config and log folder, under the machine-wide application data directory.
        /// </summary>
        private static readonly string commonFolder = string.Format("{0}\\Elnenix\\Elnenix", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

        private Thread workerThread;
        /// <summary>
        /// Passed with iv to Encryption.DecryptString in OnStart to get the database password.
        /// </summary>
        private static readonly string pass = "10:128;AES;256:5IDMt2hwsIfbsWHRHRaygw==";
        private static readonly string iv = "ENCRYPTION_IV_PLACEHOLDER";
        /// <summary>
        /// Created only when configXML.heartbeat is above zero, so other code checks it for null
        /// before stopping or starting it.
        /// </summary>
        private System.Timers.Timer heartBeat;
        /// <summary>
        /// Set by OnStop. It ends the polling loop, the resend loops and the ACK waits.
        /// </summary>
        private bool shouldStop;

        /// <summary>
        /// Written by SerialPortDataReceived on the serial event thread and polled by SendBySerial.
        /// </summary>
        private bool packetAcknowledged;
        private string heartBeatMsg;

        /// <summary>
        /// Time of the last mailed error in each category. A new mail in the same category goes out
        /// only once 15 minutes have passed since then.
        /// </summary>
        DateTime lastSqlError;
        DateTime lastNpgSqlError;
        DateTime lastSendError;
        DateTime lastSystemError;
        /// <summary>
        /// Account and event-code filters built once in OnStart and ANDed with the eventid bound on
        /// every query.
        /// </summary>
        private CriteriaOperator accountFilter;
        private CriteriaOperator myFilter;
        // One flag per sending thread (events, heartbeat), so that an ACK one thread reads cannot end
        // the other thread's resend loop.
        [ThreadStatic]
        private static bool supressSmtpErrors;
        private string logRoot;
        private System.ComponentModel.IContainer components;

        public Service1()
        {
            this.configXML = new ConfigObject();
            // Same text as the fallback message MonitorThread uses outside MLR2 mode. It is sent
            // unchanged on every heartbeat.
            this.heartBeatMsg = "/NANAK/*4###0000FF####2001%914###J##\u0014";
            // Because the flag is thread-static, this sets it only for the constructing thread.
            // Each sending thread sets its own copy before its resend loop.
            supressSmtpErrors = true;
            this.InitializeComponent();

            // Starting the error timestamps 20 minutes in the past makes the first error of each
            // kind older than the 15-minute window, so it is mailed at once.
            lastSqlError = DateTime.Now.AddMinutes(-20);
            lastNpgSqlError = lastSqlError;
            lastSendError = lastSqlError;
            lastSystemError = lastSqlError;
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                EventLog.WriteEntry("Starting TORBENIA Driver Service...");

                // This runs before the config file is read, so the mail decision uses the
                // constructor defaults.
                if (this.configXML.sendServiceStart)
                    SendEmail("Starting TORBENIA Driver Service...", "Starting TORBENIA Driver Service...");


                logRoot = commonFolder + "\\TORBENIA\\";

                string logFile = logRoot + "configTORBENIA.xml";

                // Create directory if not exists
                if (!Directory.Exists(logRoot))
                    Directory.CreateDirectory(logRoot);

                WriteToLog(DateTime.Now.ToString() + " Starting TORBENIA Driver Service...");

                // Create file if not exists
                if (!File.Exists(logFile))
                {
                    // On first run the default settings are written out so there is a file to
                    // edit. Later starts read that file back and replace configXML.
                    string serializeConfig = Serializer.Serializer.Serialize(this.configXML);

                    if (serializeConfig != null)
                        File.WriteAllText(logFile, serializeConfig);
                    else
                        throw new Exception("Couldn't Serialize XML Config File!");
                }

                else
                {
                    string deserializeConfig = File.ReadAllText(logFile);

                    if (deserializeConfig != null)
                        this.configXML = Serializer.Serializer.Deserialize(deserializeConfig);
                    else
                        throw new Exception("Couldn't Deserialize XML Config File!");
                }

                // Create connection string
                string dbPass = Encryption.DecryptString(pass, iv);
                // Host and port come from the config. The user and database name are fixed, and
                // the timeouts keep a dead server from blocking for long.
                string connStr = "XpoProvider=Postgres;" + "user id=" + "postgres" + ";password=" + dbPass +
                            ";data source=" + this.configXML.DBIp + ";port=" + this.configXML.DBPort + "; database=" +
                            "Elnenix" + "; Timeout=5000; CommandTimeout=5000; Command Timeout=5000";

                // Start DB connection
                bool connected = false;
                int connRetry = 0;
                // Retry trace: connRetry is tested before it is incremented, so failures 1 to 60
                // pass (0..59 > 59 is false) and failure 61 throws. At 5 s a try, that is about
                // 305 s.
                while (!connected)
                {
                    try
                    {
                        // Sets the process-wide default data layer, so each new UnitOfWork() in
                        // MonitorThread uses this connection. AutoCreateOption lets XPO create the
                        // database and schema if needed.
                        DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(connStr, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
                        connected = true;
                    }

                    catch (Exception)
                    {
                        // Each failed attempt asks the service controller for more start time, so
                        // that waiting for the database is not reported as a failed start.
                        RequestAdditionalTime(30000);
                        Thread.Sleep(5000);

                        if (connRetry++ > 59)
                        {
                            throw new Exception("Database connection failed after 5 minutes!");
                        }
                    }
                }

                // Without the license no worker thread or timer is started, so the service stays
                // running but sends no events. An exception from the single alarm sent in
                // SendNoLicence reaches the catch below, which stops the service.
                if (LicenseModuleCheck.isTorbeniaModuleAvailable() == false)
                {
                    SendNoLicence();
                }
                else
                {
                    // The comma-separated entries of each filter are ORed, so an event matches if
                    // it fits any one account entry and any one code entry.
                    accountFilter = GroupOperator.Combine(GroupOperatorType.Or, GetAccountFilter(this.configXML.accountFilter));
                    myFilter = GroupOperator.Combine(GroupOperatorType.Or, GetAlarmFilter(configXML.alarmFilter));

                    workerThread = new Thread(MonitorThread);
                    workerThread.Start();

                    // The heartbeat value is in milliseconds. Zero or less disables it.
                    if (configXML.heartbeat > 0)
                    {
                        heartBeat = new System.Timers.Timer(configXML.heartbeat);
                        heartBeat.Elapsed += new System.Timers.ElapsedEventHandler(HeartBeatTimer);
                        heartBeat.AutoReset = true;
                        heartBeat.Enabled = true;
                        heartBeat.Start();
                    }
                }
            }

            catch (Exception ex)
            {
                // Any startup failure, including a config that cannot be read or the database
                // retry limit, ends here. It is logged, mailed if enabled, and then the service
                // stops itself.
                WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                if (this.configXML.sendSystemError)
                    SendEmail("From: TORBENIA Driver Service - ERROR", ex.Message);
                
                this.Stop();
            }
        }

        private void SendNoLicence()
        {
            if (this.configXML.sendSystemError)
                SendEmail("From: TORBENIA Driver Service - ERROR: No License", "The TORBENIA module license is not available.");

            WriteToLog(DateTime.Now + " ERROR: The TORBENIA module license is not available.");
            // Called once, not inside the ACK resend loop, so this alarm is written a single time
            // whether or not it is acknowledged.
            SendAlarm("The TORBENIA module license is not available.");
        }


        /// <summary>
        /// Reads one byte each time the port raises DataReceived and sets the flag when it equals
        /// configXML.ack. Any other byte clears it, so only the most recent byte counts.
        /// </summary>
        private void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serial.ReadByte() == configXML.ack)
            {
                this.packetAcknowledged = true;
            }
            else
            {
                this.packetAcknowledged = false;
            }
        }

        /// <summary>
        /// Sends heartBeatMsg until it is acknowledged, reconnecting after transport failures,
        /// while the timer is paused. Clearing success at the top of each pass makes the loop end
        /// after the first pass that raises no exception.
        /// </summary>
        private void HeartBeatTimer(object source, System.Timers.ElapsedEventArgs e)
        {
            // With AutoReset on, a new elapsed event could fire while a slow send is still waiting
            // for its ACK. Pausing the timer keeps heartbeats from overlapping.
            heartBeat.Stop();
            bool success = true;
            while (success && !shouldStop)
            {
                try
                {
                    success = false;

                    supressSmtpErrors = true;
                    // SendAlarm leaves the flag true on an ACK timeout, so the heartbeat is
                    // rewritten until a send clears it or the service stops.
                    while (supressSmtpErrors && !shouldStop)
                        SendAlarm(heartBeatMsg);
                }

                catch (Exception ex)
                {
                    // "send again" comes from a send method that has already logged, mailed and
                    // waited, so it is not reported twice.
                    if (ex.Message != "send again")
                    {
                        WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                        if (this.configXML.sendSystemError)
                            SendEmail("From: TORBENIA Driver Service - ERROR", ex.Message);
                    }
                    // Drops every link so the next SendAlarm opens a fresh port or connection.
                    // Setting success back to true after the pause repeats the heartbeat.
                    if (serial != null)
                    {
                        serial.DataReceived -= new SerialDataReceivedEventHandler(SerialPortDataReceived);
                        serial.Close();
                        serial = null;
                    }

                    if (alarmStream != null)
                    {
                        alarmStream.Close();
                        alarmStream = null;
                    }

                    if (alarmConnection != null)
                    {
                        alarmConnection.Close();
                        alarmConnection = null;
                    }

                    Thread.Sleep(3000);
                    success = true;
                }
            }
            // Restarting the timer begins a new full interval from now.
            heartBeat.Start();
            
        }


        /// <summary>
        /// Polling loop on its own thread. It resumes from the eventid stored in the xpoTORBENIA
        /// row for this FSGid, sends each matching newer event in ascending order and waits for its
        /// ACK. The resume point is committed only after the ACK. Any exception leaves the inner
        /// loop, and the outer loop builds a new UnitOfWork and reads the resume point again, so an
        /// unacknowledged event is resent.
        /// </summary>
        private void MonitorThread()
        {
            while (!shouldStop)
            {
                try
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork())
                    {
                        bool isMLR2 = false;
                        if (configXML.outputFormat == 1)
                            isMLR2 = true;

                        // The delay runs on every pass of the outer loop, including the restart
                        // after each error, not just at service start.
                        if (configXML.delayOnStart > 0)
                            System.Threading.Thread.Sleep(configXML.delayOnStart);

                        // Sent in place of any event ConvertToSurGard cannot format, so that event
                        // still gets an ACK and the resume point moves past it.
                        string nk = "/NANAK/*4###0000FF####2001%914###J##" + '\x14';
                        if (isMLR2)
                            nk = "/HSFSJ/I/1/99/4/20//1/1/#1%914#1##AFF1DL0#P#" + '\x14';

                        XPCollection torbeniaCollection = new XPCollection(unitOfWork, typeof(xpoTORBENIA), new BinaryOperator("fsgid", configXML.FSGid, BinaryOperatorType.Equal));
                        object maxeventid;


                        // Only the first xpoTORBENIA row for this FSGid is used. Its eventid is
                        // the resume point.
                        if (torbeniaCollection.Count > 0)
                        {
                            maxeventid = ((xpoTORBENIA)torbeniaCollection[0]).eventid;
                        }

                        else
                        {
                            // With no stored row, the service starts from the current newest event
                            // instead of replaying history. An empty events table gives null,
                            // which is read as 0.
                            string command = "SELECT max(eventid) from events;";
                            maxeventid = unitOfWork.ExecuteScalar(command);

                            if (maxeventid == null)
                                maxeventid = (long)0;

                            xpoTORBENIA newTORBENIA = new xpoTORBENIA(unitOfWork);

                            newTORBENIA.eventid = (long)maxeventid;
                            newTORBENIA.fsgid = configXML.FSGid;
                            newTORBENIA.Save();
                            unitOfWork.CommitChanges();
                        }

                        // Only events with eventid strictly above the resume point are fetched,
                        // ANDed with the account and code filters. For example, resume 500 loads
                        // 501 and up.
                        var upperFilter = new BinaryOperator("eventid", maxeventid, BinaryOperatorType.Greater);
                        CriteriaOperator myFilter2 = GroupOperator.Combine(
                            GroupOperatorType.And,
                            upperFilter,
                            accountFilter,
                            myFilter);

                            XPCollection eventCollection = new XPCollection(unitOfWork, typeof(xpoEvent), myFilter2, new SortProperty("eventid", DevExpress.Xpo.DB.SortingDirection.Ascending));

                        while (!shouldStop)
                        {

                            foreach (xpoEvent e in eventCollection)
                            {
                                // Stopping and starting the timer around each event restarts its
                                // countdown, so a heartbeat falls due one heartbeat interval after
                                // the last event sent.
                                if (heartBeat != null)
                                    heartBeat.Stop();

                                string msg = ConvertToSurGard(e, isMLR2);
                                // An empty string means the event is not a recognised format or a
                                // field failed to parse.
                                if (msg == "")
                                {
                                    if (this.configXML.sendParsingError)
                                        SendEmail("From: TORBENIA Driver Service - Error: Parsing Event", "Security Event ID: " + e.eventid);

                                    msg = nk;
                                }


                                supressSmtpErrors = true;
                                // Blocks until the receiver acknowledges this message. A transport
                                // error throws instead and is handled by the outer catches.
                                while (supressSmtpErrors && !shouldStop)
                                    SendAlarm(msg);

                                // The resume point is saved and committed right after the ACK, so
                                // a restart or crash resends at most the one unacknowledged event.
                                maxeventid = e.eventid;

                                ((xpoTORBENIA)torbeniaCollection[0]).eventid = (long)maxeventid;
                                ((xpoTORBENIA)torbeniaCollection[0]).Save();
                                unitOfWork.CommitChanges();

                                if (heartBeat != null)
                                    heartBeat.Start();
                            }

                            // After sleeping dbScanInterval milliseconds, the query is rebuilt
                            // with the new lower bound so events already sent are not loaded
                            // again.
                            System.Threading.Thread.Sleep(configXML.dbScanInterval);
                            upperFilter = new BinaryOperator("eventid", maxeventid, BinaryOperatorType.Greater);
                            myFilter2 = GroupOperator.Combine(
                                GroupOperatorType.And,
                                upperFilter,
                                accountFilter,
                                myFilter);
                            // While using XPO ISessionProvider connnections, you need to do this since the new row won't be picked up until the system identity map is dropped
                            eventCollection = new XPCollection(unitOfWork, typeof(xpoEvent), myFilter2, new SortProperty("eventid", DevExpress.Xpo.DB.SortingDirection.Ascending));
                            // Without dropping the identity map, the session keeps returning its
                            // cached objects and rows added by other writers would not appear on
                            // reload.
                            unitOfWork.DropIdentityMap();
                            eventCollection.Reload();
                            torbeniaCollection.Reload();
                        }
                    }
                }

                catch (DevExpress.Xpo.DB.Exceptions.SqlExecutionErrorException)
                {
                    // Database command failures are logged each time but mailed at most once per
                    // 15 minutes. After a 3 s pause the outer loop reconnects through a new
                    // UnitOfWork.
                    string sqlMod = "DevExpress.Xpo.DB Error: SQl Error, Check Communication!";

                    WriteToLog(DateTime.Now + " ERROR: " + sqlMod + " >> Service Stopped.");

                    if (this.configXML.sendSystemError && (DateTime.Now > lastSqlError.AddMinutes(15)))
                    {
                        SendEmail("From: TORBENIA Driver Service - ERROR", sqlMod);
                        lastSqlError = DateTime.Now;
                    }

                    Thread.Sleep(3000);
                }
                catch (NpgsqlException){

                    // Driver-level PostgreSQL errors are tracked with their own 15-minute mail
                    // window, apart from XPO SQL errors.
                    string sqlMod = "Npgsql Error: Sql Error... Check Communication!";

                    WriteToLog(DateTime.Now + " ERROR: " + sqlMod + " >> Service Stopped.");

                    if (this.configXML.sendSystemError && (DateTime.Now > lastNpgSqlError.AddMinutes(15)))
                    {
                        SendEmail("From: TORBENIA Driver Service - ERROR", sqlMod);
                        lastNpgSqlError = DateTime.Now;
                    }

                    Thread.Sleep(3000);
                }

                catch (Exception ex)
                {
                    // A "send again" exception skips logging and the pause, because the send
                    // method already waited 3 s. The outer loop then resends the same event.
                    if (ex.Message != "send again")
                    {

                        WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                        if (this.configXML.sendSystemError && (DateTime.Now > lastSystemError.AddMinutes(15)))
                        {
                            SendEmail("From: TORBENIA Driver Service - ERROR", ex.Message);
                            lastSystemError = DateTime.Now;
                        }

                        Thread.Sleep(3000);
                    }
                }
            }
        }



        /// <summary>
        /// Picks the transport from the config: transmissionType 0 uses the serial port. Otherwise
        /// ipConnType 0 dials out as a TCP client, and any other value listens for the receiver.
        /// </summary>
        private void SendAlarm(string alarm)
        {
            if (configXML.transmissionType == 0)
                SendBySerial(alarm);

            else if (configXML.ipConnType == 0) // IP Client
                SendByIPClient(alarm);
            else
                SendByIPServer(alarm);
        }

        /// <summary>
        /// Writes the message to the serial port and waits up to ackResend milliseconds for
        /// SerialPortDataReceived to report an ACK. The thread's flag ends false on ACK and true on
        /// timeout, which tells the caller whether to resend.
        /// </summary>
        private void SendBySerial(string msg)
        {
            try
            {
                if (serial == null)
                {
                    // Port settings come from the config. The receive handler is attached before
                    // Open so no reply byte is missed.
                    serial = new SerialPort(configXML.serialPortName, configXML.baudRate, configXML.parity, configXML.dataBits, configXML.stopBits);
                    serial.DataReceived += new SerialDataReceivedEventHandler(SerialPortDataReceived);
                    serial.Open();
                }

                // The lock keeps the heartbeat and event threads from writing or waiting on the
                // port at the same time.
                lock (serial)
                {
                    serial.Write(msg);
                    // Cleared right after the write, so a timely ACK leaves it false and ends the
                    // caller's resend loop. With ackResend 2000, the wait below ends 2 s after the
                    // write without an ACK and sets it true.
                    supressSmtpErrors = false;
                    packetAcknowledged = false;
                    DateTime ackwait = DateTime.Now.AddMilliseconds(configXML.ackResend);
                    // Polls without sleeping until the ACK flag, the deadline or a stop request.
                    while (!packetAcknowledged && !shouldStop)
                    {
                        if (DateTime.Now >= ackwait)
                        {
                            supressSmtpErrors = true;
                            break;
                        }
                    }
                }
            }

            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
            {
                // Only I/O and access errors are handled here. The port is closed and dropped so
                // the next attempt reopens it, and the "send again" exception makes the caller
                // retry the same message.
                WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                if (this.configXML.sendSystemError && (DateTime.Now > lastSendError.AddMinutes(15)))
                {
                    SendEmail("From: TORBENIA Driver Service - ERROR", ex.Message);
                    lastSendError = DateTime.Now;
                }

                if (serial != null)
                {
                    serial.Close();
                    serial.DataReceived -= new SerialDataReceivedEventHandler(SerialPortDataReceived);
                    serial = null;
                }

                Thread.Sleep(3000);
                throw new Exception("send again");
            }
        }

        /// <summary>
        /// Sends the ASCII bytes of the message over an outgoing TCP connection to ipIp:ipPort,
        /// then reads single bytes until one equals configXML.ack or ackResend milliseconds pass.
        /// The thread's flag is cleared only on ACK, so a timeout leaves it as the caller set it
        /// and the caller writes the message again.
        /// </summary>
        private void SendByIPClient(string msg)
        {
            int port = configXML.ipPort;
            string ipaddress = configXML.ipIp;
            byte[] data = System.Text.Encoding.ASCII.GetBytes(msg);
            Byte[] data2 = new byte[1];

            try
            {
                // Before sending, check if connection is still alive
                // if not, establish new conn before write
                if (alarmConnection == null || !alarmConnection.Connected)
                {
                    // The connection is made on demand and kept open for later sends, so one
                    // socket carries both events and heartbeats.
                    alarmConnection = new TcpClient();
                    alarmConnection.Connect(ipaddress, port);
                    alarmStream = alarmConnection.GetStream();
                }

                // Serialises the write and the ACK wait between the event and heartbeat threads
                // that share this stream.
                lock (alarmStream)
                {
                    alarmStream.Write(data, 0, data.Length);

                    DateTime ackwait = DateTime.Now.AddMilliseconds(configXML.ackResend);
                    while (!shouldStop)
                    {
                        // Check for ACK
                        if (alarmStream.DataAvailable)
                        {
                            // Bytes that are not ACK are read and discarded, and waiting goes on
                            // until the deadline.
                            alarmStream.Read(data2, 0, 1);

                            for (int i = 0; i < 1; i++)
                            {
                                if (data2[i] == configXML.ack) //Byte 6 is ASCII 'ACK'
                                {
                                    supressSmtpErrors = false;
                                    alarmStream.Flush();
                                    return;
                                }
                            }
                            alarmStream.Flush();
                        }
                        // If no ACK then repeat the cycle
                        if (DateTime.Now >= ackwait)
                        {
                            // The flag is left unchanged here, so the caller's resend loop writes
                            // the message again.
                            break;
                        }
                    }
                }
            }

            catch (SocketException ex)
            {
                // A socket failure closes both stream and client so the next attempt reconnects,
                // then throws "send again" after a 3 s pause for the caller to retry.
                WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                if (this.configXML.sendSystemError && (DateTime.Now > lastSendError.AddMinutes(15)))
                {
                    SendEmail("From: TORBENIA Driver Service - ERROR" , ex.Message );
                    lastSendError = DateTime.Now;
                }

                if (alarmStream != null)
                {
                    alarmStream.Close();
                    alarmStream = null;
                }

                if (alarmConnection != null)
                {
                    alarmConnection.Close();
                    alarmConnection = null;
                }

                Thread.Sleep(3000);
                throw new Exception("send again");
            }
        }

        /// <summary>
        /// Same write-and-wait-for-ACK cycle as SendByIPClient, but this service listens on
        /// ipIp:ipPort and the receiver connects to it. The listener is started once and reused,
        /// and only the client connection is accepted again when it drops.
        /// </summary>
        public void SendByIPServer(string msg)
        {
            int port = configXML.ipPort;
            // IPAddress.Parse needs a literal address here, unlike the client path, which also
            // takes host names.
            IPAddress ipaddress = IPAddress.Parse(configXML.ipIp);
            byte[] data = System.Text.Encoding.ASCII.GetBytes(msg);
            Byte[] data2 = new byte[1];

            try
            {
                // Before sending, check if connection is still alive
                // if not, establish new conn before write
                if (alarmServer == null || !alarmServer.Active || alarmConnection == null || !alarmConnection.Connected)
                {
                    
                    if (alarmServer == null || !alarmServer.Active)
                    {
                        alarmServer = new TcpListenerEx(ipaddress, port);
                        alarmServer.Start();
                    }
                    // AcceptTcpClient blocks until the receiver connects, so the send and its
                    // caller wait here with no lock held.
                    alarmConnection = alarmServer.AcceptTcpClient();
                    alarmStream = alarmConnection.GetStream();
                }

                lock (alarmStream)
                {
                    alarmStream.Write(data, 0, data.Length);

                    DateTime ackwait = DateTime.Now.AddMilliseconds(configXML.ackResend);
                    while (!shouldStop)
                    {
                        // Check for ACK
                        if (alarmStream.DataAvailable)
                        {
                            alarmStream.Read(data2, 0, 1);

                            for (int i = 0; i < 1; i++)
                            {
                                if (data2[i] == configXML.ack) //Byte 6 is ASCII 'ACK'
                                {
                                    supressSmtpErrors = false;
                                    alarmStream.Flush();
                                    return;
                                }
                            }
                            alarmStream.Flush();
                        }
                        // If no ACK then repeat the cycle
                        if (DateTime.Now >= ackwait)
                        {
                            break;
                        }
                    }
                }
            }

            catch (SocketException ex)
            {
                WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");

                if (this.configXML.sendSystemError && (DateTime.Now > lastSendError.AddMinutes(15)))
                {
                    SendEmail("From: TORBENIA Driver Service - ERROR", ex.Message);
                    lastSendError = DateTime.Now;
                }

                if (alarmStream != null)
                {
                    alarmStream.Close();
                    alarmStream = null;
                }

                if (alarmConnection != null)
                {
                    alarmConnection.Close();
                    alarmConnection = null;
                }

                // After a socket error the listener is also stopped and dropped, so the next send
                // binds and listens again.
                if (alarmServer != null)
                {
                    alarmServer.Stop();
                    alarmServer.Server.Disconnect(true);
                    alarmServer = null;
                }

                Thread.Sleep(3000);
                throw new Exception("send again");
            }
        }



        /// <summary>
        /// Sends mail on a new background thread so logging an error never waits on the SMTP
        /// server.
        /// </summary>
        private void SendEmail(string _subject, string _body)
        {
            EmailData data = new EmailData( _subject,  _body);
            new Thread(SendSmtp).Start(data);
        }

        /// <summary>
        /// Carries subject and body to SendSmtp through the single object parameter of
        /// Thread.Start.
        /// </summary>
        public class EmailData { 
            public string subject;
            public string body;
            public EmailData(string _subject, string _body) { 
                subject = _subject;
                body = _body;
            }
        }



        /// <summary>
        /// Builds one message to every configured recipient and sends it through the configured
        /// SMTP server, with optional credentials and SSL. It tries up to 3 times, 5 s apart, and
        /// returns at once when SMTP is disabled.
        /// </summary>
        private void SendSmtp(object param)
        {
            var smtpEnable = configXML.smtpEnable;

            if (!smtpEnable)
                return;

            var subject = ((EmailData)param).subject;
            var body = ((EmailData)param).body;
            var smtpServer = this.configXML.smtpServer;
            int smtpPort = this.configXML.smtpPort;
            var recipientEmail = this.configXML.recipientEmail;
            var smtpUsername = this.configXML.smtpUser;
            var smtpPassword = this.configXML.smtpPassword;

            int retry = 0;
            
            while (retry < 3)
            {
                try
                {
                    var listOfMails = recipientEmail.Trim(new[] { ',', ';' }).Split(new[] { ',', ';' });

                    // The first recipient address is also used as the sender.
                    MailMessage mailMsg = new MailMessage
                    {
                        From = new MailAddress(listOfMails[0]),
                        Subject = subject,
                        Body = body
                    };


                    foreach ( string to in listOfMails)
                    {
                        mailMsg.To.Add(to);
                    }
                     
                    if (!this.configXML.smtpSSL)
                    {
                        using (SmtpClient smtpClient = new SmtpClient(smtpServer, smtpPort))
                        {
                            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                            if (this.configXML.smtpAuth)
                                smtpClient.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
                            smtpClient.Send(mailMsg);
                        }
                    }
                    else         // with ssl set enablessl to true
                    {
                        using (SmtpClient smtpClient = new SmtpClient(smtpServer, smtpPort))
                        {
                            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                            if (this.configXML.smtpAuth)
                            smtpClient.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
                            smtpClient.EnableSsl = true;
                            smtpClient.Send(mailMsg);
                        }
                        
                    }

                }

                catch (Exception ex)
                {
                    // A failure is logged and retried after 5 s. After the third failure the loop
                    // ends and the mail is dropped.
                    retry++;
                    WriteToLog(DateTime.Now + " ERROR: " + ex.Message + " >> Service Stopped.");
                    Thread.Sleep(5000); //Sleep for 5 seconds and try again
                    continue;
                }
                break;
            }
        }


        /// <summary>
        /// Turns an event into the receiver's message text, or returns "" when the code is not
        /// supported or a field cannot be parsed. Four-digit codes and RF codes get the fixed-width
        /// layout. Codes starting OP, CL, LF, SH or OF are wrapped in a framed text line. Any
        /// exception, such as a null field, is swallowed and also gives "".
        /// </summary>
        private string ConvertToSurGard(xpoEvent ev, bool isMLR2)
        {
            try
            {

                string message = ev.originalcode;

                // Codes that are four digits with an optional leading minus, or that start with
                // "RF", use the fixed-width layout.
                if (Regex.IsMatch(message, @"^-?[0-9]{4}$") || message.StartsWith("RF"))
                {

                    string[] phoneNums = { };
                    string phoneNum1 = "00";
                    string phoneNum2 = "000";

                    if (isMLR2)
                        phoneNum2 = "0";

                    string cidMsgPartitionNumbers = "0000";
                    string partitionNumbers = "----";

                    // RF codes must hold a number from 1 to 7 once the RFE/RFR prefix is removed.
                    // For example, "RFE3" passes and becomes "E3", while "RFE9" gives "".
                    if (message.StartsWith("RF"))
                    {
                        string rfCode = message.Replace("RFE", "");
                        rfCode = rfCode.Replace("RFR", "");

                        int rfNumber;
                        bool rfSuccess = int.TryParse(rfCode, out rfNumber);
                        if (!rfSuccess)
                            return "";

                        if (rfNumber < 1 || rfNumber > 7)
                            return "";

                        message = message.Replace("RFE", "E");
                        message = message.Replace("RFR", "R");
                    }

                    // Parse receiver account
                    if (ev.receiverline != null && ev.receiverline != "")
                    {
                        // A receiver line like "1/5" gives line "01" and receiver "005", or "5" in
                        // MLR2 mode. A line without a slash sets only the first part.
                        if (ev.receiverline.Contains("/"))
                        {
                            phoneNums = ev.receiverline.Split('/');

                            phoneNum1 = FormatString(phoneNums[0], 2);

                            if (isMLR2)
                                phoneNum2 = FormatString(phoneNums[1], 1);
                            else
                                phoneNum2 = FormatString(phoneNums[1], 3);
                        }

                        else if (ev.receiverline != "")
                            phoneNum1 = FormatString(ev.receiverline, 2);
                    }

                    // **** Account No ****
                    string originalAccount = ev.originalaccount;

                    // accoutLength 0 forces a 4-character account and FFFF/FF markers, and 1
                    // forces 10 characters. Mode 2 picks between these by account length, so "123"
                    // becomes "0123" and "12345" becomes "0000012345".
                    if (this.configXML.accoutLength == 0)
                    {
                        cidMsgPartitionNumbers = "FFFF";
                        partitionNumbers = "FF";
                        originalAccount = FormatString(originalAccount, 4);
                    }
                    else if (this.configXML.accoutLength == 1)
                    {
                        originalAccount = FormatString(originalAccount, 10);
                    }
                    else if (this.configXML.accoutLength == 2)
                    {
                        if (originalAccount.Length <= 4)
                        {
                            cidMsgPartitionNumbers = "FFFF";
                            partitionNumbers = "FF";
                            originalAccount = FormatString(originalAccount, 4);
                        }

                        else
                        {
                            originalAccount = FormatString(originalAccount, 10);
                        }
                    }

                    // Partition
                    string partition = ev.originalpartition;

                    // The partition is padded or cut to 2 characters. For example, "1" becomes
                    // "01".
                    partition = FormatString(partition, 2);

                        //Zone
                        string sZone = "000";

                            // A zone that is not an integer rejects the whole event. A missing
                            // zone stays "000".
                            if (ev.zone != null && ev.zone != "")
                            {
                                sZone = ev.zone;

                                int zone;
                                bool success = int.TryParse(sZone, out zone);
                                if (!success)
                                    return "";

                                sZone = FormatString(sZone, 3);
                            }
                        
                        // Trace with mode 0, line "1/5", account "123", code "1130", partition
                        // "1", zone "7", not MLR2: "FFFF" "01" "005" " " "FF" "0123" "1130" "01"
                        // "007", then the 0x14 terminator.
                        return cidMsgPartitionNumbers + phoneNum1 + phoneNum2 + " " + partitionNumbers + originalAccount + message + partition + sZone + '\x14';
                }
                

                else if (message.StartsWith("OP") || message.StartsWith("CL") || message.StartsWith("LF") || message.StartsWith("SH") || message.StartsWith("OF"))
                {
                    string sourcePrr = ev.source;

                    string rawData = "";
                    // The digit after the asterisk depends on the prefix: OP 1, LF 2, CL 3, SH 4,
                    // OF 5. The code and the event's source follow it, separated by a space.
                    if (message.StartsWith("OP"))
                    {
                        rawData = "/NANAK/*1" + message + " " + sourcePrr;
                    }

                    else if (message.StartsWith("CL"))
                    {
                        rawData = "/NANAK/*3" + message + " " + sourcePrr;
                    }

                    else if (message.StartsWith("LF"))
                    {
                        rawData = "/NANAK/*2" + message + " " + sourcePrr;
                    }

                    else if (message.StartsWith("SH"))
                    {
                        rawData = "/NANAK/*4" + message + " " + sourcePrr;
                    }

                    else if (message.StartsWith("OF"))
                    {
                        rawData = "/NANAK/*5" + message + " " + sourcePrr;
                    }

                    string alarm = "/NANAK/*4###0000FF####" + rawData + "J##" + '\x14';

                    // MLR2 output uses a different fixed header around the same inner text.
                    if (isMLR2)
                        alarm = "/HSFSJ/I/1/99/4/20//" + rawData + "J##" + '\x14';

                    return alarm;
                } 
            }

            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Left-pads with zeros or keeps the rightmost characters so the result has exactly the
        /// given length. For example, ("7", 3) gives "007" and ("12345", 4) gives "2345". A null
        /// string throws.
        /// </summary>
        string FormatString(String str, int length)
        {
            if (str.Length < length) //Padding
            {
                String padding = "";
                for (int i = 0; i < length; ++i)
                    padding += "0";

                // Cuts a string of length zeros down to the number missing. For "7" and length 3
                // that is "00".
                padding = padding.Substring(0, padding.Length - str.Length);
                str = padding + str;
            }

            else if (str.Length > length) // Trim
            {
                str = str.Substring(str.Length - length);
            }

            return str;
        }


        /// <summary>
        /// Logs the stop and sets shouldStop so the worker loops and ACK waits end. It then closes
        /// the serial port and TCP link, which also breaks any read or write still in progress on
        /// them.
        /// </summary>
        protected override void OnStop()
        {
            EventLog.WriteEntry("Stopping TORBENIA Driver Service...");

            if (this.configXML.sendServiceStopped)
                SendEmail("Stopping TORBENIA Driver Service...", "Stopping TORBENIA Driver Service...");


            WriteToLog(DateTime.Now + " Stopping TORBENIA Driver Service...");

            shouldStop = true;

            if (serial != null)
            {
                serial.Close();
                serial = null;
            }

            if (alarmStream != null)
            {
                alarmStream.Close();
                alarmStream = null;
            }

            if (alarmConnection != null)
            {
                alarmConnection.Close();
                alarmConnection = null;
            }           
        }

        /// <summary>
        /// Builds one criterion per comma-separated entry of the account filter. "a-b" becomes a
        /// range with both ends parsed as hexadecimal, and any other entry is an exact match. An
        /// empty filter, or one that fails hex parsing, gives the single always-true criterion
        /// "1=1".
        /// </summary>
        public CriteriaOperator[] GetAccountFilter(string str)
        {
            string input = "";
            string all = "";

            input = str;
            input = input.Replace(" ", "");

            CriteriaOperator[] filter;

            // All spaces are already removed, so a blank setting matches every account.
            if (input == "")
            {
                filter = new[] {
                        CriteriaOperator.Parse("1=1")
                            };

                return filter;
            }

            input = input.Replace(" -", "-");
            input = input.Replace("- ", "-");

            string[] strSplit = input.Split(new[] { ',' });
            filter = new CriteriaOperator[strSplit.Length];

            try
            {
                for (int i = 0; i < strSplit.Length; i++)
                {
                    // The first part of a range is the lower bound. For example, "1A-2F" gives
                    // originalaccount from 26 to 47.
                    if (strSplit[i].Contains("-"))
                    {
                        string[] values = strSplit[i].Split(new[] { '-' });
                        string hiValue = values[0];
                        string loValue = values[1];

                        string rangeFilter = string.Format("{0} >= ?? and {0} <= ??", "originalaccount");
                        filter[i] = CriteriaOperator.Parse(rangeFilter, long.Parse(hiValue, System.Globalization.NumberStyles.HexNumber), long.Parse(loValue, System.Globalization.NumberStyles.HexNumber));

                    }

                    else
                    {
                        all = strSplit[i];
                        // Single entries are compared as given, without hex parsing.
                        filter[i] = CriteriaOperator.Parse("originalaccount = ?", all);
                    }
                }
            }

            catch (FormatException)
            {
                // One bad entry drops the whole filter to "1=1", so every account passes, and the
                // error is logged and optionally mailed.
                string msg = DateTime.Now + " ERROR: Wrong filter format!";

                WriteToLog( msg );

                if (this.configXML.sendFilterError)
                    SendEmail("From TORBENIA Driver Service - ERROR", msg );

                filter = new CriteriaOperator[] {
                        CriteriaOperator.Parse("1=1")
                };

                return filter;
            }

            return filter;
        }



        /// <summary>
        /// Builds the event-code filter the same way as GetAccountFilter, but range ends are kept
        /// as strings, not parsed as numbers.
        /// </summary>
        public CriteriaOperator[] GetAlarmFilter(string str)
        {
            string input = "";
            string all = "";

            input = str;
            input = input.Replace(" ", "");

            CriteriaOperator[] filter;

            if (input == "")
            {
                filter = new[] {
                        CriteriaOperator.Parse("1=1")
                            };

                return filter;
            }

            input = input.Replace(" -", "-");
            input = input.Replace("- ", "-");

            string[] strSplit = input.Split(new[] { ',' });
            filter = new CriteriaOperator[strSplit.Length];

            try
            {
                for (int i = 0; i < strSplit.Length; i++)
                {
                    if (strSplit[i].Contains("-"))
                    {
                        string[] values = strSplit[i].Split(new[] { '-' });
                        string hiValue = values[0];
                        string loValue = values[1];

                        // Ranges on originalcode compare strings. For example, "1100-1199" matches
                        // codes from "1100" to "1199" in string order.
                        filter[i] = CriteriaOperator.Parse("originalcode >= ?? and originalcode <= ??", hiValue, loValue);
                    }

                    else
                    {
                        all = strSplit[i];
                        filter[i] = CriteriaOperator.Parse("originalcode = ?", all);
                    }
                }
            }

            catch (FormatException)
            {
                string msg = DateTime.Now + " ERROR: Wrong filter format!";

                WriteToLog(msg);

                if (this.configXML.sendFilterError)
                    SendEmail("From TORBENIA Driver Service - ERROR", msg);

                // On a format error the filter matches every code, as in the account filter.
                filter = new CriteriaOperator[] {
                        CriteriaOperator.Parse("1=1")
                };

                return filter;
            }

            return filter;
        }


        /// <summary>
        /// Appends to a per-day file under logRoot whose name carries today's date. logRoot is set
        /// in OnStart.
        /// </summary>
        void WriteToLog(string msg)
        {
            string logFileName = logRoot + "TORBENIALog_" + DateTime.Today.ToString("dd-MMM-yyyy") + ".txt";
            File.AppendAllText(logFileName, msg );
        }

        
        /// <summary>
        /// Standard service dispose: releases the component container, then the base service.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the component container and sets the service name used by the
        /// service controller.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
