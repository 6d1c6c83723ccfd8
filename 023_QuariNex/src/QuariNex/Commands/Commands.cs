using System;
using System.Text;

namespace QuariNex.Commands
{
    // tParseResult - what the parser made of a receiver line
    public enum tParseResult
    {
        ParseError,     // malformed: refused, nothing stored
        Alarm,          // an event was stored
        Heartbeat       // a link test: acknowledged, nothing stored
    }

    // tSMS - one outgoing message and whether the gateway took it
    public struct tSMS
    {
        public string destination;
        public string message;
        public bool sent;
    }

    // Event - an alarm that did not come as a receiver line (e.g. by e-mail)
    public class Event
    {
        public string account;
        public string partition;
        public string zone;
        public string code;
        public string description;
        public DateTime time;
    }

    // ASoIPPacket - one receiver line as it came over the socket
    public class ASoIPPacket
    {
        public ASoIPPacket(byte[] data)
        {
            Data = Encoding.ASCII.GetString(data);
        }

        public string Data { get; private set; }
    }
}

namespace QuariNex.Commands.Alarms
{
    internal static class NamespaceMarker { }
}

namespace QuariNex.Commands.Maintenance
{
    internal static class NamespaceMarker { }
}

namespace QuariNex.Commands.Sockets
{
    internal static class NamespaceMarker { }
}

namespace QuariNex.XpoData.Configuration
{
    internal static class NamespaceMarker { }
}
