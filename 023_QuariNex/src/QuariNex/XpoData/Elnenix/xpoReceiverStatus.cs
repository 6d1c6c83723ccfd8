/*
 * Maps a receiver's row in receiver_status, holding a password string and the times of its last
 * event and last activity, both stored with time zone. receiverid is not generated and must be set
 * before saving.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Cryptography;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("receiver_status")]
    public class xpoReceiverStatus : XPCustomObject
    {
        // Public Properties
        [Key]
        public long receiverid { get; set; }
        public string password { get; set; }
        [DbType("timestamp with time zone")]
        public DateTime lastevent { get; set; }
        [DbType("timestamp with time zone")]
        public DateTime lastactive { get; set; }

        // Constructor
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
