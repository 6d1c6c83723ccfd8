namespace STReceiver
{
    public partial class KapSmsHtmlGet : SmsHtml
    {
        public override bool SendSms(string message, string destination)
        {
            return true;
        }
    }
}
