/*
 * Date helpers: snap a date to the start of its week, drop the time of day, and format a nullable
 * date.
 */
using System;

public static class DateTimeExtensions
{
    public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
    {
        int diff = dt.DayOfWeek - startOfWeek;
        // Example: a Sunday with a Monday week start gives -1, which wraps to 6, so the date moves
        // six days back.
        if (diff < 0)
            diff += 7;

        return dt.AddDays(-1 * diff).Date;
    }
    public static DateTime RemoveTime(this DateTime dt)
    {
        return new DateTime(dt.Year, dt.Month, dt.Day);
    }
    public static string ToString(this DateTime? dt, string dateFormat)
    {
        return dt.HasValue ? dt.Value.ToString(dateFormat) : "";
    }
}
