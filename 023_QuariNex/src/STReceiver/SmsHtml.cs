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

        protected void AddParameters(List<KeyValuePair<string, string>> parameters)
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
    }
}
