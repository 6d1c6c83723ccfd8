/*
 * Declares the enumerations shared across the program for alarms, events, schedules, guards,
 * missions, cameras, notifications and operator preferences. Those with a byte base hold values 0
 * to 255. Members without an explicit number take the previous member's value plus one, or 0 when
 * first.
 */
namespace Types
{
    /// <summary>
    /// Values 4 to 6 have no name here, and DEFAULT takes 255, the largest byte value. Casting any
    /// other byte gives an unnamed value rather than an error.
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
        DEFAULT = 255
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
        MANUALUNEXPECTED = 9
    }

    /// <summary>
    /// GUARDROUND through DISARM and ACCESS repeat tAlarmCode's numbers, so a cast between the two
    /// keeps those names; the later members jump to 20, 22, 23 and 30.
    /// </summary>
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
        REPEAT = 20,
        GROUPARM = 22,
        GROUPDISARM = 23,
        APSONMYWAY = 30
    }

    public enum tAlarmFilter : byte
    {
        ACCOUNT = 0,
        CODES = 1,
        RL = 2,
        CITY = 3,
        SOURCE = 4,
        GROUP = 5,
        INSTALLERNAME = 6
    }

    public enum tAlarmAuto : byte
    {
        NOTHING = 0,
        PROCESS = 1,
        DELETE = 2,
        REPEATUNTIL = 3,
        DISABLEUNTIL = 4,
        PROCESSWHEN = 5,
        FOLLOWUPPROCESSWHEN = 6
    }

    public enum tOperatorForceProcess : byte
    {
        NOTHING = 0,
        ON = 1,
        OFF = 2
    }

    public enum tNotification : byte
    {
        CYTETIX = 0,
        STATION = 1,
        STRECEIVER = 2
    }

    /// <summary>
    /// NEW sits at 255, well apart from the states numbered 0 to 4.
    /// </summary>
    public enum tEventStatus : byte
    {
        AVAILABLE = 0,
        PENDING = 1,
        FOLLOWUP = 2,
        SINGEPROCESSING = 3,
        TIMEDTRANSFER = 4,
        NEW = 255,
    }

    public enum tEventComment : byte
    {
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

    public enum tAPSProximity
    {
        NOTDEFINED = 0,
        NOTIN = 1,
        IN = 2
    }

    public enum tAPSAlarm
    {
        PANIC = 0,
        PANICCANCEL = 1,
        TEST = 2,
        PERIODIC = 3,
        ONMYWAYCREATION = 4,
        ONMYWAYCANCELLATION = 5,
        ONMYWAYFOLLOWME = 6,
        CHECKINMISSED = 7
    }

    public enum tTestEmailSMS : byte
    {
        NONE = 0,
        EMAIL = 1,
        SMS = 2,
        ALL = 3,
        PUSH = 4
    }

    public enum tEmailStatus : byte
    {
        PENDING = 0,
        SENT = 1,
        FAILED = 2
    }

    public enum tGuardChat
    {
        RECEIVED = 0,
        SENDED = 1,
        DELIVERED = 2,
    }

    /// <summary>
    /// No values are given, so the members number 0 to 6 in declaration order; inserting or
    /// reordering a member shifts every later number.
    /// </summary>
    public enum tGuardNotificationType
    {
        AUTHENTICATION,
        GUARDS,
        CHAT,
        VEHICLES,
        MISSIONS,
        LOCATIONS,
        REPORTS,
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

    public enum tGuardMissionType
    {
        ALARMMISSION = 0,
        BACKUPMISSION = 1,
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
        GUARDONSITE = 8
    }

    public enum tGuardVehicleStatus
    {
        AVAILABLE = 0,
        UNAVAILABLE = 1,
        ONMAINTENANCE = 2
    }

    /// <summary>
    /// Byte-based values 0 to 5 run from the shortest period to the longest.
    /// </summary>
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
        CANCELED = 2
    }

    /// <summary>
    /// ETHERNET and PHONE follow GPRS implicitly, taking 2 and 3.
    /// </summary>
    public enum tSourceType
    {
        UNKNOWN = 0,
        GPRS = 1,
        ETHERNET,
        PHONE
    }

    /// <summary>
    /// FOURBY_X through BINARY continue from SIA2 as 3 to 7.
    /// </summary>
    public enum tAlarmProtocol
    {
        ANY = 0,
        CONTACTID = 1,
        SIA2 = 2,
        FOURBY_X,
        ADEMCOHS,
        SURGARD,
        SURTEC,
        BINARY
    }

    public enum tCaptureType
    {
        UNKNOWN = 0,
        JPEG = 1,
        AVI = 2
    }

    /// <summary>
    /// SYSCOM through ONVIFVLC continue from EPCOM as 2 to 9, while FRONTEL through EXTFILE are
    /// pinned to 252 to 255, leaving 10 to 251 unused.
    /// </summary>
    public enum tCamera
    {
        HIKVISION = 0,
        EPCOM = 1,
        SYSCOM,
        DLUX,
        MELNONEX,
        ELMO,
        GALRAREL,
        IPRS7,
        ONCAM,
        ONVIFVLC,
        FRONTEL = 252,
        RTSP = 253,
        HTTP = 254,
        EXTFILE = 255,
    }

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

    public enum tWebOperatorEventViewerPref
    {
        EVENTGRID = 0,
        EVENTTIMELINE = 1,
    }

    public enum tWebOperatorAlarmSummaryPref
    {
        ALARMSUMMARY = 0,
        DETAILEDALARMS = 1,
    }
}
