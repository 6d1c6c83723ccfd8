namespace STReceiver
{
    public partial class DogustelekomSmsHtmlGet : SmsHtml
    {
        // the gateway's address comes with the parameters ("url")
        public DogustelekomSmsHtmlGet() : base("{url}?user={user}&password={password}&gsm={destination}&text={message}&unicode={unicode}")
        {
        }

        public override bool SendSms(string message, string destination)
        {
            string response = GetResponse(message, destination);
            return response != null && response.StartsWith("OK");
        }
    }
}
