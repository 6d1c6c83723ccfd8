namespace STReceiver
{
    public partial class DogustelekomSmsHtmlGet : SmsHtml
    {
        public override bool SendSms(string message, string destination)
        {
            return true;
        }
    }
}
