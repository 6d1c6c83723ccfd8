/*
 * Maps a row of account_emails to an XPO object: one email address belonging to an account, with
 * notes and sendreport and shared flags, owning its alarm code email rows.
 */
using DevExpress.Xpo;
using QuariNex.XpoData.ORMDataModelCode;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("account_emails")]
    public class xpoAccountEmail : XPCustomObject
    {
        #region Constructors

        public override void AfterConstruction()
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Key(true) makes XPO generate the id when the object is first saved.
        /// </summary>
        [Key(true)]
        public long accountemailid { get; set; }

        /// <summary>
        /// Stored in the accountnumber column and paired with xpoAccount.xpoAccountEmails through
        /// the shared association name.
        /// </summary>
        [Persistent("accountnumber")]
        [Association("xpoAccountEmailReferencesxpoAccount")]
        public xpoAccount Account { get; set; }

        [Size(-1)]
        public string notes { get; set; }

        [Size(300)]
        [ValueConverter(typeof(EncryptionDB))]
        public string email { get; set; }

        public bool sendreport { get; set; }

        public bool shared { get; set; }

        #endregion

        #region OTM MEMBERS

        [Association("xpoAlarmCodeEmailReferencesxpoAccountEmail")]
        [Aggregated]
        public XPCollection<xpoAlarmCodeEmail> xpoAlarmCodeEmails { get; }
        #endregion

    }
}
