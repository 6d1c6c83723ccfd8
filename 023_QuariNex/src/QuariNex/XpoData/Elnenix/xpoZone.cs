/*
 * Maps the zones table: each zone may reference a camera and two partitions. Of these, Partition
 * takes part in an association while Origin is a plain reference.
 */
using System;
using DevExpress.Xpo; 
using QuariNex.AppService; 
 

namespace QuariNex.XpoData.Elnenix 
{ 
	[Persistent("zones")] 
    
	public class xpoZone : XPCustomObject 
	{ 
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(AutoGenerate=true)] 
		public Int64 zoneid {get; set;} 

		[Size(-1)] 
		public String zone {get; set;} 

		public String description {get; set;} 

		[Association(@"xpoZonesReferencesxpoCamera", typeof(xpoCamera))]
		[Persistent("cameraid")] 
		public xpoCamera Camera { get; set;}

		public bool shared { get; set; }

		public bool active { get; set; }

		[Association(@"xpoZonesReferencesxpoPartition", typeof(xpoPartition))]
		[Persistent("partitionid")]
		public xpoPartition Partition { get; set; }

		/// <summary>
		/// Origin is stored in partition_ and has no Association, so it appears in no collection on
		/// xpoPartition and is set independently of Partition.
		/// </summary>
		[Persistent("partition_")]
		public xpoPartition Origin { get; set; }
	} 
}
