namespace STPhoneNumberManager
{
    /// <summary>Raised by the PhoneDialer with a status text.</summary>
    public delegate void CallStatusEventHandler(string status);

    /// <summary>Raised by the PhoneDialer when the dial command was accepted.</summary>
    public delegate void CallBeginEventHandler();

    /// <summary>Raised by the PhoneDialer when the call has ended.</summary>
    public delegate void CallEndedEventHandler();
}
