using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Reports
{
    /// <summary>One row of a statistic: a name, the time counted for it and the hour it was taken.</summary>
    public class StatRow
    {
        public StatRow(string name, TimeSpan time, DateTime hour)
        {
            Name = name;
            Time = time;
            Hour = hour;
        }

        public string Name { get; private set; }
        public TimeSpan Time { get; private set; }
        public DateTime Hour { get; private set; }
    }

    /// <summary>What the operator statistics panel asked for, and the rows worked out for it.</summary>
    public class StatCriterias
    {
        public StatCriterias()
        {
            Rows = new List<StatRow>();
            DisplayTypeOptions = new string[0];
        }

        public string[] DisplayTypeOptions { get; set; }
        public string DisplayTimestampString { get; set; }
        public int GraphSelection { get; set; }
        public bool LoginsLogoutsSelected { get; set; }
        public bool PossessionSelected { get; set; }
        public bool DeniedCommands { get; set; }
        public bool CommitedCommands { get; set; }
        public List<StatRow> Rows { get; private set; }

        /// <summary>Clears the choices and the rows.</summary>
        public void ResetCriterias()
        {
            LoginsLogoutsSelected = PossessionSelected = DeniedCommands = CommitedCommands = false;
            Rows.Clear();
        }
    }

    /// <summary>A statistic's table with its kind and time range.</summary>
    public class StatDataObject
    {
        public tStats tStats;
        public DateTime dtFrom;
        public DateTime dtTo;
        public DataTable dtTable;
    }

    public static class StatSessionExtensions
    {
        private static readonly Dictionary<tGraphXDistribution, TimeSpan> buckets = new Dictionary<tGraphXDistribution, TimeSpan>
        {
            { tGraphXDistribution.MINUTE, TimeSpan.FromMinutes(1) },
            { tGraphXDistribution.TWOMINUTE, TimeSpan.FromMinutes(2) },
            { tGraphXDistribution.FIVEMINUTE, TimeSpan.FromMinutes(5) },
            { tGraphXDistribution.FIFTEENMINUTE, TimeSpan.FromMinutes(15) },
            { tGraphXDistribution.THIRTYMINUTE, TimeSpan.FromMinutes(30) },
            { tGraphXDistribution.HOUR, TimeSpan.FromHours(1) },
            { tGraphXDistribution.FOURHOUR, TimeSpan.FromHours(4) },
            { tGraphXDistribution.DAY, TimeSpan.FromDays(1) },
            { tGraphXDistribution.TWODAY, TimeSpan.FromDays(2) },
            { tGraphXDistribution.THREEDAY, TimeSpan.FromDays(3) },
            { tGraphXDistribution.WEEK, TimeSpan.FromDays(7) },
        };

        /// <summary>
        /// Counts the objects of the class that match the criteria, by their CreationTime, in
        /// buckets of the distribution's length from DateFrom up to DateTo: a table with the
        /// columns DateTime (the bucket's start) and Count. Binned leaves out empty buckets.
        /// </summary>
        public static DataTable GetObjectsGraphAndStat(this Session session, XPClassInfo classInfo, CriteriaOperator criteria,
            DateTimeObject range, tGraphXDistribution distribution, bool binned)
        {
            CriteriaOperator inRange = CriteriaOperator.Parse("CreationTime >= ? And CreationTime < ?", range.DateFrom, range.DateTo);
            List<DateTime> times = session.GetObjects(classInfo, CriteriaOperator.And(criteria, inRange), null, 0, 0, false)
                .Cast<object>().Select(o => (DateTime)classInfo.GetMember("CreationTime").GetValue(o)).ToList();

            DataTable table = new DataTable("Stats");
            table.Columns.Add("DateTime", typeof(DateTime));
            table.Columns.Add("Count", typeof(int));
            TimeSpan step = buckets[distribution];
            for (DateTime start = range.DateFrom; start < range.DateTo; start += step)
            {
                DateTime end = start + step;
                int count = times.Count(t => t >= start && t < end);
                if (count > 0 || !binned) table.Rows.Add(start, count);
            }
            return table;
        }
    }
}
