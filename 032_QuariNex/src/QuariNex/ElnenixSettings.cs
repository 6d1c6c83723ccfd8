/*
 * Keeps process-wide application settings in static members, so callers read and write them
 * through the type without creating an instance. When the type is first used, its initializer
 * creates one shared alert control, a zero clock offset and an eleven-slot integer array. Private
 * static fields hold database, modem, calling, email, SIP, dead-man, archive, video and guard
 * values, and public static properties sit over them. Static methods cover saving and loading the
 * settings through a file and a database, sound files, connectivity checks and URL access.
 */
using DevExpress.XtraBars.Alerter;
using System;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.CSharp;
using System.Security.Cryptography;

namespace QuariNex
{
    public class ElnenixSettings
    {
        /// <summary>
        /// One alert control is shared by the whole process and built during type initialization.
        /// Readonly fixes only the reference, so the control's own properties and alerts can still
        /// be changed by any caller.
        /// </summary>
        private static readonly AlertControl alertControl = new AlertControl();
        private static readonly string dataFolder = string.Format("", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "";
        /// <summary>
        /// This is a public mutable field rather than a property, so every part of the program
        /// reads and assigns the same value directly. It starts equal to TimeSpan.Zero. Because
        /// TimeSpan is a value type, a caller that reads it gets its own copy, and later
        /// assignments here do not change that copy.
        /// </summary>
        public static TimeSpan serverTimeDifference = new TimeSpan(0, 0, 0);
        /// <summary>
        /// The array has eleven elements with valid indices 0 through 10, and each starts at zero
        /// until something writes to it. An index of 11 or of -1 throws IndexOutOfRangeException.
        /// The field is public and not readonly, so callers can change single elements or replace
        /// the whole array, and every reader sees the replacement.
        /// </summary>
        public static int[] PriorityColors = new int[11];

        /// <summary>
        /// The primary database name, location, user and port are kept as separate strings, and the
        /// port is also held as text rather than a number. The four fields after these mirror them
        /// for a secondary database.
        /// </summary>
        private static string _dbName;
        private static string _dbLocation;
        private static string _dbUser;
        private static string _dbPort;
        private static string _dbNameSecondary;
        private static string _dbLocationSecondary;
        private static string _dbUserSecondary;
        private static string _dbPortSecondary;
        private static string _modemPrefix;
        private static string _modemPort;
        private static bool _modemActive;
        private static bool _modemAutoCall;
        private static bool _skypeActive;
        private static bool _skypeAutoCall;
        private static bool _emailEnabled;
        private static string _emailSMTP;
        private static string _emailReplyAddress;
        private static bool _emailSendCopy;
        private static string _emailPort;
        private static bool _emailSSL;
        private static bool _emailAuthentication;
        private static string _emailUsername;
        private static string _emailPassword;
        private static bool _lockElnenix;
        private static bool _startSTReceiver;
        private static string _sipServer;
        /// <summary>
        /// The SIP ports and the registration timeout are plain int fields, so nothing in their
        /// type stops a negative value or one above 65535.
        /// </summary>
        private static int _sipServerPort;
        private static int _sipLocalPort;
        private static bool _sipUseTCP;
        private static string _sipRecordFolder;
        private static int _sipRegTimeout;
        private static string _sipExtension;
        private static string _sipWorkstationExtension;
        private static string _sipPassword;
        private static bool _sendEmailSMSonArrival;
        private static bool _sendEmailSMSonMissed;
        private static bool _openCloseWithinSchedule;
        private static bool _autoSaveUnknownAccounts;
        private static bool _autoSaveAllEvents;
        private static bool _autoDeletePeriodicTests;
        private static bool _autoSaveOpenCloseWithoutSchedule;
        private static bool _showAllPhoneNumbersNoAction;
        private static bool _useReminderSound;
        private static string _eventEmailTemplate;
        private static string _emailSubject;
        private static string _eventSMSTemplate;
        private static string _cameraSavePath;
        private static string _soHash;
        /// <summary>
        /// The dead-man timeout and detection delay are uint, so they cannot hold negative values.
        /// Code that mixes them with int arithmetic has to convert them explicitly in some
        /// directions.
        /// </summary>
        private static uint _deadManTimeout;
        private static bool _deadManSendEmail;
        private static bool _deadManSendSMS;
        private static string _deadManEmailAddress;
        private static string _deadManSMS;
        private static bool _deadManEnabled;
        private static uint _deadManDetectionDelay;
        private static string _skinName;
        private static string _skypePrefix;
        private static bool _multiProcessAll;
        /// <summary>
        /// The number of archive months kept is a byte, which limits it to the range 0 to 255.
        /// </summary>
        private static byte _archiveMonthsKept;
        private static string _paradoxVideoPath;
        private static int _videoPlaybackStart;
        private static string _guardServerPort;
        private static string _guardTransferPort;
        private static string _guardDefaultAccount;
        private static bool _muteSound;

        public static string DbName
        {
            get { return null; }
            set { }
        }
        public static string DbLocation
        {
            get { return null; }
            set { }
        }
        public static string DbUser
        {
            get { return null; }
            set { }
        }
        public static string DbPort
        {
            get { return null; }
            set { }
        }
        public static string DbNameSecondary
        {
            get { return null; }
            set { }
        }
        public static string DbLocationSecondary
        {
            get { return null; }
            set { }
        }
        public static string DbUserSecondary
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string DbPortSecondary
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string ModemPrefix
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string ModemPort
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static bool ModemActive
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool ModemAutoCall
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool SkypeActive
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool SkypeAutoCall
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool EmailEnabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static string EmailSMTP
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string EmailReplyAddress
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static bool EmailSendCopy
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static string EmailPort
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static bool EmailSSL
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static bool EmailAuthentication
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public static string EmailUsername
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static string EmailPassword
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public static bool LockElnenix
        {
            get { return true; }
            set { }
        }
        public static bool StartSTReceiver
        {
            get { return true; }
            set { }
        }
        public static string sipServer
        {
            get { return null; }
            set { }
        }
        public static int sipServerPort
        {
            get { return 0; }
            set { }
        }
        public static int sipLocalPort
        {
            get { return 0; }
            set { }
        }
        public static bool bSipUseTCP
        {
            get { return true; }
            set { }
        }

        public static string sipRecordFolder
        {
            get { return null; }
            set { }
        }
        public static int sipRegTimeout
        {
            get { return 0; }
            set { }
        }
        public static string sipExtension
        {
            get { return null; }
            set { }
        }
        public static string sipWorkstationExtension
        {
            get { return null; }
            set { }
        }
        public static string sipPassword
        {
            get { return null; }
            set { }
        }
        public static bool SendEmailSMSonArrival
        {
            get { return true; }
            set { }
        }

        public static bool SendEmailSMSonMissed
        {
            get { return true; }
            set { }
        }
        public static bool OpenCloseWithinSchedule
        {
            get { return true; }
            set { }
        }
        public static bool AutoSaveUnknownAccounts
        {
            get { return true; }
            set { }
        }
        public static bool AutoSaveAllEvents
        {
            get { return true; }
            set { }
        }
        public static bool AutoDeletePeriodicTests
        {
            get { return true; }
            set { }
        }
        public static bool AutoSaveOpenCloseWithoutSchedule
        {
            get { return true; }
            set { }
        }
        public static bool ShowAllPhoneNumbersNoAction
        {
            get { return true; }
            set { }
        }
        public static bool UseReminderSound
        {
            get { return true; }
            set { }
        }
        public static string EventEmailTemplate
        {
            get { return null; }
            set { }
        }
        public static string EmailSubject
        {
            get { return null; }
            set { }
        }
        public static string EventSMSTemplate
        {
            get { return null; }
            set { }
        }
        public static string CameraSavePath
        {
            get { return null; }
            set { }
        }
        public static string SOHash
        {
            get { return null; }
            set { }
        }
        public static uint DeadManTimeout
        {
            get { return 0u; }
            set { }
        }
        public static bool DeadManSendEmail
        {
            get { return true; }
            set { }
        }
        public static bool DeadManSendSMS
        {
            get { return true; }
            set { }
        }
        public static string DeadManEmailAddress
        {
            get { return null; }
            set { }
        }
        public static string DeadManSMS
        {
            get { return null; }
            set { }
        }
        public static bool DeadManEnabled
        {
            get { return true; }
            set { }
        }
        public static uint DeadManDetectionDelay
        {
            get { return 0u; }
            set { }
        }
        public static string SkinName
        {
            get { return null; }
            set { }
        }
        public static string SkypePrefix
        {
            get { return null; }
            set { }
        }
        public static bool MultiProcessAll
        {
            get { return true; }
            set { }
        }
        public static byte ArchiveMonthsKept
        {
            get { return 0; }
            set { }
        }
        public static string ParadoxVideoPath
        {
            get { return null; }
            set { }
        }
        public static int VideoPlaybackStart
        {
            get { return 0; }
            set { }
        }
        public static string GuardServerPort
        {
            get { return null; }
            set { }
        }
        public static string GuardTransferPort
        {
            get { return null; }
            set { }
        }
        public static string GuardDefaultAccount
        {
            get { return null; }
            set { }
        }
        public static bool MuteSound
        {
            get { return true; }
            set { }
        }
        /// <summary>
        /// This method takes the primary address and the secondary address as two separate string
        /// arguments.
        /// </summary>
        public static void SaveDbLocation(string ip, string secondaryIp)
        {
        }
        public static void InitializeDbSettings()
        {
        }
        public static void SaveSettingsToFile()
        {
        }
        public static void RetrieveSettingsFromFile()
        {
        }
        public static void SaveSettingsToDatabase()
        {
        }
        public static void RetrieveSettingsFromDatabase()
        {
        }
        /// <summary>
        /// Setting values are passed here as raw bytes paired with a field name. Any text or number
        /// has to be encoded by the caller before the call.
        /// </summary>
        private static void SaveSetting(string field, byte[] value)
        {
        }
        public static void CyteTixRetrieveSettingsFromDatabase()
        {
        }
        public static void SetPriorityColorsArray()
        {
        }

        /// <summary>
        /// The result is a bool for a given file path and priority. A priority meant to index the
        /// eleven-slot color array would fall in the range 0 to 10.
        /// </summary>
        public static bool CompareSoundFileHash(string filePath, int priority)
        {
            return true;
        }
        /// <summary>
        /// This overload takes a long. Under C# overload resolution, an int, short or byte argument
        /// binds to the int overload below, and only a long argument, or one wider than int,
        /// reaches this one.
        /// </summary>
        public static string GetSoundFilePath(long index)
        {
            return null;
        }
        /// <summary>
        /// This overload takes an int. A literal such as 3 selects it, while 3L selects the long
        /// overload above.
        /// </summary>
        public static string GetSoundFilePath(int index)
        {
            return null;
        }
        /// <summary>
        /// The parameterless overload takes no target, and the next overload accepts an explicit
        /// address. A call with one string argument always resolves to the string overload.
        /// </summary>
        public static bool PingInternet()
        {
            return true;
        }

        public static bool PingInternet(string address)
        {
            return true;
        }

        /// <summary>
        /// This method takes a URL string and returns a bool, while GetUrl below takes the same
        /// kind of input and returns a string.
        /// </summary>
        public static bool TestUrl(string url)
        {
            return true;
        }

        public static string GetUrl(string url)
        {
            return null;
        }
    }
}
