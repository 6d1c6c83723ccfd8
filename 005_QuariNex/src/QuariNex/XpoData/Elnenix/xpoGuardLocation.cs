/*
 * Records one position sample of a guard: a time stamp with time zone, plus longitude and latitude
 * as doubles, tied to the guard through the guardid column. The samples form
 * xpoGuard.xpoGuardLocations through a shared association name, and they stay when the guard is
 * deleted.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
    [Persistent("guard_locations")]
    public class xpoGuardLocation : XPLiteObject
    {
        public xpoGuardLocation(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        
        [Key(true)]
        public long locationid
        {
            get; set;
        }
        [DbType("timestamp with time zone")]
        public DateTime time
        {
            get; set;
        }

        [Persistent("guardid")]
        [Association("xpoGuardLocationReferencesxpoGuard")]
        public xpoGuard Guard
        {
            get; set;
        }

        public double longitude
        {
            get; set;
        }

        public double latitude
        {
            get; set;
        }

    }
}
