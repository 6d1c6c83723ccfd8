namespace STReceiver
{
    public partial class TeknomesajSmsHtmlGet : SmsHtml
    {
        public override bool SendSms(string message, string destination)
        {
            return true;
        }
    }
}
