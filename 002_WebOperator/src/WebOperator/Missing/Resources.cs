// The site's own texts that no resource file holds, in their plainest form (English).
namespace WebOperator.Resources
{
	/// <summary>Field captions of the e-mail recipient form.</summary>
	public class LocalizedText
	{
		public static string NOTES { get { return "Notes"; } }
		public static string EMAIL { get { return "E-mail"; } }
		public static string SendEvent { get { return "Send events"; } }
		public static string SendServiceOrder { get { return "Send service orders"; } }
	}

	/// <summary>Captions of the time scales.</summary>
	public class Keys
	{
		public static string Time_Second { get { return "second"; } }
		public static string Time_Seconds { get { return "seconds"; } }
		public static string Time_Minute { get { return "minute"; } }
		public static string Time_Minutes { get { return "minutes"; } }
		public static string Time_Hour { get { return "hour"; } }
		public static string Time_Hours { get { return "hours"; } }
	}

	/// <summary>Messages of the zone screen.</summary>
	public class ResUtilityOp
	{
		public static string UA026 { get { return "Zone {0} could not be saved: {1}"; } }
		public static string UA027 { get { return "Zone {0} could not be deleted: {1}"; } }
		public static string UA028 { get { return "The zone was not found."; } }
	}
}
