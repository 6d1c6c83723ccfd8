/*
 * Declares an XPLiteObject over the partitionstatusview relation, but every property here is
 * read-only and returns a fixed value (0, null, true or the default DateTime) instead of reading
 * the mapped record. Callers therefore get the same result for every instance.
 * PartitionStatusViewKey is an empty struct with no members.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace QuariNex.XpoData.Elnenix
{
	[Persistent(@"partitionstatusview")]
	public partial class xpoPartitionStatusView : XPLiteObject
	{
		#region test
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
		#endregion test
        object bcl(object c) { return null; }
		public int  partitionnumber
		{
            get { return 0; }
		}

		public string  partitionname
		{
            get { return null; }
		}

		public string  address
		{
            get { return null; }
		}

		public string  postalcode
		{
            get { return null; }
		}

		/// <summary>
		/// This and the other reference properties always return null, so callers must handle a
		/// missing object.
		/// </summary>
		public xpoAccount  Account
		{
            get { return null; }
		}

		public string  gps
		{
            get { return null; }
		}

		/// <summary>
		/// Both boolean flags always return true, whatever the partition.
		/// </summary>
		public bool  armed
		{
            get { return true; }
		}

		public long redirectionaccount
		{
            get { return 0; }
		}

		public bool redirectionsave
		{
            get { return true; }
		}

		/// <summary>
		/// Returns DateTime.MinValue for every instance.
		/// </summary>
		public DateTime schedulednoteexpiry
		{
            get { return default(DateTime); }
		}

		public string  schedulednote
		{
            get { return null; }
		}

		public string  partitionnotes
		{
            get { return null; }
		}

		public xpoPartitionInstallation  PartitionInstallation
		{
            get { return null; }
		}

		public xpoAccountGroup  AccountGroup
		{
            get { return null; }
		}

		public string  phonenumbernotes
		{
            get { return null; }
		}

		public string  phonenumber
		{
            get { return null; }
		}

		public string  extension
		{
            get { return null; }
		}

	}

	public struct PartitionStatusViewKey
	{
	}

}
