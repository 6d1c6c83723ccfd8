/*
 * Maps a row of the actions table to an XPO object that ties an alarm code to a phone number. The
 * number can come from a city, partition or user phone entry, each held in its own foreign key
 * column, and listorder places the action among the others.
 */
using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("actions")]
    public class xpoAction : XPCustomObject
    {
        #region Constructors

        public override void AfterConstruction()
        {
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Key(true) lets XPO generate the id on first save.
        /// </summary>
        [Key(true)]
        public long actionid { get; set; }

        /// <summary>
        /// Each phone reference has its own column and association, so the three can be set
        /// independently.
        /// </summary>
        [Persistent("cphonenumberid")]
        [Association("xpoActionReferencesxpoCityPhoneNumber")]
        public xpoCityPhoneNumber CityPhoneNumber { get; set; }

        [Persistent("pphonenumberid")]
        [Association("xpoActionReferencesxpoPartitionPhoneNumber")]
        public xpoPartitionPhoneNumber PartitionPhoneNumber { get; set; }

        [Persistent("uphonenumberid")]
        [Association("xpoActionReferencesxpoUserPhoneNumber")]
        public xpoUserPhoneNumber UserPhoneNumber { get; set; }

        public int listorder { get; set; }

        [Persistent("alarmcodeid")]
        [Association("ActionReferencesxpoAlarmCode")]
        public xpoAlarmCode AlarmCode { get; set; }

        #endregion

    }
}
