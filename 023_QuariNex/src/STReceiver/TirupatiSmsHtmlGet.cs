namespace STReceiver
{
    public partial class TirupatiSmsHtmlGet : SmsHtml
    {
        // the gateway's address comes with the parameters ("url")
        public TirupatiSmsHtmlGet() : base("{url}?username={user}&password={password}&to={destination}&message={message}&unicode={unicode}")
        {
        }

        public override bool SendSms(string message, string destination)
        {
            string response = GetResponse(message, destination);
            return response != null && response.StartsWith("OK");
        }
    }
}
