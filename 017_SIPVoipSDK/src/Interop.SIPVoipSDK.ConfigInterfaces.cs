/*
 * Declares the managed side of a COM component's configuration and subscription objects, plus the
 * tone and transport enums and three event delegate types. Both interfaces are ComImport dual
 * interfaces, so no method here has a managed body: the runtime forwards each call to the COM
 * object, either through its vtable or by DispId, and turns BSTR arguments and results into .NET
 * strings. The configuration interface looks up devices, codecs and network interfaces by index,
 * saves and restores settings to a file or a string, and manages a list of extra SIP accounts and
 * remote video window handles. The subscription interface hands out integer ids that its
 * unsubscribe methods take back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SIPVoipSDK
{
    // ============ ENUMS ============
    public enum ToneType
    {
        /// <summary>
        /// Each value is a distinct bit (1, 2, 4, 8, 16), so values can be OR-ed together, for
        /// example eToneDtmf | eToneSIT = 5. Without a [Flags] attribute, ToString will not name
        /// such combinations.
        /// </summary>
        eToneDtmf = 1,
        eToneBaudot = 2,
        eToneSIT = 4,
        eToneMF = 8,
        eToneEnergy = 16
    }

    /// <summary>
    /// Numbering starts at 1, so default(TransportType), which is 0, matches no named member.
    /// </summary>
    public enum TransportType
    {
        eTransportUDP = 1,
        eTransportTCP = 2
    }

    // ============ INTERFACES ============
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("61E86A3E-6ED9-4B8E-88E0-DF9BEA33F54D")]
    public interface IConfig
    {
        /// <summary>
        /// The declaration order of members in a dual ComImport interface fixes their vtable slots.
        /// Reordering, inserting or removing a member shifts every later slot and breaks calls made
        /// through the vtable, even though the DispIds stay the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RecordDevice([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(229)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CodecName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(230)]
        int get_CodecSelected([In] int Index);

        /// <summary>
        /// The whole codec list is sent as one BSTR together with a separate count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void SetCodecOrder([In, MarshalAs(UnmanagedType.BStr)] string CodecsListAsStr, [In] int SelectedCount);

        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the component becomes a COMException
        /// here. The int is the call's own result value, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void Store([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(243)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NetworkInterface([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(257)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VideoDevice([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        int ExSipAccount_Count();

        /// <summary>
        /// The BSTR out-parameters are converted to managed strings by the marshaler. Expire and
        /// bEnable are returned as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void ExSipAccount_Get([In] int ExAccountIdx, [MarshalAs(UnmanagedType.BStr)] out string Domain, [MarshalAs(UnmanagedType.BStr)] out string User, [MarshalAs(UnmanagedType.BStr)] out string Pass, [MarshalAs(UnmanagedType.BStr)] out string AuthId, [MarshalAs(UnmanagedType.BStr)] out string DisplName, out int Expire, out int bEnable);

        /// <summary>
        /// Unlike ExSipAccount_Set, this call takes bDefault, so an account can be made the default
        /// as it is added. For an existing account, use ExSipAccount_SetDefaultIdx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void ExSipAccount_Add([In, MarshalAs(UnmanagedType.BStr)] string Domain, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In, MarshalAs(UnmanagedType.BStr)] string AuthId, [In, MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable, [In] int bDefault);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void ExSipAccount_ResetAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        int ExSipAccount_GetDefaultIdx();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void ExSipAccount_SetDefaultIdx([In] int ExAccountIdx);

        /// <summary>
        /// String-based counterpart of Load. Its output counterpart is StoreAsStr, which returns
        /// the settings as a BSTR instead of writing a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        int LoadFromStr([In, MarshalAs(UnmanagedType.BStr)] string str);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StoreAsStr();

        /// <summary>
        /// The account to overwrite is chosen by ExAccountIdx. This call has no bDefault parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void ExSipAccount_Set([In] int ExAccountIdx, [In, MarshalAs(UnmanagedType.BStr)] string Domain, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In, MarshalAs(UnmanagedType.BStr)] string AuthId, [In, MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(281)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExSipAccountStr([In] int ExAccountIdx);

        /// <summary>
        /// Window handles cross this interface as 32-bit ints, so a caller holding an IntPtr has to
        /// convert it in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void RemoteVideoWindow_Get([In] int wndIdx, [In] ref int hVideoWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void RemoteVideoWindow_Set([In] int wndIdx, [In] int hVideoWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void RemoteVideoWindow_Add([In] int hVideoWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void RemoteVideoWindow_ResetAll();

        /// <summary>
        /// Unlike ExSipAccount_Count, this returns the count through a ref parameter rather than as
        /// the method's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void RemoteVideoWindow_Count([In] ref int pVal);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D7CB76AD-3559-4FF4-8313-41CCA1A6ED19")]
    public interface ISubscriptions
    {
        /// <summary>
        /// The int returned by each Subscribe call is the id that the matching UnSubscribe method
        /// expects. For example, the value from SubscribeBLF goes to UnSubscribeBLF.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        int SubscribeBLF([In, MarshalAs(UnmanagedType.BStr)] string sipUri);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        int SubscribePresence([In, MarshalAs(UnmanagedType.BStr)] string sipUri);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void UnSubscribeBLF([In] int subscriptionId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void UnSubscribePresence([In] int subscriptionId);

        /// <summary>
        /// No URI is passed, unlike the other subscribe calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        int SubscribeMessageSummary();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void UnSubscribeMessageSummary([In] int subscriptionId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void Notify();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void NotifyBLF();

        /// <summary>
        /// Presence state is sent as an int named open, together with a free-text status BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void NotifyPresence([In] int open, [In, MarshalAs(UnmanagedType.BStr)] string status);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void Accept();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void Reject();

        /// <summary>
        /// The @ prefix lets the C# keyword event be used as a parameter name. It does not change
        /// the marshaled name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        int SubscribeCustomEvent([In, MarshalAs(UnmanagedType.BStr)] string @event, [In, MarshalAs(UnmanagedType.BStr)] string sipUri);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void UnSubscribeCustomEvent([In] int subscriptionId);
    }

    // ============ EVENTS (COM) ============
    [ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnBaudotToneReceivedEventHandler([In] int Tone, [In] int ConnectionId, [In] int LineId);

    /// <summary>
    /// These delegates have to match the event source's parameter lists in both order and types. A
    /// mismatch stops handlers from binding to the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnClearedConnectionEventHandler([In] int ConnectionId, [In] int LineId);

    [ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnDetectedAnswerTimeEventHandler([In] int TimeSpanMs, [In] int ConnectionId);
}
