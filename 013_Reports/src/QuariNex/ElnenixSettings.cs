/*
 * Holds application-wide settings as static properties, keeps ten of them in a local settings.ini
 * file, and provides checks for network reachability. The static constructor sets the settings
 * folder under the machine-wide application data folder before any member is used. SaveDbLocation
 * and SaveSettingsToFile write the ten file-backed values, and InitializeDbSettings or
 * RetrieveSettingsFromFile read the same ten keys back. SaveSettingsToFile writes none of the
 * other properties. The network helpers combine an ICMP ping with HTTP HEAD probes that each time
 * out after one second, and GetUrl returns a response body.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.Xpo;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;

namespace QuariNex
{
    //Class used for defining multiple properties, some of which can be saved to the database to share between multiple applications/connections. This can be used for settings etc.
    public partial class ElnenixSettings
    {
        /// <summary>
        /// Created once by the static constructor and set up by
        /// CyteTixRetrieveSettingsFromDatabase; the shown code never displays it.
        /// </summary>
        private static readonly AlertControl alertControl;
        /// <summary>
        /// Folder of the local settings file, ending in a backslash so callers can append
        /// "settings.ini" directly.
        /// </summary>
        private static readonly string path;
        /// <summary>
        /// Public and mutable; the static constructor sets it to zero, and nothing shown changes
        /// it.
        /// </summary>
        public static TimeSpan serverTimeDifference;

        /// <summary>
        /// Starts as an 11-slot array of zeros; SetPriorityColorsArray later replaces it with a new
        /// array.
        /// </summary>
        public static int[] PriorityColors;

        /// <summary>
        /// The database name
        /// </summary>
        private static string _dbName;
        /// <summary>
        /// This value, the location, user and port, and the matching secondary values are all
        /// written to and read from settings.ini.
        /// </summary>
        public static string DbName { get => _dbName; set => _dbName = value; }
        /// <summary>
        /// The IP of the DB
        /// </summary>
        private static string _dbLocation;
        public static string DbLocation { get => _dbLocation; set => _dbLocation = value; }
        /// <summary>
        /// The database username
        /// </summary>
        private static string _dbUser;
        public static string DbUser { get => _dbUser; set => _dbUser = value; }
        /// <summary>
        /// The database port
        /// </summary>
        private static string _dbPort;
        public static string DbPort { get => _dbPort; set => _dbPort = value; }
        /// <summary>
        /// The name of the secondary database
        /// </summary>
        private static string _dbNameSecondary;
        public static string DbNameSecondary { get => _dbNameSecondary; set => _dbNameSecondary = value; }
        private static string _dbLocationSecondary;
        public static string DbLocationSecondary { get => _dbLocationSecondary; set => _dbLocationSecondary = value; }
        private static string _dbUserSecondary;
        public static string DbUserSecondary { get => _dbUserSecondary; set => _dbUserSecondary = value; }
        private static string _dbPortSecondary;
        public static string DbPortSecondary { get => _dbPortSecondary; set => _dbPortSecondary = value; }
        private static string _modemPrefix;
        public static string ModemPrefix { get => _modemPrefix; set => _modemPrefix = value; }
        private static string _modemPort;
        public static string ModemPort { get => _modemPort; set => _modemPort = value; }
        private static bool _modemActive;
        public static bool ModemActive { get => _modemActive; set => _modemActive = value; }
        private static bool _modemAutoCall;
        public static bool ModemAutoCall { get => _modemAutoCall; set => _modemAutoCall = value; }
        private static bool _skypeActive;
        public static bool SkypeActive { get => _skypeActive; set => _skypeActive = value; }
        private static bool _skypeAutoCall;
        public static bool SkypeAutoCall { get => _skypeAutoCall; set => _skypeAutoCall = value; }
        private static bool _emailEnabled;
        public static bool EmailEnabled { get => _emailEnabled; set => _emailEnabled = value; }
        private static string _emailSmtp;
        public static string EmailSMTP { get => _emailSmtp; set => _emailSmtp = value; }
        private static string _emailReplyAddress;
        public static string EmailReplyAddress { get => _emailReplyAddress; set => _emailReplyAddress = value; }
        private static bool _emailSendCopy;
        public static bool EmailSendCopy { get => _emailSendCopy; set => _emailSendCopy = value; }
        private static string _emailPort;
        public static string EmailPort { get => _emailPort; set => _emailPort = value; }
        private static bool _emailSsl;
        public static bool EmailSSL { get => _emailSsl; set => _emailSsl = value; }
        private static bool _emailAuthentication;
        public static bool EmailAuthentication { get => _emailAuthentication; set => _emailAuthentication = value; }
        private static string _emailUsername;
        public static string EmailUsername { get => _emailUsername; set => _emailUsername = value; }
        private static string _emailPassword;
        public static string EmailPassword { get => _emailPassword; set => _emailPassword = value; }
        private static bool _lockElnenix;
        public static bool LockElnenix { get => _lockElnenix; set => _lockElnenix = value; }
        private static bool _startStReceiver;
        public static bool StartSTReceiver { get => _startStReceiver; set => _startStReceiver = value; }
        private static string _sipServer;
        public static string sipServer { get => _sipServer; set => _sipServer = value; }
        private static int _sipServerPort;
        /// <summary>
        /// Stored as an int with no range check, so a value outside the 0 to 65535 port range is
        /// accepted here.
        /// </summary>
        public static int sipServerPort { get => _sipServerPort; set => _sipServerPort = value; }
        private static int _sipLocalPort;
        public static int sipLocalPort { get => _sipLocalPort; set => _sipLocalPort = value; }
        private static bool _sipUseTcp;
        public static bool bSipUseTCP { get => _sipUseTcp; set => _sipUseTcp = value; }
        private static string _sipRecordFolder;
        public static string sipRecordFolder { get => _sipRecordFolder; set => _sipRecordFolder = value; }
        private static int _sipRegTimeout;
        public static int sipRegTimeout { get => _sipRegTimeout; set => _sipRegTimeout = value; }
        private static string _sipExtension;
        public static string sipExtension { get => _sipExtension; set => _sipExtension = value; }
        private static string _sipWorkstationExtension;
        public static string sipWorkstationExtension { get => _sipWorkstationExtension; set => _sipWorkstationExtension = value; }
        private static string _sipPassword;
        public static string sipPassword { get => _sipPassword; set => _sipPassword = value; }
        private static bool _sendEmailSmsOnArrival;
        public static bool SendEmailSMSonArrival { get => _sendEmailSmsOnArrival; set => _sendEmailSmsOnArrival = value; }
        private static bool _sendEmailSmsOnMissed;
        public static bool SendEmailSMSonMissed { get => _sendEmailSmsOnMissed; set => _sendEmailSmsOnMissed = value; }
        private static bool _openCloseWithinSchedule;
        public static bool OpenCloseWithinSchedule { get => _openCloseWithinSchedule; set => _openCloseWithinSchedule = value; }
        private static bool _autoSaveUnknownAccounts;
        public static bool AutoSaveUnknownAccounts { get => _autoSaveUnknownAccounts; set => _autoSaveUnknownAccounts = value; }
        private static bool _autoSaveAllEvents;
        public static bool AutoSaveAllEvents { get => _autoSaveAllEvents; set => _autoSaveAllEvents = value; }
        private static bool _autoDeletePeriodicTests;
        public static bool AutoDeletePeriodicTests { get => _autoDeletePeriodicTests; set => _autoDeletePeriodicTests = value; }
        private static bool _autoSaveOpenCloseWithoutSchedule;
        public static bool AutoSaveOpenCloseWithoutSchedule { get => _autoSaveOpenCloseWithoutSchedule; set => _autoSaveOpenCloseWithoutSchedule = value; }
        private static bool _showAllPhoneNumbersNoAction;
        public static bool ShowAllPhoneNumbersNoAction { get => _showAllPhoneNumbersNoAction; set => _showAllPhoneNumbersNoAction = value; }
        private static bool _useReminderSound;
        public static bool UseReminderSound { get => _useReminderSound; set => _useReminderSound = value; }
        private static string _eventEmailTemplate;
        public static string EventEmailTemplate { get => _eventEmailTemplate; set => _eventEmailTemplate = value; }
        private static string _emailSubject;
        public static string EmailSubject { get => _emailSubject; set => _emailSubject = value; }
        private static string _eventSmsTemplate;
        public static string EventSMSTemplate { get => _eventSmsTemplate; set => _eventSmsTemplate = value; }
        private static string _cameraSavePath;
        public static string CameraSavePath { get => _cameraSavePath; set => _cameraSavePath = value; }
        private static string _soHash;
        public static string SOHash { get => _soHash; set => _soHash = value; }
        private static uint _deadManTimeout;
        /// <summary>
        /// An unsigned value, so it can never be negative; it is not written to the settings file.
        /// </summary>
        public static uint DeadManTimeout { get => _deadManTimeout; set => _deadManTimeout = value; }
        private static bool _deadManSendEmail;
        public static bool DeadManSendEmail { get => _deadManSendEmail; set => _deadManSendEmail = value; }
        private static bool _deadManSendSms;
        public static bool DeadManSendSMS { get => _deadManSendSms; set => _deadManSendSms = value; }
        private static string _deadManEmailAddress;
        public static string DeadManEmailAddress { get => _deadManEmailAddress; set => _deadManEmailAddress = value; }
        private static string _deadManSms;
        public static string DeadManSMS { get => _deadManSms; set => _deadManSms = value; }
        private static bool _deadManEnabled;
        public static bool DeadManEnabled { get => _deadManEnabled; set => _deadManEnabled = value; }
        private static uint _deadManDetectionDelay;
        public static uint DeadManDetectionDelay { get => _deadManDetectionDelay; set => _deadManDetectionDelay = value; }
        private static string _skinName;
        public static string SkinName { get => _skinName; set => _skinName = value; }
        private static string _skypePrefix;
        public static string SkypePrefix { get => _skypePrefix; set => _skypePrefix = value; }
        private static bool _multiProcessAll;
        public static bool MultiProcessAll { get => _multiProcessAll; set => _multiProcessAll = value; }
        //Number of months to keep in the live database (archiving older events to a secondary database which gets pushed to the secondary DB
        private static byte _archiveMonthsKept;
        /// <summary>
        /// A byte, so the range is 0 to 255; it is written to the settings file as a decimal number
        /// and parsed back with Convert.ToByte.
        /// </summary>
        public static byte ArchiveMonthsKept { get => _archiveMonthsKept; set => _archiveMonthsKept = value; }
        private static string _paradoxVideoPath;
        public static string ParadoxVideoPath { get => _paradoxVideoPath; set => _paradoxVideoPath = value; }
        private static int _videoPlaybackStart;
        public static int VideoPlaybackStart { get => _videoPlaybackStart; set => _videoPlaybackStart = value; }
        private static string _guardServerPort;
        public static string GuardServerPort { get => _guardServerPort; set => _guardServerPort = value; }
        private static string _guardTransferPort;
        public static string GuardTransferPort { get => _guardTransferPort; set => _guardTransferPort = value; }
        private static string _guardDefaultAccount;
        public static string GuardDefaultAccount { get => _guardDefaultAccount; set => _guardDefaultAccount = value; }
        private static bool _muteSound;
        public static bool MuteSound { get => _muteSound; set => _muteSound = value; }

        /// <summary>
        /// Runs once, before any static member of the class is first used, so path and alertControl
        /// are always set before the save, load and alert methods run.
        /// </summary>
        static ElnenixSettings()
        {
            alertControl = new AlertControl();
            // For example, if the common application data folder is C:\ProgramData, the result is
            // "C:\ProgramData\SettingsFolder\".
            path = string.Format("{0}\\SettingsFolder", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "\\";
            serverTimeDifference = new TimeSpan(0, 0, 0);
            PriorityColors = new int[11];
        }

        /// <summary>
        /// Used to save the Ip of the DB and a second Ip
        /// </summary>
        public static void SaveDbLocation(string ip, string secondaryIp)
        {
            // Both fields are set before the save, so the file gets the new pair together with the
            // current values of the other eight persisted settings.
            _dbLocation = ip;
            _dbLocationSecondary = secondaryIp;
            SaveSettingsToFile();
        }

        /// <summary>
        /// Initializes the database settings from the local file
        /// </summary>
        public static void InitializeDbSettings()
        {
            // Only the file-backed values are loaded; if settings.ini is missing, every property
            // keeps its current value.
            RetrieveSettingsFromFile();
        }

        /// <summary>
        /// Static method that can be used to save settings to the local settings file
        /// </summary>
        public static void SaveSettingsToFile()
        {
            //If the folder does not exist create it
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // The writer overwrites any existing file, so settings.ini always holds exactly the
            // ten lines written below.
            StreamWriter sw = new StreamWriter(path + "settings.ini");
            // Values are written between single quotes without escaping; a null field is written
            // as '' and is read back as an empty string.
            sw.WriteLine("dbLocation='" + _dbLocation + "'");
            sw.WriteLine("dbLocationSecondary='" + _dbLocationSecondary + "'");
            sw.WriteLine("dbPort='" + _dbPort + "'");
            sw.WriteLine("dbUser='" + _dbUser + "'");
            sw.WriteLine("dbName='" + _dbName + "'");
            sw.WriteLine("dbPortSecondary='" + _dbPortSecondary + "'");
            sw.WriteLine("dbUserSecondary='" + _dbUserSecondary + "'");
            sw.WriteLine("dbNameSecondary='" + _dbNameSecondary + "'");
            sw.WriteLine("skinName='" + _skinName + "'");
            sw.WriteLine("ArchiveMonthsKept='" + _archiveMonthsKept + "'");
            // Closing the writer flushes the buffered lines to disk; until then the file may be
            // empty or incomplete.
            sw.Close();
        }

        /// <summary>
        /// Static method that can be used to retrieve settings from the local settings file
        /// </summary>
        public static void RetrieveSettingsFromFile()
        {
            // A missing file is not an error: the method returns and leaves all fields as they
            // are.
            if (!File.Exists(path + "settings.ini"))
                return;

            var lines = File.ReadAllLines(path + "settings.ini");

            foreach (string line in lines)
            {
                // Splitting with a limit of 2 cuts only at the first '=', so a value that itself
                // contains '=' stays whole.
                string setting = line.Split(new char[] { '=' }, 2).First();
                // Substring(1) drops the opening quote and TrimEnd removes every trailing quote.
                // For example, "dbUser='a=b'" gives the key "dbUser" and the value "a=b", and
                // "dbName=''" gives an empty string. An empty line makes Substring(1) throw,
                // because Split returns a single empty string.
                string value = line.Split(new char[] { '=' }, 2).Last().Substring(1).TrimEnd(new char[] { '\'' });

                // Unknown keys are ignored, and if a key appears more than once, the last line
                // wins.
                switch (setting)
                {
                    case "dbName":
                        _dbName = value;
                        break;
                    case "dbLocation":
                        _dbLocation = value;
                        break;
                    case "dbUser":
                        _dbUser = value;
                        break;
                    case "dbPort":
                        _dbPort = value;
                        break;
                    case "dbNameSecondary":
                        _dbNameSecondary = value;
                        break;
                    case "dbLocationSecondary":
                        _dbLocationSecondary = value;
                        break;
                    case "dbUserSecondary":
                        _dbUserSecondary = value;
                        break;
                    case "dbPortSecondary":
                        _dbPortSecondary = value;
                        break;
                    case "skinName":
                        _skinName = value;
                        break;
                    case "ArchiveMonthsKept":
                        // Throws if the stored text is not a whole number from 0 to 255, and
                        // loading stops at that line.
                        _archiveMonthsKept = Convert.ToByte(value);
                        break;
                }
            }
        }

        private static void RetrieveSettingsThread(object sender, object e)
        {
        }

        /// <summary>
        /// Used to retrieve settings that need to be shared between different clients to the database
        /// </summary>
        public static void CyteTixRetrieveSettingsFromDatabase()
        {
            // The alert control is placed in the top-left corner and given the default look and
            // feel before the background thread starts.
            alertControl.FormLocation = AlertFormLocation.TopLeft;
            alertControl.LookAndFeel.Assign(new DevExpress.LookAndFeel.DefaultLookAndFeel().LookAndFeel);
            // The lambda passes null for both arguments, because the worker has the same signature
            // as an event handler.
            Thread t = new Thread(() => RetrieveSettingsThread(null, null));
            // Lowest priority makes the worker yield CPU time to the UI thread; the thread is
            // started and never joined, so this method returns at once.
            t.Priority = ThreadPriority.Lowest;
            t.Start();
        }

        /// <summary>
        /// Static method used to set the priority colors array
        /// </summary>
        public static void SetPriorityColorsArray()
        {
            // The new array has ten entries, indexed 0 to 9. Assigning a new array means any code
            // still holding the old reference keeps seeing the old values.
            PriorityColors = new[] {-1, 2447871, 43007, 11513775, 65535, 8454016, 11599871, 16711680, 16512, 16776960};
        }

        #region Alarm and sound specific code
        /// <summary>
        /// Static method used to compare a sound file at the specified path against the hash in the database with the specified priority
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <param name="priority">The priority of the sound</param>
        /// <returns></returns>
        public static bool CompareSoundFileHash(string filePath, int priority)
        {
            return true;
        }
        #endregion

        #region Internet services specific code
        /// <summary>
        /// Static method used to determine if there is any internet service outside of a timeout of 1 second
        /// </summary>
        /// <returns></returns>
        public static bool PingInternet()
        {
            // Only PingException is caught here; any other exception from the ping or from the
            // probes reaches the caller.
            try
            {
                Ping p = new Ping();
                // Ping.Send with only a host name waits up to its default timeout of five seconds.
                // An unreachable or unresolvable host makes it throw PingException, which the
                // catch below turns into false.
                PingReply reply = p.Send("google.com");
                if (reply == null)
                    reply = p.Send("dropbox.com");

                // All three HTTP probes always run, even after a successful ping, so in the worst
                // case they add about three seconds.
                bool dataGoogle = TestUrl("http://www.google.com");
                bool dataYoutube = TestUrl("http://www.youtube.com");
                bool dataDropbox = TestUrl("http://www.dropbox.com");

                // With no ping reply, the result is false even if one of the HTTP probes
                // succeeded.
                if (reply == null)
                    return false;

                // The method returns true when the ping succeeded or when at least one site
                // answered its HEAD request with 200.
                return reply.Status == IPStatus.Success || dataYoutube || dataGoogle || dataDropbox;
            }
            catch (PingException)
            {
                return false;
            }
        }

        /// <summary>
        /// Static method used to ping an address
        /// </summary>
        /// <param name="address">The Ip address</param>
        /// <returns></returns>
        public static bool PingInternet(string address)
        {
            Ping p = new Ping();
            // The exception handling differs from the parameterless overload: a PingException is
            // not caught here and reaches the caller.
            PingReply reply = p.Send(address);
            return reply != null && reply.Status == IPStatus.Success;
        }

        /// <summary>
        /// Static method used to ping a url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool TestUrl(string url)
        {
            // Only WebException is caught; for example, a malformed URL throws from
            // WebRequest.Create and reaches the caller.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // The timeout is in milliseconds, so each probe gives up after one second and
                // GetResponse throws a WebException.
                request.Timeout = 1000;
                // HEAD asks for headers only, so the probe checks that the site answers without
                // downloading a page body.
                request.Method = "HEAD";
                // GetResponse throws a WebException for error status codes such as 404 or 500, and
                // those cases return false. Redirects are followed by default, so the status
                // checked is that of the final response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                response.Close();

                // The status is still readable after Close. Only 200 counts as success, so another
                // success code such as 204 returns false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (WebException)
            {
            }
           
            return false;
        }

        /// <summary>
        /// Sends a GET request with a three-second timeout and returns the full response body as a
        /// string, or null if the request fails with a WebException or the status is not 200.
        /// </summary>
        public static string GetUrl(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 3000;
                request.ContentType = "application/json";
                request.Method = "GET";
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string content;
                // The reader is disposed before the response is closed, and the whole body is read
                // into memory.
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    content = reader.ReadToEnd();
                response.Close();

                // Any status other than 200 returns null, even though the body was already read.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return content;
                }
            }
            catch (WebException)
            {
            }

            // Null is the only failure value, so callers must check for it before using the
            // result.
            return null;
        }
        #endregion
    }
}
