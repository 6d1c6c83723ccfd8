namespace STPhoneNumberManager.SIP
{
    /// <summary>
    /// State of one line of the virtual SIP phone.
    /// </summary>
    public class LineInfo
    {
    }
}
