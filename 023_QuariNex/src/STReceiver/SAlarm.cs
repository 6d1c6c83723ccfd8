/*
 * Carries one received alarm, from Parser or from a mail, to EventsManager.AddEvent, which copies
 * most of its fields into a stored event.
 */
using System;
using QuariNex;

namespace STReceiver
{
    public struct SAlarm
    {
        public string partition;
        public string account;
        public string receiver;
        public string line;
        public string telephone;
        public string ip;
        public string zone;
        public string alarmcode;
        public string description;
        public short priority;
        public DateTime datetime;
        public int protocol;
        public XMLSerializableData xmldata;
    }
}
