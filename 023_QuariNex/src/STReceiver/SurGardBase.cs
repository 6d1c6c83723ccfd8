/*
 * Base class offering one static helper. When 24-hour mode is set, ParseTime replaces the hour and
 * minute of datetime with the first four characters of alarm and keeps the date and seconds;
 * otherwise datetime is left untouched. Debug.Print traces entry, failure and exit.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace STReceiver
{
    public class SurGardBase
    {
        #region Methods

        #region Message Processing

        // Check time flag
        // Assume 24h - then AM and PM does not apply
        protected static void ParseTime(ref string alarm,GeneralSettings settings,ref DateTime datetime)
        {
            #region CALIBRATION/TEST CODE
            Debug.Print("{0}\t{1}\t{2}\tParseTime entered",DateTime.Now,Environment.TickCount,Thread.CurrentThread.GetHashCode());
            #endregion
            if(settings.timeformat24)
            {
                try
                {
                    if(alarm != "") // Hours
                    {
                        // For alarm 1430 the result is 14:30 on the same day with the old seconds.
                        // A shorter, null or non-numeric alarm, or an hour above 23, throws; the
                        // exception is caught below and datetime stays unchanged.
                        datetime = new DateTime(datetime.Year,datetime.Month,datetime.Day,Convert.ToInt32(alarm.Substring(0,2)),
                            Convert.ToInt32(alarm.Substring(2,2)),datetime.Second);
                    }
                }
                catch(Exception ex)
                {
                    #region CALIBRATION/TEST CODE
                    Debug.Print("{0}\tException parsing time: {1}",DateTime.Now,ex.ToString());
                    #endregion
                    // Ignore the time, just assume default
                }
                #region CALIBRATION/TEST CODE
                Debug.Print("{0}\t{1}\t{2}\tParseTime exiting: Event {3} at {4:yyyy-MM-dd HH:mm:ss}",DateTime.Now,Environment.TickCount,Thread.CurrentThread.GetHashCode(),alarm,datetime);
                #endregion
            }
        }

        #endregion

        #endregion
    }
}
