/*
 * Declares small enums for test channels and web operator preferences; the preference enums fix
 * each member's number explicitly, so stored values stay stable.
 */
namespace Types
{
    public enum tTestEmailSMS : byte { NONE, EMAIL, SMS, ALL, PUSH }
    public enum tWebOperatorAlarmSummaryPref : int { ALARMSUMMARY = 0, DETAILEDALARMS = 1 }
    public enum tWebOperatorEventViewerPref : int { EVENTGRID = 0, EVENTTIMELINE = 1 }
    public enum tWebOperatorLanguagePref : int { ENGLISH = 0, FRENCH = 1, SPANISH = 2, PORTUGUESE = 3, ROMANIAN = 4, RUSSIAN = 5, GREEK = 6 }
}
