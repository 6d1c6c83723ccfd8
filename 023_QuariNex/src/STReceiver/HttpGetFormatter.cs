using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace STReceiver
{
    public static class HttpGetFormatter
    {
        public static string FormatUrl(string url, List<KeyValuePair<string, string>> parameterList)
        {
            foreach (KeyValuePair<string, string> kv in parameterList)
            {
                Regex re = new Regex(@"(?<=\{)[^}]*(?=\})", RegexOptions.None);
                foreach (Match match in re.Matches(url))
                {
                    if (match.Value == kv.Key)
                    {
                        try
                        {
                            url = url.Replace("{" + match.Value + "}", string.Format("{0}", kv.Value));
                            break;
                        }
                        catch (Exception)
                        {
                            url = url.Replace("{" + match.Value + "}", kv.Value);
                        }
                    }
                }

            }

            return url;
        }
    }
}
