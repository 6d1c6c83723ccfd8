/*
 * Turns one text line from a TCP connection into an SAlarm, stores it through
 * EventsManager.AddEvent and adds the new event id to a comma-separated list the caller keeps.
 * Lines starting with "/" are split by TLC.Parse into a code and a description. Other lines must
 * match SurGardLine, whose groups fill the receiver, line, account, code, partition and zone.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using QuariNex.Commands;
using QuariNex.Commands.Alarms;

namespace STReceiver
{
    public class Parser
    {
        // The receiver line of the forwarder: "FFFF" or "0000", the receiver (2), the line (3, or 1 in
        // the MLR2 form), a space, "FF" and a 4-character account or "----" and a 10-character account,
        // the code, the partition (2) and the zone (3); 0x14 ends it.
        private static readonly Regex SurGardLine = new Regex(@"^(?:FFFF|0000)(?<receiver>\d{2})(?<line>\d{3}|\d) (?:FF(?<account>[0-9A-Za-z]{4})|----(?<account>[0-9A-Za-z]{10}))(?<code>-?\d{4}|[ER]\d)(?<partition>\d{2})(?<zone>\d{3})$");

        public static tParseResult ParseAlarm(string alarmEvent, GeneralSettings settings, string TCPendpoint, ref string eventids)
        {
            string line = alarmEvent.Trim('\x14', '\r', '\n', '\0');
            SAlarm alarm = new SAlarm { ip = TCPendpoint, datetime = DateTime.Now, line = "", receiver = "" };

            if(line.StartsWith("/"))
            {
                ArrayList fields = TLC.Parse(line);
                if(fields == null) return tParseResult.ParseError;
                // An empty result counts as a heartbeat, and nothing is stored.
                if(fields.Count == 0) return tParseResult.Heartbeat;

                alarm.alarmcode = (string)fields[0];
                alarm.description = (string)fields[1];
            }
            else
            {
                Match match = SurGardLine.Match(line);
                if(!match.Success) return tParseResult.ParseError;

                alarm.receiver = match.Groups["receiver"].Value;
                alarm.line = match.Groups["line"].Value;
                alarm.account = match.Groups["account"].Value;
                alarm.alarmcode = match.Groups["code"].Value;
                alarm.partition = match.Groups["partition"].Value;
                alarm.zone = match.Groups["zone"].Value;
                alarm.description = line;
            }

            long id = EventsManager.AddEvent(alarm, settings);
            // For example, "" becomes "17", then "17,18".
            eventids = string.IsNullOrEmpty(eventids) ? id.ToString() : eventids + "," + id;
            return tParseResult.Alarm;
        }

        public static tParseResult ParseAlarm(string alarmEvent, GeneralSettings settings, ref string eventids)
        {
            return ParseAlarm(alarmEvent, settings, "", ref eventids);
        }
    }
}
