using System.Collections;
using System.Text.RegularExpressions;

namespace STReceiver
{
    public class TLC
    {
        // The forwarder's "/"-framed lines: an open, close or similar event ends in
        // "/NANAK/*<type><code> <source>J##"; a line without one is its link test.
        private static readonly Regex TlcEvent = new Regex(@"/NANAK/\*(?<type>[1-5])(?<code>(?:OP|CL|LF|SH|OF)\S*) (?<source>.*)J##$");

        // Parse - the code and the source of the event; an empty list for a link test; null when the
        // line is not of this kind
        public static ArrayList Parse(string alarm)
        {
            Match match = TlcEvent.Match(alarm);
            if(match.Success)
                return new ArrayList { match.Groups["code"].Value, match.Groups["source"].Value };

            if(alarm.StartsWith("/NANAK/") || alarm.StartsWith("/HSFSJ/"))
                return new ArrayList();

            return null;
        }
    }
}
