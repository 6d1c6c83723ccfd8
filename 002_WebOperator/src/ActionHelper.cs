using System.Collections.Generic;

/// <summary>
/// Static state shared by every request and user in the application domain; pending action edits
/// live here until something saves or clears them.
/// </summary>
public class ActionHelper
{
    #region Fields

    static int _newActionId = 0;
    static List<IPhoneNumber> _phoneNumbers = null;
    static List<ActionModel> _actionsToSave = new List<ActionModel>(),
        _actionsToRemove = new List<ActionModel>();

    #endregion

    #region Properties
    public static int NewActionId
    {
        get { return _newActionId; }
        set { _newActionId = value; }
    }
    /// <summary>
    /// The lists are created lazily, so assigning null just resets them and the next get returns a
    /// new empty list.
    /// </summary>
    public static List<IPhoneNumber> PhoneNumbers
    {
        get
        {
            if (_phoneNumbers == null)
                _phoneNumbers = new List<IPhoneNumber>();
            return _phoneNumbers;
        }
        set { _phoneNumbers = value; }
    }
    public static List<ActionModel> ActionsToSave
    {
        set { _actionsToSave = value; }
        get
        {
            if (_actionsToSave == null)
                _actionsToSave = new List<ActionModel>();
            return _actionsToSave;
        }
    }
    public static List<ActionModel> ActionsToRemove
    {
        get
        {
            if (_actionsToRemove == null)
                _actionsToRemove = new List<ActionModel>();
            return _actionsToRemove;
        }
        set { _actionsToRemove = value; }
    }
    #endregion
}
