using DevExpress.Xpo;

namespace QuariNex.XpoData.Elnenix
{
	// Persistent classes the web operator site reads and the shared model does not hold, with the
	// members the site reads.

	/// <summary>Installed version of a station; a later version points at the one it is based on.</summary>
	[Persistent("version")]
	public class xpoVersion : XPCustomObject
	{
		public xpoVersion(Session session) : base(session) { }
		long fId;
		[Key(true)]
		public long Id { get { return fId; } set { SetPropertyValue<long>(nameof(Id), ref fId, value); } }
		xpoVersion fBaseVersion;
		public xpoVersion BaseVersion { get { return fBaseVersion; } set { SetPropertyValue<xpoVersion>(nameof(BaseVersion), ref fBaseVersion, value); } }
		xpoStation fStation;
		public xpoStation Station { get { return fStation; } set { SetPropertyValue<xpoStation>(nameof(Station), ref fStation, value); } }
		string fFriendlyVersion;
		public string FriendlyVersion { get { return fFriendlyVersion; } set { SetPropertyValue<string>(nameof(FriendlyVersion), ref fFriendlyVersion, value); } }
	}

	/// <summary>The central station: its code (serial), web and main program versions and owner account.</summary>
	[Persistent("station")]
	public class xpoStation : XPCustomObject
	{
		public xpoStation(Session session) : base(session) { }
		long fId;
		[Key(true)]
		public long Id { get { return fId; } set { SetPropertyValue<long>(nameof(Id), ref fId, value); } }
		string fCode;
		public string Code { get { return fCode; } set { SetPropertyValue<string>(nameof(Code), ref fCode, value); } }
		xpoVersion fStationWeb;
		public xpoVersion StationWeb { get { return fStationWeb; } set { SetPropertyValue<xpoVersion>(nameof(StationWeb), ref fStationWeb, value); } }
		xpoVersion fMainPart;
		public xpoVersion MainPart { get { return fMainPart; } set { SetPropertyValue<xpoVersion>(nameof(MainPart), ref fMainPart, value); } }
		xpoAccount fAccount;
		public xpoAccount Account { get { return fAccount; } set { SetPropertyValue<xpoAccount>(nameof(Account), ref fAccount, value); } }
	}

	/// <summary>One instruction text of an alarm code.</summary>
	[Persistent("alarmcodeinstruction")]
	public class xpoAlarmCodeInstruction : XPLiteObject
	{
		public xpoAlarmCodeInstruction(Session session) : base(session) { }
		long finstructionid;
		[Key(true)]
		public long instructionid { get { return finstructionid; } set { SetPropertyValue<long>(nameof(instructionid), ref finstructionid, value); } }
		long falarmcode;
		public long alarmcode { get { return falarmcode; } set { SetPropertyValue<long>(nameof(alarmcode), ref falarmcode, value); } }
		string finstruction;
		public string instruction { get { return finstruction; } set { SetPropertyValue<string>(nameof(instruction), ref finstruction, value); } }
	}

	/// <summary>An operator's web session (key: the session id) and the group whose rights it holds.</summary>
	[Persistent("operatorsession")]
	public class xpoOperatorSession : XPCustomObject
	{
		public xpoOperatorSession(Session session) : base(session) { }
		string fOid;
		[Key, Size(64)]
		public string Oid { get { return fOid; } set { SetPropertyValue<string>(nameof(Oid), ref fOid, value); } }
		xpoOperator fOperator;
		public xpoOperator Operator { get { return fOperator; } set { SetPropertyValue<xpoOperator>(nameof(Operator), ref fOperator, value); } }
	}

	/// <summary>A right granted to an operator group.</summary>
	[Persistent("operatorgroupright")]
	public class xpoOperatorGroupRight : XPCustomObject
	{
		public xpoOperatorGroupRight(Session session) : base(session) { }
		long fOid;
		[Key(true)]
		public long Oid { get { return fOid; } set { SetPropertyValue<long>(nameof(Oid), ref fOid, value); } }
		xpoGroup fxpoGroup;
		public xpoGroup xpoGroup { get { return fxpoGroup; } set { SetPropertyValue<xpoGroup>(nameof(xpoGroup), ref fxpoGroup, value); } }
		long frightid;
		public long rightid { get { return frightid; } set { SetPropertyValue<long>(nameof(rightid), ref frightid, value); } }
	}
}
