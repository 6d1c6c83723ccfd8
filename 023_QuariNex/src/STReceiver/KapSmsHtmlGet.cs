namespace STReceiver
{
    public partial class KapSmsHtmlGet : SmsHtml
    {
        // the gateway's address comes with the parameters ("url")
        public KapSmsHtmlGet() : base("{url}?username={user}&password={password}&to={destination}&text={message}&unicode={unicode}")
        {
        }

        public override bool SendSms(string message, string destination)
        {
            string response = GetResponse(message, destination);
            return response != null && response.StartsWith("OK");
        }
    }
}
