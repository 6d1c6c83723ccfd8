/*
 * Stores one chat message as a single row in guard_message. Sender and recipient are kept as bare
 * ids rather than object references. XPO therefore builds no association to users and does not
 * check that they exist.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_message")]
    public class xpoGuardChatMessage : XPLiteObject
    {
        public xpoGuardChatMessage(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        [Key(true)]
        public long messageid
        {
            get;set;
        }

        public long senderid
        {
            get;set;
        }

        public long recipientid
        {
            get;set;
        }

        public string message
        {
            get; set;
        }

        public DateTime date
        {
            get; set;
        }

        public byte status
        {
            get; set;
        }
    }
}
