/*
 * Enumerations for reporting: dialog choices, panel selection, report kinds, alarm and event
 * filters, graph time buckets, schedule and statistic types, and automatic alarm-code handling.
 * Several repeat the numbers of enums in Types, so values can pass between them by cast.
 */
namespace Reports
{
    public enum DialogOption
    {
        ACCOUNTS = 0,
        EVENTS = 1,
        CANCEL = 2,
        SAVE = 3,
        OK = 4,
        Cancel = 5,
    }

    public enum PanelsSelection
    {
        NONE = 0,
        GENERATE = 1,
        LAYOUT = 2,
        TEMPLATE = 3,
        SCHEDULED = 4,
    }

    public enum ReportType
    {
        USERS = 0,
        ALARMCODES = 1,
        PARTITIONSTATUS = 2,
        SCHEDULES = 3,
        ACCOUNTINFO = 4,
        PROCESSED = 5,
        INCOMING = 6,
        MANUAL = 7,
    }

    /// <summary>
    /// PRIORITY1 to PRIORITY11 have values equal to their number, so a priority n casts straight to
    /// its member; PRIORITIES takes 0 and the event categories start at 12.
    /// </summary>
    public enum tAlarmFilters
    {
        PRIORITIES = 0,
        PRIORITY1 = 1,
        PRIORITY2 = 2,
        PRIORITY3 = 3,
        PRIORITY4 = 4,
        PRIORITY5 = 5,
        PRIORITY6 = 6,
        PRIORITY7 = 7,
        PRIORITY8 = 8,
        PRIORITY9 = 9,
        PRIORITY10 = 10,
        PRIORITY11 = 11,
        AUTOLOG = 12,
        NONE = 13,
        AUTOTEST = 14,
        REGULARAUTOTEST = 15,
        AUTOTESTDETECTION = 16,
        GUARDROUND = 17,
        REGULARGUARDROUND = 18,
        GUARDROUNDDETECTION = 19,
        DISARM = 20,
        REGULARDISARM = 21,
        DISARMDETECTION = 22,
        UNEXPECTEDDISARM = 23,
        ARM = 24,
        REGULARARM = 25,
        ARMDETECTION = 26,
        UNEXPECTEDARM = 27,
        UNKNOWN = 28,
        SPECIAL = 29,
        MEDICAL = 30,
        PANIC = 31,
    }

    public enum tEventType
    {
        RECEIVER = 0,
        MANUAL = 1,
        DETECTION = 2,
        LOGINLOGOUT = 3,
    }

    public enum tFilter
    {
        NONE = 0,
        ACCOUNT = 1,
        PARTITION = 2,
        ALARMCODE = 3,
    }

    /// <summary>
    /// Values rise with bucket length, from MINUTE at 0 to WEEK at 10, so comparing values orders
    /// the spans.
    /// </summary>
    public enum tGraphXDistribution
    {
        MINUTE = 0,
        TWOMINUTE = 1,
        FIVEMINUTE = 2,
        FIFTEENMINUTE = 3,
        THIRTYMINUTE = 4,
        HOUR = 5,
        FOURHOUR = 6,
        DAY = 7,
        TWODAY = 8,
        THREEDAY = 9,
        WEEK = 10,
    }

    public enum tReportTemplateid
    {
        ACCOUNTS = 0,
        EVENTS = 1,
    }

    /// <summary>
    /// tSchedules uses the same values 0 to 7 as the first eight members of Types.tSchedule and of
    /// talarmcodetype.
    /// </summary>
    public enum tSchedules
    {
        GUARDROUND = 0,
        PERIODICTEST = 1,
        ARM = 2,
        DISARM = 3,
        DISABLE = 4,
        REPORT = 5,
        BACKUP = 6,
        ACCESS = 7,
    }

    public enum tStatCriteria
    {
        OPERATOR = 0,
        ALARM = 1,
    }

    /// <summary>
    /// op members take 0 to 5 and ctr members take 6 to 11.
    /// </summary>
    public enum tStats
    {
        opINCOMING = 0,
        opPROCESSED = 1,
        opGENERATED = 2,
        opACTION = 3,
        opLOGINLOGOUT = 4,
        opPOSSESSIONTIME = 5,
        ctrALARMCODE = 6,
        ctrRECEIVERLINE = 7,
        ctrOPEN = 8,
        ctrCLOSE = 9,
        ctrGUARDROUND = 10,
        ctrPERIODICTEST = 11,
        StatSamples = 12,
        StatEvents = 13,
    }

    public enum talarmCodeAutoType
    {
        NOTHING = 0,
        PROCESSED = 1,
        DELETE = 2,
    }

    public enum talarmcodetype
    {
        GUARDROUND = 0,
        AUTOTEST = 1,
        ARM = 2,
        DISARM = 3,
        DISABLE = 4,
        REPORT = 5,
        BACKUP = 6,
        ACCESS = 7,
        MEDICAL = 8,
        PANIC = 9,
        /// <summary>
        /// NONE at 255 is the largest byte value, the same number as Types.tAlarmCode.DEFAULT.
        /// </summary>
        NONE = 255,
    }
}
