/*
 * Carries a from and a to DateTime, exposed both as public fields and through DateFrom and DateTo.
 */
using System;

namespace Reports
{
    public class DateTimeObject
    {
        public DateTime fromDateTime;
        public DateTime toDateTime;

        public DateTime DateFrom { get { return fromDateTime; } set { fromDateTime = value; } }
        public DateTime DateTo { get { return toDateTime; } set { toDateTime = value; } }
    }
}
