namespace STReceiver
{
    public partial class TirupatiSmsHtmlGet : SmsHtml
    {
        public override bool SendSms(string message, string destination)
        {
            return true;
        }
    }
}
