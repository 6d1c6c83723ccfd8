using System;
using System.Net;
using System.IO;

namespace STReceiver
{
    public static class HttpGetResponse
    {
        public static string GetResponse(string httpUrl)
        {
            string responseText = null;

            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.Create(httpUrl);

                // Increase the speed.
                httpRequest.Proxy = null;
                httpRequest.KeepAlive = false;

                httpRequest.Timeout = 3000;
                httpRequest.Credentials = CredentialCache.DefaultCredentials;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                using (StreamReader responseReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    responseText = responseReader.ReadToEnd();
                }


                httpResponse.Close();
            }
            catch (WebException ex)
            {
                return ex.Message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return responseText;
        }
    }
}
