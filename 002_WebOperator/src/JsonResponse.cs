public partial class JsonValue
{
    string _name = null;
    object _value = null;

    public string name
    {
        get { return _name; }
        set { _name = value; }
    }
    public object value
    {
        get { return _value; }
        set { _value = value; }
    }
}
/// <summary>
/// Both constructors mark success, and only subclasses can change isSuccess or value afterwards,
/// since those setters are protected.
/// </summary>
public class DefaultJsonResponse
{
    bool _isSuccess = false;
    object _value = null;

    public bool isSuccess
    {
        get { return _isSuccess; }
        protected set { _isSuccess = value; }
    }
    public object value
    {
        get { return _value; }
        protected set { _value = value; }
    }

    public DefaultJsonResponse()
    {
        _isSuccess = true;
    }
    public DefaultJsonResponse(object value)
    {
        _isSuccess = true;
        _value = value;
    }
}
/// <summary>
/// Failure reply: isSuccess is always false, and message stays null when the one-argument
/// constructor is used.
/// </summary>
public class ExceptionResponse : DefaultJsonResponse
{
    bool _isRedirect = false;
    string _message = null;

    public bool isRedirect
    {
        get { return _isRedirect; }
        private set { _isRedirect = value; }
    }
    public string message
    {
        get { return _message; }
        private set { _message = value; }
    }
    public readonly string url = null;

    public ExceptionResponse(bool isRedirect)
    {
        base.isSuccess = false;
        this.isRedirect = isRedirect;
        if (isRedirect)
        {
            // Only a redirecting response gets a url, built from the application's virtual path
            // and the login URL resource; otherwise url stays null.
            url = SysEnvironment.Current.PathApplicationVirtual.RemSuffix("/") + SysResources.LoginURL;
        }
    }
    /// <summary>
    /// Chains to the other constructor first, so the success flag, redirect flag and url are all
    /// set before the message.
    /// </summary>
    public ExceptionResponse(bool isRedirect, string message)
        : this(isRedirect)
    {
        this.message = message;
    }
}
