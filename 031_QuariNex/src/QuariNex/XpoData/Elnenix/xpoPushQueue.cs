/*
 * Maps queued push notifications to the pushnotification_queue table. Each row holds one message,
 * the user it targets, an event number and the time of last change. Optimistic locking is switched
 * off, so two sessions that update the same row both succeed and the last commit wins.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"pushnotification_queue"), OptimisticLocking(false)]
	public partial class xpoPushQueue : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		[Key(true)]
		public long pushqueueid
		{
			get { return GetPropertyValue<long>("pushqueueid"); }
			set { SetPropertyValue<long>("pushqueueid", value); }
		}

		[Size(-1)]
		public string message
		{
			get { return GetPropertyValue<string>("message"); }
			set { SetPropertyValue<string>("message", value); }
		}

		public DateTime lastchange
		{
			get { return GetPropertyValue<DateTime>("lastchange"); }
			set { SetPropertyValue<DateTime>("lastchange", value); }
		}

		/// <summary>
		/// A non-unique index, so one user can have many queued rows, and lookups by user avoid a
		/// full table scan.
		/// </summary>
		[Indexed(Name = "idx_pushqueue_userid")]
		public long userid
		{
			get { return GetPropertyValue<long>("userid"); }
			set { SetPropertyValue<long>("userid", value); }
		}

		public long eventid
		{
			get { return GetPropertyValue<long>("eventid"); }
			set { SetPropertyValue<long>("eventid", value); }
		}

	}

}
