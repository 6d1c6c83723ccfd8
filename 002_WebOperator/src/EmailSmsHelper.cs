using System.Collections.Generic;

/// <summary>
/// Static pending e-mail and SMS recipient edits, shared by the whole application domain, not kept
/// per user or per session.
/// </summary>
public class EmailSmsHelper
{
    #region Fields

    /// <summary>
    /// The id counters are plain static ints with no locking, so concurrent requests can read or
    /// overwrite the same value.
    /// </summary>
    static int _newAlarmCodeEmailId = 0, _newAlarmCodeSmsId = 0;
    static List<AlarmCodeEmailModel> _emailsToSave = new List<AlarmCodeEmailModel>(),
        _emailsToRemove = new List<AlarmCodeEmailModel>();
    static List<AlarmCodeSmsModel> _smsToSave = new List<AlarmCodeSmsModel>(),
        _smsToRemove = new List<AlarmCodeSmsModel>();

    #endregion

    #region Properties

    public static int NewAlarmCodeEmailId
    {
        get { return _newAlarmCodeEmailId; }
        set { _newAlarmCodeEmailId = value; }
    }
    /// <summary>
    /// Each list getter recreates its list when it is null, so setting a list to null clears it
    /// without making later reads throw.
    /// </summary>
    public static List<AlarmCodeEmailModel> EmailsToSave
    {
        set { _emailsToSave = value; }
        get
        {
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
