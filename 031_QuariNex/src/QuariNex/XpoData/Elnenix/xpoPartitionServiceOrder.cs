/*
 * Maps one service order of a partition to the partition_serviceorders table through XPO. Each
 * property read or write goes through the session's tracked property store and is saved when the
 * owning unit of work commits. The order points to its partition and optionally to a service order
 * template, and it owns a collection of parts that are deleted together with it. The two
 * byte-array columns are delayed, so loading a list of orders does not pull file contents or RTF
 * bytes until a caller touches those properties. Nothing here sets defaults, so unassigned
 * DateTime fields hold DateTime.MinValue.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"partition_serviceorders")]
	public partial class xpoPartitionServiceOrder : XPCustomObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
		/// <summary>
		/// Key(true) lets the database generate this value on first save, so a new order holds 0
		/// here until it is committed.
		/// </summary>
		[Key(true)]
		public long serviceorderid
		{
			get { return GetPropertyValue<long>("serviceorderid"); }
			set { SetPropertyValue<long>("serviceorderid", value); }
		}

		/// <summary>
		/// The reference is stored in column partition_. The association name must match the one on
		/// xpoPartition's collection side for XPO to pair the two ends.
		/// </summary>
		[Association("xpoPartitionServiceOrderReferencesxpoPartition"), Persistent("partition_")]
		public xpoPartition Partition
		{
			get { return GetPropertyValue<xpoPartition>("Partition"); }
			set { SetPropertyValue<xpoPartition>("Partition", value); }
		}

		/// <summary>
		/// Without a Size attribute, XPO maps this string to its default length of 100 characters,
		/// unlike the Size(-1) columns, which are unlimited.
		/// </summary>
		public string name
		{
			get { return GetPropertyValue<string>("name"); }
			set { SetPropertyValue<string>("name", value); }
		}

		[Size(-1)]
		public string codedescription
		{
			get { return GetPropertyValue<string>("codedescription"); }
			set { SetPropertyValue<string>("codedescription", value); }
		}

		[Size(-1)]
		public string notes
		{
			get { return GetPropertyValue<string>("notes"); }
			set { SetPropertyValue<string>("notes", value); }
		}

		public string filename
		{
			get { return GetPropertyValue<string>("filename"); }
			set { SetPropertyValue<string>("filename", value); }
		}

		/// <summary>
		/// Delayed(true) keeps these bytes out of the initial select. The first get loads them with
		/// a separate query, so reading this on many orders issues one query per order.
		/// </summary>
		[Delayed(true)]
		public byte[] data
		{
			get { return GetDelayedPropertyValue<byte[]>("data"); }
			set { SetDelayedPropertyValue<byte[]>("data", value); }
		}

		public byte status
		{
			get { return GetPropertyValue<byte>("status"); }
			set { SetPropertyValue<byte>("status", value); }
		}

		public DateTime createdtime
		{
			get { return GetPropertyValue<DateTime>("createdtime"); }
			set { SetPropertyValue<DateTime>("createdtime", value); }
		}

		public DateTime lastmodifiedtime
		{
			get { return GetPropertyValue<DateTime>("lastmodifiedtime"); }
			set { SetPropertyValue<DateTime>("lastmodifiedtime", value); }
		}

		public string technicianname
		{
			get { return GetPropertyValue<string>("technicianname"); }
			set { SetPropertyValue<string>("technicianname", value); }
		}

		public DateTime workstart
		{
			get { return GetPropertyValue<DateTime>("workstart"); }
			set { SetPropertyValue<DateTime>("workstart", value); }
		}

		public DateTime workend
		{
			get { return GetPropertyValue<DateTime>("workend"); }
			set { SetPropertyValue<DateTime>("workend", value); }
		}

		[Size(-1)]
		public string workperformed
		{
			get { return GetPropertyValue<string>("workperformed"); }
			set { SetPropertyValue<string>("workperformed", value); }
		}

		[Size(-1)]
		public string printableinfo
		{
			get { return GetPropertyValue<string>("printableinfo"); }
			set { SetPropertyValue<string>("printableinfo", value); }
		}

		public long operatornumber
		{
			get { return GetPropertyValue<long>("operatornumber"); }
			set { SetPropertyValue<long>("operatornumber", value); }
		}

		[Size(-1)]
		public string operatornotes
		{
			get { return GetPropertyValue<string>("operatornotes"); }
			set { SetPropertyValue<string>("operatornotes", value); }
		}

		[Delayed(true)]
		public byte[] printablertf
		{
			get { return GetDelayedPropertyValue<byte[]>("printablertf"); }
			set { SetDelayedPropertyValue<byte[]>("printablertf", value); }
		}

		public string code
		{
			get { return GetPropertyValue<string>("code"); }
			set { SetPropertyValue<string>("code", value); }
		}

		/// <summary>
		/// Size(10) limits the column to ten characters, so a longer value is rejected by
		/// PostgreSQL when the order is saved.
		/// </summary>
		[Size(10)]
		public string zone
		{
			get { return GetPropertyValue<string>("zone"); }
			set { SetPropertyValue<string>("zone", value); }
		}

		[Persistent("serviceordertemplateid"), Association("xpoPartitionServiceOrderReferencesxpoServiceOrderTemplate")]
		public xpoServiceOrderTemplate ServiceOrderTemplate
		{
			get { return GetPropertyValue<xpoServiceOrderTemplate>("ServiceOrderTemplate"); }
			set { SetPropertyValue<xpoServiceOrderTemplate>("ServiceOrderTemplate", value); }
		}

		/// <summary>
		/// Stored as an ordinary string column next to printablertf, so it can be read without
		/// loading the delayed RTF bytes.
		/// </summary>
		public string printablertfhash
		{
			get { return GetPropertyValue<string>("printablertfhash"); }
			set { SetPropertyValue<string>("printablertfhash", value); }
		}


		/// <summary>
		/// Aggregated makes the parts belong to this order, so deleting the order deletes them too.
		/// The property has no setter; parts are added through the collection itself.
		/// </summary>
		[Association("xpoServiceOrderPartReferencesxpoPartitionServiceOrder"), Aggregated]
		public XPCollection<xpoServiceOrderPart> xpoServiceOrderParts
		{
			get { return GetCollection<xpoServiceOrderPart>("xpoServiceOrderParts"); }
		}

	}

}
