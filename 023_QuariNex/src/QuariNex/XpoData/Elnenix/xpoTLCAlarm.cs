/*
 * Maps the tlcalarm table on XPLiteObject, which keeps no optimistic-locking column and deletes
 * rows outright. Each alarm message is linked to one partition caller ID.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("tlcalarm")]
    [Indices("message")]
    public class xpoTLCAlarm : XPLiteObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 tlcalarmid { get; set; }

        
        /// <summary>
        /// The unique index spans message and tlccallerid, so message "A" may appear once per
        /// caller ID but under several different caller IDs.
        /// </summary>
        [Indexed("PartitionTLCCallerID", Name = "idx_tlcalarm_message_callerid", Unique = true)] 
        public string message { get; set; }

        public string code { get; set; }

        public string zone { get; set; }

        [Persistent("tlccallerid")]
        [Association(@"xpoTLCAlarmReferencesxpoPartitionTLCCallerID")]
        public xpoPartitionTLCCallerID PartitionTLCCallerID { get; set; }
    }
}
