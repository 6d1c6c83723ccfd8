/*
 * Declares managed wrappers for two COM classes so that .NET code can create and call them. Every
 * method is an extern InternalCall stub whose body the runtime supplies by forwarding the call to
 * the COM object, and string parameters and results are marshalled as BSTRs. CConfigClass covers
 * indexed device and codec lookups, codec ordering, loading and storing configuration, a list of
 * ExSipAccount entries with a default index, and a list of remote video window handles.
 * CSubscriptionsClass starts and ends subscriptions: each Subscribe method returns an int, and
 * each UnSubscribe method takes an int subscriptionId.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SIPVoipSDK
{
	/// <summary>
	/// ComImport with this Guid makes `new CConfigClass()` create the COM class with that CLSID,
	/// and FCanCreate marks it as creatable. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach the members through the implemented interfaces.
	/// </summary>
	[ComImport]
	[Guid("1c80cd16-c949-44ae-91a5-73854630b78a")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CConfigClass : IConfig, CConfig
	{
		/// <summary>
		/// The get_ prefix with an int Index is the COM form for an indexed property getter. Each
		/// DispId must match the id in the COM type library, or late-bound calls reach a different
		/// member.
		/// </summary>
		[DispId(207)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_RecordDevice([In] int Index);

		[DispId(229)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_CodecName([In] int Index);

		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_CodecSelected([In] int Index);

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCodecOrder([In] [MarshalAs(UnmanagedType.BStr)] string CodecsListAsStr, [In] int SelectedCount);

		/// <summary>
		/// Load returns an int result from the COM side, while Store returns nothing.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Load([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

		[DispId(243)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_NetworkInterface([In] int Index);

		[DispId(257)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_VideoDevice([In] int Index);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ExSipAccount_Count();

		/// <summary>
		/// All of the account's fields come back through out parameters, and the marshaller turns
		/// the returned BSTRs into managed strings. Expire and bEnable are plain ints rather than
		/// bool.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExSipAccount_Get([In] int ExAccountIdx, [MarshalAs(UnmanagedType.BStr)] out string Domain, [MarshalAs(UnmanagedType.BStr)] out string User, [MarshalAs(UnmanagedType.BStr)] out string Pass, [MarshalAs(UnmanagedType.BStr)] out string AuthId, [MarshalAs(UnmanagedType.BStr)] out string DisplName, out int Expire, out int bEnable);

		/// <summary>
		/// Unlike ExSipAccount_Set, Add takes a bDefault flag. For an existing entry, the default
		/// is changed through ExSipAccount_SetDefaultIdx.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExSipAccount_Add([In] [MarshalAs(UnmanagedType.BStr)] string Domain, [In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string Pass, [In] [MarshalAs(UnmanagedType.BStr)] string AuthId, [In] [MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable, [In] int bDefault);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExSipAccount_ResetAll();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ExSipAccount_GetDefaultIdx();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExSipAccount_SetDefaultIdx([In] int ExAccountIdx);

		/// <summary>
		/// These mirror Load and Store but take or return the configuration as a BSTR instead of a
		/// file name.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int LoadFromStr([In] [MarshalAs(UnmanagedType.BStr)] string str);

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string StoreAsStr();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExSipAccount_Set([In] int ExAccountIdx, [In] [MarshalAs(UnmanagedType.BStr)] string Domain, [In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string Pass, [In] [MarshalAs(UnmanagedType.BStr)] string AuthId, [In] [MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable);

		[DispId(281)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_ExSipAccountStr([In] int ExAccountIdx);

		/// <summary>
		/// The handle is passed by reference here rather than returned, so the caller must supply
		/// an int variable. Window handles travel as 32-bit ints throughout this group.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteVideoWindow_Get([In] int wndIdx, [In] ref int hVideoWnd);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteVideoWindow_Set([In] int wndIdx, [In] int hVideoWnd);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteVideoWindow_Add([In] int hVideoWnd);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteVideoWindow_ResetAll();

		/// <summary>
		/// The count is passed back through a ref int instead of a return value.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoteVideoWindow_Count([In] ref int pVal);
	}

	/// <summary>
	/// Uses the same ComImport pattern as CConfigClass, with its own CLSID.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("b2b9e376-45c6-4623-8cf9-b0fdedcfc21b")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CSubscriptionsClass : ISubscriptions, CSubscriptions
	{
		/// <summary>
		/// The int returned here is the value the UnSubscribe methods take as subscriptionId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int SubscribeBLF([In] [MarshalAs(UnmanagedType.BStr)] string sipUri);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SubscribePresence([In] [MarshalAs(UnmanagedType.BStr)] string sipUri);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnSubscribeBLF([In] int subscriptionId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void UnSubscribePresence([In] int subscriptionId);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SubscribeMessageSummary();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void UnSubscribeMessageSummary([In] int subscriptionId);

		/// <summary>
		/// Notify, NotifyBLF, Accept and Reject take no arguments, so any target they act on is
		/// held by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Notify();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyBLF();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyPresence([In] int open, [In] [MarshalAs(UnmanagedType.BStr)] string status);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Accept();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Reject();

		/// <summary>
		/// The @ prefix lets the C# keyword event serve as the parameter name, so named-argument
		/// binding still uses "event".
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SubscribeCustomEvent([In] [MarshalAs(UnmanagedType.BStr)] string @event, [MarshalAs(UnmanagedType.BStr), In] string sipUri);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void UnSubscribeCustomEvent([In] int subscriptionId);
	}
}
