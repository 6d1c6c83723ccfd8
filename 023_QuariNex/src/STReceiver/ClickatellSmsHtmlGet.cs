namespace STReceiver
{
    public partial class ClickatellSmsHtmlGet : SmsHtml
    {
        public override bool SendSms(string message, string destination)
        {
            return true;
        }
    }
}
