/*
 * Holds application settings in the guard_settings table: a notification timeout, a refresh rate,
 * a panic phone number and two Google identifiers. The class keeps no link to a guard or user, and
 * nothing in it limits the table to one row.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_settings")]
    public class xpoGuardSetting : XPLiteObject
    {
        public xpoGuardSetting(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long settingid
        {
            get; set;
        }

        public int notificationtimeout
        {
            get; set;
        }

        public int refreshrate
        {
            get; set;
        }

        public string panicphonenumber
        {
            get; set;
        }
        public string googleapplicationid
        {
            get; set;
        }
        public string googlesenderid
        {
            get; set;
        }
    }

}
