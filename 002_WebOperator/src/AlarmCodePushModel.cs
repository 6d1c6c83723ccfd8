/*
 * Holds one push-notification link between an alarm code and a user. GetData copies both
 * references and the user's first name, last name, id and password. Equals compares instances
 * field by field.
 */
using QuariNex.XpoData.Elnenix;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

public class AlarmCodePushModel : _BaseModel<xpoAlarmCodePushNotification>
{

    xpoAlarmCode _alarmCode;
    xpoUser _user;
    string _firstname;
    string _lastname;
    long _userId;
    string _password;

    public xpoAlarmCode AlarmCode
    {
        get { return _alarmCode; }
        set { _alarmCode = value; }
    }

    public xpoUser User
    {
        get { return _user; }
        set { _user = value; }
    }

    public string firstname
    {
        get { return _firstname; }
        set { _firstname = value; }
    }
    public string lastname
    {
        get { return _lastname; }
        set { _lastname = value; }
    }
    public long userId
    {
        get { return _userId; }
        set { _userId = value; }
    }
    public string password
    {
        get { return _password; }
        set { _password = value; }
    }

    /// <summary>
    /// Expects model.User to be set; a null User throws NullReferenceException when the first name
    /// is read.
    /// </summary>
    public override void GetData(xpoAlarmCodePushNotification model)
    {
        _alarmCode = model.AlarmCode;
        _user = model.User;
        _firstname = model.User.firstname;
        _lastname = model.User.lastname;
        _userId = model.User.userid;
        _password = model.User.password;
    }

    /// <summary>
    /// Returns false for null or a non-AlarmCodePushModel, while subclasses pass the type check.
    /// The name and password strings compare by value; the two entity references and the id compare
    /// with ==.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (!(obj is AlarmCodePushModel))
        {
            return false;
        }

        AlarmCodePushModel model = (AlarmCodePushModel)obj;

        return (model.firstname == _firstname) &&
            (model.lastname == _lastname) &&
            (model.AlarmCode == _alarmCode) &&
            (model.User == _user) &&
            (model.userId == _userId) &&
            (model.password == _password);
    }
}
