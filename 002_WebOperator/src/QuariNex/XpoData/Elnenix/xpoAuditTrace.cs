/*
 * Maps each audit entry to a row of the audittrace table through XPO, with indexes on the time and
 * operator number for lookups by either.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("audittrace")]
    public class xpoAuditTrace : XPLiteObject
    {

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        [Key(true)]
        public Int64 auditid { get; set; }

        [DbType("timestamp with time zone")]
        [Indexed(Name = "idx_audittrace_audittime")]
        public DateTime audittime { get; set; }

        public byte application { get; set; }

        [Size(40)]
        public String ip { get; set; }

        [Indexed(Name = "idx_audittrace_operatornumber")]
        public Int64 operatornumber { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public String operatorname { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public String information { get; set; }



    }
}
