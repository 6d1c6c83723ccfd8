using QuariNex.Commands;
using QuariNex.Commands.Alarms;

namespace STReceiver
{
    public class Parser
    {        
        public static tParseResult ParseAlarm(string alarmEvent, GeneralSettings settings, string TCPendpoint, ref string eventids)
        {
            return default(tParseResult);
        }

        public static tParseResult ParseAlarm(string alarmEvent, GeneralSettings settings, ref string eventids)
        {            
            return default(tParseResult);           
        }
    }
}
