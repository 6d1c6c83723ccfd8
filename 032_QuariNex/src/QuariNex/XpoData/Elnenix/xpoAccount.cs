/*
 * Maps a row of the accounts table to an XPO object holding the account's name, city link, disable
 * window and wam settings. It also owns the partition, email and group collections that refer back
 * to it.
 */
using System;
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>
    /// With optimistic locking off, XPO adds no lock field, so two sessions saving the same account
    /// raise no version conflict and the later save wins.
    /// </summary>
    [OptimisticLocking(false)]
    [Persistent("accounts")]
    public class xpoAccount : XPCustomObject
    {
        #region Constructors

        public override void AfterConstruction()
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Plain Key, without true, so XPO does not generate the number: it must be assigned and
        /// unique before saving.
        /// </summary>
        [Key]
        public long accountnumber { get; set; }

        /// <summary>
        /// EncryptionDB converts the value on its way to and from the column, so the 300 size
        /// bounds the converted text.
        /// </summary>
        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string accountname { get; set; }

        [Persistent("cityid")]
        [Association("AccountReferencesCity")]
        public xpoCity City { get; set; }

        public string firstname { get; set; }
        public string lastname { get; set; }

        public DateTime? disablestart { get; set; }
        public DateTime? disableend { get; set; }

        [Size(-1)]
        public string disablenotes { get; set; }

        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string wampassword { get; set; }

        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string wamemailaddress { get; set; }

        public bool wamactive { get; set; }

        #endregion

        #region OTM MEMBERS

        /// <summary>
        /// Aggregated ties each partition's life to its account, so deleting the account deletes
        /// its partitions too.
        /// </summary>
        [Association("PartitionReferencesAccount")]
        [Aggregated]
        public XPCollection<xpoPartition> Partitions { get; }

        [Association("xpoAccountEmailReferencesxpoAccount")]
        [Aggregated]
        public XPCollection<xpoAccountEmail> xpoAccountEmails { get; }

        [Association("xpoAccountGroupReferencesxpoAccount")]
        [Aggregated]
        public XPCollection<xpoAccountGroup> xpoAccountGroups { get; }

        #endregion

    }
}
