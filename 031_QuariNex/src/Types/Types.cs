/*
 * Shared enumerations for mobile alarm signals, alarm automation and codes, receiver protocols,
 * camera sources, event types, statuses and comments, guard and mission states, schedules and
 * operator preferences. Many are byte-backed, so their values stay within 0 to 255, and several
 * reserve high values such as 255 for special members.
 */
namespace Types
{
    public enum tAPSAlarm
    {
        PANIC = 0,
        PANICCANCEL = 1,
        TEST = 2,
        PERIODIC = 3,
        ONMYWAYCREATION = 4,
        ONMYWAYCANCELLATION = 5,
        ONMYWAYFOLLOWME = 6,
        CHECKINMISSED = 7,
    }

    public enum tAPSProximity
    {
        NOTDEFINED = 0,
        NOTIN = 1,
        IN = 2,
    }

    /// <summary>
    /// With byte as the underlying type, members lie in 0 to 255; casting a larger int into this
    /// enum in unchecked code keeps only the low byte.
    /// </summary>
    public enum tAlarmAuto : byte
    {
        NOTHING = 0,
        PROCESS = 1,
        DELETE = 2,
        REPEATUNTIL = 3,
        DISABLEUNTIL = 4,
        PROCESSWHEN = 5,
        FOLLOWUPPROCESSWHEN = 6,
    }

    /// <summary>
    /// Codes 4 to 6 have no member here, although Types.tSchedule and Reports.talarmcodetype define
    /// them; casting 4 gives an unnamed value, and DEFAULT is 255.
    /// </summary>
    public enum tAlarmCode : byte
    {
        GUARDROUND = 0,
        PERIODICTEST = 1,
        ARM = 2,
        DISARM = 3,
        ACCESS = 7,
        MEDICAL = 8,
        PANIC = 9,
        DEFAULT = 255,
    }

    public enum tAlarmFilter : byte
    {
        ACCOUNT = 0,
        CODES = 1,
        RL = 2,
        CITY = 3,
        SOURCE = 4,
        GROUP = 5,
        INSTALLERNAME = 6,
    }

    public enum tAlarmProtocol
    {
        ANY = 0,
        CONTACTID = 1,
        SIA2 = 2,
        FOURBY_X = 3,
        ADEMCOHS = 4,
        SURGARD = 5,
        SURTEC = 6,
        BINARY = 7,
    }

    /// <summary>
    /// Named sources use 0 to 11 and the generic sources take 252 to 255; the enum is int-backed,
    /// so nothing stops values above 255.
    /// </summary>
    public enum tCamera
    {
        HIKVISION = 0,
        EPCOM = 1,
        SYSCOM = 2,
        DLUX = 3,
        MELNONEX = 4,
        ELMO = 5,
        GALRAREL = 6,
        IPRS7 = 7,
        ONCAM = 8,
        ONVIFVLC = 9,
        HONEYWELL = 10,
        ONVIFCV = 11,
        FRONTEL = 252,
        RTSP = 253,
        HTTP = 254,
        EXTFILE = 255,
    }

    public enum tCaptureType
    {
        UNKNOWN = 0,
        JPEG = 1,
        AVI = 2,
    }

    public enum tEmailStatus : byte
    {
        PENDING = 0,
        SENT = 1,
        FAILED = 2,
    }

    public enum tEvent : byte
    {
        RECEIVER = 0,
        MANUAL = 1,
        DETECTION = 2,
        LOGINLOGOUT = 3,
        DEADMAN = 4,
        CAMERA = 5,
        GUARD = 6,
        GUARDSTATUS = 7,
        RECEIVERUNEXPECTED = 8,
        MANUALUNEXPECTED = 9,
    }

    public enum tEventComment : byte
    {
        /// <summary>
        /// default(tEventComment) is 0, so an unset field or a new array element reads as
        /// DONTUSE__.
        /// </summary>
        DONTUSE__ = 0,
        AUTOMATIC = 1,
        FINALIZE = 2,
        MULTIPLE = 3,
        ACTION = 4,
        PENDING = 5,
        FOLLOWUP = 6,
        POSTPONE = 7,
        TRANSFER = 8,
        QUICKFINALIZE = 9,
        APPENDCOMMENT = 10,
        PATROLCOMMENT = 11,
        PATROLREPORT = 12,
    }

    public enum tEventStatus : byte
    {
        AVAILABLE = 0,
        PENDING = 1,
        FOLLOWUP = 2,
        SINGEPROCESSING = 3,
        TIMEDTRANSFER = 4,
        /// <summary>
        /// NEW is 255, not the next free number, so a zero-initialised status reads as AVAILABLE
        /// rather than NEW.
        /// </summary>
        NEW = 255,
    }

    public enum tGuardChat
    {
        RECEIVED = 0,
        SENDED = 1,
        DELIVERED = 2,
    }

    public enum tGuardMissionStatus
    {
        NEW = 0,
        WAITING = 1,
        INPROGRESS = 2,
        COMPLETED = 3,
        TIMEOUT = 4,
        REFUSED = 5,
        TRANSFERED = 6,
        CANCELED = 7,
        GUARDONSITE = 8,
    }

    public enum tGuardMissionType
    {
        ALARMMISSION = 0,
        BACKUPMISSION = 1,
    }

    public enum tGuardNotificationType
    {
        AUTHENTICATION = 0,
        GUARDS = 1,
        CHAT = 2,
        VEHICLES = 3,
        MISSIONS = 4,
        LOCATIONS = 5,
        REPORTS = 6,
    }

    public enum tGuardStatus
    {
        AVAILABLE = 0,
        UNAVAILABLE = 1,
        ONWAY = 2,
        ONBREAK = 3,
        PANIC = 4,
        DELETED = 5,
        ONSITE = 6,
        UNREACHABLE = 7,
    }

    public enum tGuardVehicleStatus
    {
        AVAILABLE = 0,
        UNAVAILABLE = 1,
        ONMAINTENANCE = 2,
    }

    public enum tNotification : byte
    {
        CYTETIX = 0,
        STATION = 1,
        STRECEIVER = 2,
    }

    public enum tOperatorForceProcess : byte
    {
        NOTHING = 0,
        ON = 1,
        OFF = 2,
    }

    public enum tSchedule : byte
    {
        GUARDROUND = 0,
        PERIODICTEST = 1,
        ARM = 2,
        DISARM = 3,
        DISABLE = 4,
        REPORT = 5,
        BACKUP = 6,
        ACCESS = 7,
        /// <summary>
        /// After the shared values 0 to 7, REPEAT, GROUPARM, GROUPDISARM and APSONMYWAY sit at 20,
        /// 22, 23 and 30, leaving gaps with no member.
        /// </summary>
        REPEAT = 20,
        GROUPARM = 22,
        GROUPDISARM = 23,
        APSONMYWAY = 30,
    }

    public enum tScheduleRecurrence : byte
    {
        DAILY = 0,
        WEEKLY = 1,
        BIWEEKLY = 2,
        MONTHLY = 3,
        QUARTERLY = 4,
        YEARLY = 5,
    }

    public enum tServiceOrderStatus : byte
    {
        PENDING = 0,
        CLOSED = 1,
        CANCELED = 2,
    }

    public enum tSourceType
    {
        UNKNOWN = 0,
        GPRS = 1,
        ETHERNET = 2,
        PHONE = 3,
    }

    public enum tTestEmailSMS : byte
    {
        NONE = 0,
        EMAIL = 1,
        SMS = 2,
        /// <summary>
        /// ALL equals EMAIL | SMS (1 | 2 = 3), but PUSH at 4 shares no bit with ALL.
        /// </summary>
        ALL = 3,
        PUSH = 4,
    }

    public enum tWebOperatorAlarmSummaryPref
    {
        ALARMSUMMARY = 0,
        DETAILEDALARMS = 1,
    }

    public enum tWebOperatorEventViewerPref
    {
        EVENTGRID = 0,
        EVENTTIMELINE = 1,
    }

    /// <summary>
    /// Each language has an explicit value, so a new language needs an unused number; reusing one
    /// would make two names read the same stored value.
    /// </summary>
    public enum tWebOperatorLanguagePref
    {
        ENGLISH = 0,
        FRENCH = 1,
        SPANISH = 2,
        PORTUGUESE = 3,
        ROMANIAN = 4,
        RUSSIAN = 5,
        GREEK = 6,
    }
}
