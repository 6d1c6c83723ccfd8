/*
 * The monitoring server's protocol pieces that ScheduledDetections names and no file holds: a
 * received event (its time and frame), the frame's kind and the function codes of the frames
 * handed to the server.
 */
using System;
using CyteTix.Envs;

namespace CyteTix.Protocol
{
    public enum EventFormat
    {
        Manual
    }

    public static class ProtocolFunction
    {
        public const string FunctionNewEvents = "NE";
        public const string FunctionClosedEvents = "CE";
        public const string FunctionEndChar = "$";
    }

    /// <summary>
    /// What the event reports: account number, partition, code, user and the code's alarm state.
    /// </summary>
    public class ProtocolFrame
    {
        public ProtocolFrame(EventFormat format)
        {
            Format = format;
        }

        public EventFormat Format { get; }
        public long Account { get; set; }
        public long LogicalPartition { get; set; }
        public string InformationCode { get; set; }
        public long LogicalUser { get; set; }
        public AlarmState ReportedAlarmState { get; set; }
    }

    public class ProtocolReceivedEventArgs : EventArgs
    {
        public string Datetime { get; set; }
        public DateTime Timestamp { get; set; }
        public ProtocolFrame Frame { get; set; }
    }
}
