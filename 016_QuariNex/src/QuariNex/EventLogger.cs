using System.Diagnostics;

namespace QuariNex
{
    /// <summary>
    /// Writes the program's entries to the system event log under the "Elnenix" source.
    /// </summary>
    public class EventLogger
    {
        private const string source = "Elnenix";

        public static void Log(string message, EventLogEntryType type)
        {
            EventLog.WriteEntry(source, message, type);
        }
    }
}
