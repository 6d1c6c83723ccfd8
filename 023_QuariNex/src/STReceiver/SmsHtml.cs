using System;
using System.Collections.Generic;

namespace STReceiver
{
    public abstract class SmsHtml : SmsBase
    {
        protected readonly string httpApiUrl;
        protected readonly string httpVerificationApiUrl;
        protected List<KeyValuePair<string, string>> parameterList = new List<KeyValuePair<string, string>>();

        protected SmsHtml(string url)
        {
            httpApiUrl = url;
            httpVerificationApiUrl = string.Empty;
        }

        protected internal void AddParameters(List<KeyValuePair<string, string>> parameters)
        {
            foreach (KeyValuePair<string, string> kv in parameters)
            {
                parameterList.Add(kv);
            }
        }

        protected SmsHtml(string url, string verificationUrl)
        {
            httpApiUrl = url;
            httpVerificationApiUrl = verificationUrl;
        }

        public abstract bool SendSms(string message, string destination);

        // GetResponse - calls the API URL with the parameters, the destination and the message filled in
        protected string GetResponse(string message, string destination)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>(parameterList)
            {
                new KeyValuePair<string, string>("destination", Uri.EscapeDataString(destination ?? "")),
                new KeyValuePair<string, string>("message", Uri.EscapeDataString(message ?? "")),
                new KeyValuePair<string, string>("unicode", GetMessageEncoding(message ?? "") == SmsEncoding.UNICODE ? "1" : "0")
            };
            return HttpGetResponse.GetResponse(HttpGetFormatter.FormatUrl(httpApiUrl, values));
        }
    }
}
