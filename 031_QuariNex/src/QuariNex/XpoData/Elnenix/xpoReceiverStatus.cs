/*
 * Maps per-receiver status to the receiver_status table. Rows are keyed by a receiver number, and
 * the two timestamps are stored as PostgreSQL timestamp with time zone.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"receiver_status")]
	public partial class xpoReceiverStatus : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		/// <summary>
		/// Plain Key, so the value is not generated and must be set before the first save.
		/// </summary>
		[Key]
		public long receiverid
		{
			get { return GetPropertyValue<long>("receiverid"); }
			set { SetPropertyValue<long>("receiverid", value); }
		}

		public string password
		{
			get { return GetPropertyValue<string>("password"); }
			set { SetPropertyValue<string>("password", value); }
		}

		/// <summary>
		/// Non-nullable, so a timestamp that was never assigned reads DateTime.MinValue rather than
		/// null.
		/// </summary>
		[DbType("timestamp with time zone")]
		public DateTime lastevent
		{
			get { return GetPropertyValue<DateTime>("lastevent"); }
			set { SetPropertyValue<DateTime>("lastevent", value); }
		}

		[DbType("timestamp with time zone")]
		public DateTime lastactive
		{
			get { return GetPropertyValue<DateTime>("lastactive"); }
			set { SetPropertyValue<DateTime>("lastactive", value); }
		}

	}

}
