/*
 * Maps the sms_queue table, one row per outgoing message with its destination, source numbers, try
 * count and sent flag. Optimistic locking is switched off, so concurrent saves of the same row are
 * not rejected and the last write stands.
 */
using DevExpress.Xpo;
using System;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("sms_queue")]
    [OptimisticLocking(false)]
    public class xpoSmsQueue : XPCustomObject
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(AutoGenerate = true)]
        public Int64 smsqueueid { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string message { get; set; }

        [Indexed(Name = "idx_smsqueue_sent")]
        public bool sent { get; set; }

        [DbType("timestamp with time zone")]
        public DateTime lastchange { get; set; }

        public string destinationnumber { get; set; }

        public string sourcenumbers { get; set; }

        /// <summary>
        /// A byte caps tries at 255, and incrementing past that wraps to 0 in unchecked code.
        /// </summary>
        public byte tries { get; set; }

        public Int64 takenby { get; set; }
    }
}
