using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// The columns of an account e-mail row that the web operator's AccountEmailRepository reads and
    /// the table did not hold: the linked account, out-target, device and vehicle by their ids, the
    /// address and the flags.
    /// </summary>
    public partial class xpoAccountEmail
    {
        public string Account_Email { get; set; }
        public string Account_Id { get; set; }
        public string Account_Name { get; set; }
        public string Account_Out_Target { get; set; }
        public string Out_Target_Name { get; set; }
        public string Addr_City { get; set; }
        public string Addr_Line1 { get; set; }
        public string Addr_Line2 { get; set; }
        public string Addr_Street { get; set; }
        public string Addr_Zip { get; set; }
        public string Device_Id { get; set; }
        public string Vehicle_Id { get; set; }
        [Size(-1)]
        public string Info { get; set; }
        public bool IsActive { get; set; }
        public bool IsModified { get; set; }
    }

    /// <summary>
    /// The number of accounts an operator may hold, read by the web operator's AccountRepository.
    /// </summary>
    public partial class xpoOperator
    {
        public int? MaxAccounts { get; set; }
    }
}

namespace QuariNex.XpoData.Elnenix
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The partition's daily-check flags that the web operator's disabling dates switch (two
    /// characters per check type, '1' on), kept in the partition's row and read as its support data.
    /// </summary>
    public partial class xpoPartition
    {
        [Size(16)]
        public string dailycheckstime { get; set; }

        [NonPersistent]
        public IEnumerable<xpoPartitionSupportData> SupportData { get { return new[] { new xpoPartitionSupportData(this) }; } }
    }

    public class xpoPartitionSupportData
    {
        readonly xpoPartition partition;
        public xpoPartitionSupportData(xpoPartition partition) { this.partition = partition; }

        public string DailyCheckStime
        {
            get { return (partition.dailycheckstime ?? string.Empty).PadRight(8, '0'); }
            set { partition.dailycheckstime = value; }
        }
    }

    /// <summary>The period and place of an installation, as the web operator's installations grid edits them.</summary>
    public partial class xpoPartitionInstallation
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Location { get; set; }
    }
}
