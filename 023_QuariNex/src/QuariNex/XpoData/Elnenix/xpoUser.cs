/*
 * Maps the users table: each user belongs to a partition, may follow a schedule, and owns phone
 * numbers and push-notification alarm-code rows. Both collections are aggregated, so deleting a
 * user deletes those rows too. First and last names pass through the EncryptionDB value converter
 * on their way to and from the database, while the other fields are stored as given.
 */
using System;

using DevExpress.Xpo; 

namespace QuariNex.XpoData.Elnenix 
{ 
	[Persistent("users")] 
    
	public partial class xpoUser : XPCustomObject 
	{ 
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(AutoGenerate=true)] 
		public Int64 userid {get; set;} 

		/// <summary>
		/// Size(300) limits the stored column, which holds the converted value rather than the name
		/// as typed.
		/// </summary>
		[Size(300)] 
		[ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
		public String firstname { get; set;} 

		[ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
		[Size(300)] 
		public String lastname { get; set;} 

		[Association(@"UserReferencesPartition", typeof(xpoPartition))]
		[Persistent("partition_")] 
		public xpoPartition Partition { get; set;} 

		[Size(-1)]
		[Delayed(true)]
		public String notes {get; set;} 

		public string alarmcodes { get; set; }

		public string password { get; set; }

		public string keypadcode { get; set; }

		/// <summary>
		/// This is a non-nullable DateTime, so an unset holiday bound holds DateTime.MinValue.
		/// </summary>
		[DbType("timestamp with time zone")]
		public DateTime holidaystart { get; set; }

		[DbType("timestamp with time zone")]
		public DateTime holidayend { get; set; }

		public bool restricted { get; set; }

		[Association(@"xpoUserReferencesxpoSchedule")]
		[Persistent("scheduleid")]
		public xpoSchedule Schedule { get; set; }

		public bool shared { get; set; }

		public bool haskeys { get; set; }

		/// <summary>
		/// Keys of the alarm codes that CyteTix raises for this user's scheduled arming and disarming.
		/// </summary>
		public long CustomArming { get; set; }

		/// <summary>
		/// This is a plain long with no association, so the ORM does not check that it refers to an
		/// existing row.
		/// </summary>
		public long CustomDisarming { get; set; }

        [Association(@"PhoneNumberReferencesUser", typeof(xpoUserPhoneNumber))]
        [Aggregated] 
		public XPCollection<xpoUserPhoneNumber> PhoneNumbers { 
			get { 
				return GetCollection<xpoUserPhoneNumber>("PhoneNumbers"); 
			} 
		} 

		[Association(@"xpoAlarmCodePushNotificationReferencesxpoUser")]
		[Aggregated]
		public XPCollection<xpoAlarmCodePushNotification> xpoAlarmCodePushNotifications
		{
			get { return GetCollection<xpoAlarmCodePushNotification>("xpoAlarmCodePushNotifications"); }
		} 
	} 
}
