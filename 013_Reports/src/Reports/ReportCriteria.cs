using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace Reports
{
    /// <summary>The criteria a filter panel's settings stand for.</summary>
    public static class ReportCriteria
    {
        /// <summary>
        /// Partitions (xpoPartition) of the given account and partition numbers (unless "all"); a
        /// typed number that is not a number matches no partition.
        /// </summary>
        public static CriteriaOperator ForAccounts(ReportSettings s)
        {
            List<CriteriaOperator> parts = new List<CriteriaOperator>();
            long number;
            if (!s.AllAccounts && !string.IsNullOrEmpty(s.AccountNumber))
                parts.Add(long.TryParse(s.AccountNumber, out number) ? CriteriaOperator.Parse("Account.accountnumber = ?", number) : new OperandValue(false));
            if (!s.AllPartitions && !string.IsNullOrEmpty(s.PartitionNumber))
                parts.Add(long.TryParse(s.PartitionNumber, out number) ? CriteriaOperator.Parse("partitionid = ?", number) : new OperandValue(false));
            if (!string.IsNullOrEmpty(s.Street))
                parts.Add(CriteriaOperator.Parse("Contains(address, ?)", s.Street));
            if (!string.IsNullOrEmpty(s.StartsWith))
                parts.Add(CriteriaOperator.Parse("StartsWith(postalcode, ?)", s.StartsWith));
            if (!string.IsNullOrEmpty(s.Contains))
                parts.Add(CriteriaOperator.Parse("Contains(postalcode, ?)", s.Contains));
            return CriteriaOperator.And(parts);
        }

        /// <summary>Manual events (xpoEvent) in the date range, of the given account and partition (unless "all").</summary>
        public static CriteriaOperator ForEvents(ReportSettings s)
        {
            List<CriteriaOperator> parts = new List<CriteriaOperator>
            {
                CriteriaOperator.Parse("type = ? And receptiontime >= ? And receptiontime <= ?", (byte)tEventType.MANUAL, s.DateFrom, s.DateTo)
            };
            if (!s.AllAccounts && !string.IsNullOrEmpty(s.AccountNumber))
                parts.Add(CriteriaOperator.Parse("matchedaccount = ?", s.AccountNumber));
            if (!s.AllPartitions && !string.IsNullOrEmpty(s.PartitionNumber))
                parts.Add(CriteriaOperator.Parse("matchedpartition = ?", s.PartitionNumber));
            return CriteriaOperator.And(parts);
        }
    }
}
