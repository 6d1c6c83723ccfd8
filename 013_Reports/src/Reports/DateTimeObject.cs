using System;

namespace Reports
{
    /// <summary>
    /// Holds a from/to pair of date and time values.
    /// </summary>
    public class DateTimeObject
    {
        public DateTime fromDateTime;
        public DateTime toDateTime;
    }
}
