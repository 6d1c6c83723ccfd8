/*
 * Keeps each session's pending e-mail and SMS recipient edits for alarm codes, as one id counter
 * plus a to-save list and a to-remove list for each kind. Each private property reads and writes
 * its own key in HttpContext.Current.Session, so it works only while a request with a session is
 * current. The public list properties create an empty list on first read and store it back, so
 * callers can add to the returned list directly. Setting a list property to null makes the next
 * read start a fresh empty list.
 */
using System.Collections.Generic;
using System.Web;

/// <summary>
/// The pending e-mail and SMS recipient edits of the current user's session.
/// </summary>
public class EmailSmsHelper
{
    #region Fields

    /// <summary>
    /// The id counters and lists are kept in the request's session, so each user's edits are his own
    /// (the site runs one request of a session at a time).
    /// </summary>
    static int _newAlarmCodeEmailId { get { return (int?)HttpContext.Current.Session["EmailSmsHelper.NewAlarmCodeEmailId"] ?? 0; } set { HttpContext.Current.Session["EmailSmsHelper.NewAlarmCodeEmailId"] = value; } }
    /// <summary>
    /// As with the e-mail counter, an unset key reads as 0 through the nullable cast.
    /// </summary>
    static int _newAlarmCodeSmsId { get { return (int?)HttpContext.Current.Session["EmailSmsHelper.NewAlarmCodeSmsId"] ?? 0; } set { HttpContext.Current.Session["EmailSmsHelper.NewAlarmCodeSmsId"] = value; } }
    static List<AlarmCodeEmailModel> _emailsToSave { get { return (List<AlarmCodeEmailModel>)HttpContext.Current.Session["EmailSmsHelper.EmailsToSave"]; } set { HttpContext.Current.Session["EmailSmsHelper.EmailsToSave"] = value; } }
    static List<AlarmCodeEmailModel> _emailsToRemove { get { return (List<AlarmCodeEmailModel>)HttpContext.Current.Session["EmailSmsHelper.EmailsToRemove"]; } set { HttpContext.Current.Session["EmailSmsHelper.EmailsToRemove"] = value; } }
    static List<AlarmCodeSmsModel> _smsToSave { get { return (List<AlarmCodeSmsModel>)HttpContext.Current.Session["EmailSmsHelper.SmsToSave"]; } set { HttpContext.Current.Session["EmailSmsHelper.SmsToSave"] = value; } }
    static List<AlarmCodeSmsModel> _smsToRemove { get { return (List<AlarmCodeSmsModel>)HttpContext.Current.Session["EmailSmsHelper.SmsToRemove"]; } set { HttpContext.Current.Session["EmailSmsHelper.SmsToRemove"] = value; } }

    #endregion

    #region Properties

    /// <summary>
    /// Returns the stored counter, or 0 when none was set; nothing here increments it, so callers
    /// must write the next value back themselves.
    /// </summary>
    public static int NewAlarmCodeEmailId
    {
        get { return _newAlarmCodeEmailId; }
        set { _newAlarmCodeEmailId = value; }
    }
    public static List<AlarmCodeEmailModel> EmailsToSave
    {
        set { _emailsToSave = value; }
        get
        {
            // The new list is written to the session before it is returned, so later reads in this
            // session find it instead of creating another.
            if (_emailsToSave == null)
                _emailsToSave = new List<AlarmCodeEmailModel>();
            return _emailsToSave;
        }
    }
    public static List<AlarmCodeEmailModel> EmailsToRemove
    {
        get
        {
            if (_emailsToRemove == null)
                _emailsToRemove = new List<AlarmCodeEmailModel>();
            return _emailsToRemove;
        }
        set { _emailsToRemove = value; }
    }

    public static int NewAlarmCodeSmsId
    {
        get { return _newAlarmCodeSmsId; }
        set { _newAlarmCodeSmsId = value; }
    }
    /// <summary>
    /// Same lazy pattern as the e-mail lists, each under its own session key.
    /// </summary>
    public static List<AlarmCodeSmsModel> SmsToSave
    {
        set { _smsToSave = value; }
        get
        {
            if (_smsToSave == null)
                _smsToSave = new List<AlarmCodeSmsModel>();
            return _smsToSave;
        }
    }
    public static List<AlarmCodeSmsModel> SmsToRemove
    {
        get
        {
            if (_smsToRemove == null)
                _smsToRemove = new List<AlarmCodeSmsModel>();
            return _smsToRemove;
        }
        set { _smsToRemove = value; }
    }

    #endregion
}
