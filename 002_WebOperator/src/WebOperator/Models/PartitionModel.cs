/*
 * Fills a view model from one partition record. After the base copy it sets the record and id,
 * then copies by reflection each writable, non-indexed property whose name and type match one on
 * the record, and last sets the test e-mail/SMS setting by cast and the account name and number
 * from the linked account.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Xp = DevExpress.Xpo;
using DevExpress.Xpo;
namespace WebOperator.Models
{
	public partial class PartitionModel:_BaseModel<QuariNex.XpoData.Elnenix.xpoPartition>
	{
		public QuariNex.XpoData.Elnenix.xpoPartition.Partition_KeysStruct Partition_Keys { get;set; }
		public string partitionkey { get; set; }
		public string accountname { get; set; }
		public int partitionnumber { get; set; }
		public long accountnumberid { get; set; }
		public string partitionname { get; set; }
		public string ownerfirstname { get; set; }
		public string ownerlastname { get; set; }
		public string address { get; set; }
		public string postalcode { get; set; }
		public bool popupnote { get; set; }
		public string notes { get; set; }
		public string gps { get; set; }
		public bool armed { get; set; }
		public string attachmenttext { get; set; }
		public string attachmentimgtext { get; set; }
		public DateTime? schedulednoteexpiry { get; set; }
		public string schedulednote { get; set; }
		/// <summary>
		/// Get-only, so the reflection copy skips it and it stays false.
		/// </summary>
		public bool disabled { get; }
		public bool testmode { get; }
		public DateTime? disablestart { get; set; }
		public DateTime? disableend { get; set; }
		public DateTime? accountdisablestart { get; set; }
		public DateTime? accountdisableend { get; set; }
		public string disablenotes { get; set; }
		public DateTime? teststart { get; set; }
		public string testnotes { get; set; }
		public uint testduration { get; set; }
		public tTestEmailSmsEnable testemailsmsenable { get; set; }
		public AccountModel associatedaccount { get; set; }
		public ScheduleModel armschedule { get; set; }
		public ScheduleModel disarmschedule { get; set; }
		public IEnumerable<PartitionAttachmentModel> files { get; set; }
		public IEnumerable<PartitionInstallationModel> installations { get; set; }
		public IEnumerable<PartitionPhoneNumberModel> phonenumbers { get; set; }
		public IEnumerable<UserModel> users { get; set; }
		public IEnumerable<CityModel> cities { get; set; }
		public QuariNex.XpoData.Elnenix.xpoAccount Account { get; set; }
		
		/// <summary>
		/// Copies every value the record holds under the model's name and type, the key, the test
		/// e-mail/SMS setting and the account's name and number.
		/// </summary>
		public override void GetData(QuariNex.XpoData.Elnenix.xpoPartition model)
		{
			base.GetData(model);
			Record = model;
			Id = model.partitionid;
			// The id as text, so an id of 42 gives "42".
			partitionkey = model.partitionid.ToString();
			foreach (var p in GetType().GetProperties())
			{
				// Looked up by the model property's exact name; a record without that name yields
				// null and the property is left as it was.
				var source = typeof(QuariNex.XpoData.Elnenix.xpoPartition).GetProperty(p.Name);
				// Types must match exactly, so a uint on one side and an int on the other is
				// skipped rather than converted; indexers are excluded because they need index
				// arguments.
				if (p.CanWrite && source != null && source.PropertyType == p.PropertyType && p.GetIndexParameters().Length == 0)
					p.SetValue(this, source.GetValue(model, null), null);
			}
			// Set after the loop so the cast value is the final one whether or not the loop copied
			// it.
			testemailsmsenable = (tTestEmailSmsEnable)model.testemailsmsenable;
			// With no linked account, both account fields keep whatever the loop or earlier state
			// gave them.
			if (model.Account != null)
			{
				accountname = model.Account.accountname;
				accountnumberid = model.Account.accountnumber;
			}
		}
	}
}
