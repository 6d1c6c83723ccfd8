using System.Collections.Generic;
using System.Web;

/// <summary>
/// The pending action edits of the current user's session; they live there until something saves
/// or clears them.
/// </summary>
public class ActionHelper
{
    #region Fields

    // Kept in the request's session, so each user's edits are his own (the site runs one request of
    // a session at a time).
    static int _newActionId { get { return (int?)HttpContext.Current.Session["ActionHelper.NewActionId"] ?? 0; } set { HttpContext.Current.Session["ActionHelper.NewActionId"] = value; } }
    static List<IPhoneNumber> _phoneNumbers { get { return (List<IPhoneNumber>)HttpContext.Current.Session["ActionHelper.PhoneNumbers"]; } set { HttpContext.Current.Session["ActionHelper.PhoneNumbers"] = value; } }
    static List<ActionModel> _actionsToSave { get { return (List<ActionModel>)HttpContext.Current.Session["ActionHelper.ActionsToSave"]; } set { HttpContext.Current.Session["ActionHelper.ActionsToSave"] = value; } }
    static List<ActionModel> _actionsToRemove { get { return (List<ActionModel>)HttpContext.Current.Session["ActionHelper.ActionsToRemove"]; } set { HttpContext.Current.Session["ActionHelper.ActionsToRemove"] = value; } }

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
