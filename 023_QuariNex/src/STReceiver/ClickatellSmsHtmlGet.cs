namespace STReceiver
{
    public partial class ClickatellSmsHtmlGet : SmsHtml
    {
        // the gateway's address comes with the parameters ("url")
        public ClickatellSmsHtmlGet() : base("{url}?user={user}&password={password}&api_id={apiid}&to={destination}&text={message}&unicode={unicode}")
        {
        }

        public override bool SendSms(string message, string destination)
        {
            string response = GetResponse(message, destination);
            return response != null && response.StartsWith("ID:");
        }
    }
}
