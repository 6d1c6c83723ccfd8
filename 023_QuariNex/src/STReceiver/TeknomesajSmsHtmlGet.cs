namespace STReceiver
{
    public partial class TeknomesajSmsHtmlGet : SmsHtml
    {
        // the gateway's address comes with the parameters ("url")
        public TeknomesajSmsHtmlGet() : base("{url}?user={user}&pass={password}&numbers={destination}&message={message}&unicode={unicode}")
        {
        }

        public override bool SendSms(string message, string destination)
        {
            string response = GetResponse(message, destination);
            return response != null && response.StartsWith("OK");
        }
    }
}
