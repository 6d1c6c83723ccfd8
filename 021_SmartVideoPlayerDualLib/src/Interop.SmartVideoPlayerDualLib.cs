/*
 * Declares the managed side of an ActiveX video player control: _DSmartVideoPlayerDual carries
 * commands and properties, _DSmartVideoPlayerDualEvents is the callback interface the control
 * calls, and SmartVideoPlayerDualClass is the creatable class that joins them. Every call goes
 * through IDispatch by DispId, so the numbers in the DispId attributes decide which control member
 * runs, not the order of declaration. Connect takes no arguments, and Address, Username, Password
 * and Port are the only settable state the command interface exposes. The delegates at the end
 * copy the event signatures so .NET handlers can be attached to the control's callbacks.
 */
namespace SmartVideoPlayerDualLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Dispatch-only interface: the runtime calls each member through IDispatch::Invoke using its
    /// DispId. Reordering members here changes nothing. Changing a DispId sends the call to a
    /// different control member.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("BDD6A680-8FC3-4C3C-BEAA-1379A66A7814"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSmartVideoPlayerDual
    {
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about dialog,
        /// outside this control's own positive numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// One DispId covers both the getter and the setter. Strings cross as BSTR, so a null .NET
        /// string reaches the control as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string Address { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(2)]
        string Username { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Readable as well as writable, so the getter returns whatever string the control
        /// currently holds, through the same IDispatch path as Address.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DispId 8 lies between the methods' 7 and 9 even though Port is declared after the string
        /// properties; the number selects the member. An int holds any port from 0 to 65535.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        int Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Returns nothing, so a problem during the call can only surface as an exception from
        /// Invoke, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Connect();
        /// <summary>
        /// A false result comes back as a plain value rather than as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PlayLive();
        [System.Runtime.InteropServices.DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StopPlay();
        /// <summary>
        /// The count is a 16-bit short, the same type as the Channel parameters that the
        /// per-channel methods take.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetChannelsCount();
        /// <summary>
        /// Channel and Enable are passed as they are; the managed side does no range check against
        /// GetChannelsCount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableChannel(short Channel, bool Enable);
        [System.Runtime.InteropServices.DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableAllChannels();
        /// <summary>
        /// The BStr return attribute makes the marshaller turn the returned BSTR into a .NET
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        string GetChannelTitle(short Channel);
        /// <summary>
        /// Speed is a byte, so it covers 0..255. A wider value needs a cast, which truncates in an
        /// unchecked context: (byte)300 becomes 44.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PtzMove(short Channel, PTZMoveConstants Direction, byte Speed);
        /// <summary>
        /// Same shape as PtzMove. The PTZZoomConstants enum crosses as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PtzZoom(short Channel, PTZZoomConstants Direction, byte Speed);
        /// <summary>
        /// Takes a single BandwidthConstants value and returns nothing, so a caller cannot read
        /// back from this member whether the setting took effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetBandwidth(BandwidthConstants Bandwidth);
        /// <summary>
        /// 0x10 is decimal 16, the next number after SetBandwidth's 15. Hex and decimal are mixed
        /// through the list; for example, 20 is 0x14 and 30 is 0x1e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PlayBack(int StartTime, int Seconds);
        /// <summary>
        /// The method DispIds run from 5 to 0x10 and then jump to 0x12 (8 is the Port property,
        /// 0x11 is skipped). Do not fill the gap: a call to a DispId the control does not define
        /// fails at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x12)]
        bool GetChannelPTZ(short Channel);

        /// <summary>
        /// 0x13 is 19. Takes one FeaturesConstants value, passed as its integer, and returns a bool
        /// for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CheckSupportFor(FeaturesConstants Feature);
        /// <summary>
        /// Written in decimal: 20 equals 0x14 and continues straight on from CheckSupportFor's
        /// 0x13.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenWebInterface();

        /// <summary>
        /// 0x15 is 21. Takes no arguments and reports back only a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenWebAdminInterface();
        /// <summary>
        /// Filename is marshalled as a BSTR for the length of the call; the managed side does not
        /// check the path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PlayFile([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// 0x17 is 23. It is the reverse of EnableAllChannels, yet the two DispIds, 11 and 23, are
        /// far apart, so neither one can be found from the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x17)]
        void DisableAllChannels();
        /// <summary>
        /// Filename, Channel and Quality are passed through unchecked; Quality is a short, so any
        /// value from -32768 to 32767 reaches the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Snapshot([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename, short Channel, short Quality);
        /// <summary>
        /// The name stands as spelled here and must not be changed. A dispatch call is bound by
        /// DispId, so renaming leaves the call working but breaks every caller that uses the
        /// current name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRecoringStartTime();
        [System.Runtime.InteropServices.DispId(0x1a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRecoringEndTime();
        /// <summary>
        /// Returns nothing. Of the members shown, StopRecord, OnStartRecord and OnStopRecord are
        /// the ones named as partners of this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Record([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename, short Channel);
        /// <summary>
        /// 0x1c is 28 and takes no arguments, so it names no channel or file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x1c)]
        void StopRecord();
        /// <summary>
        /// 0x1d is 29. The count is a short, like the Channel argument of SetDigitalOutput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetDigitalInputCount();
        /// <summary>
        /// Decimal 30 is 0x1e, placed between 0x1d and 0x1f.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetDigitalOutputCount();
        /// <summary>
        /// 0x1f is 31. Value is a bool here, while OnDigitalOutputChange reports NewValue as an
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDigitalOutput(short Channel, bool Value);
        /// <summary>
        /// 0x20 is 32, the highest DispId in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPreset(short Channel, short PresetNum);
    }

    /// <summary>
    /// Callback interface that the control calls on a sink object. Its DispIds 1 to 9 are numbered
    /// apart from the command interface, where DispId 1 means Address.
    /// </summary>
    [ComImport()]
    [System.Runtime.InteropServices.Guid("F83378C6-57E2-4DC3-8580-22F02D495F33"), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSmartVideoPlayerDualEvents
    {
        /// <summary>
        /// The status arrives as a ConnectConstants value; this is the only event in the interface
        /// that carries a connection status.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnConnect(ConnectConstants Status);
        /// <summary>
        /// ImageBuffer is marked UnmanagedType.Struct, so it arrives as a VARIANT turned into an
        /// object by reference, and a handler has to check its runtime type. Width and Height are
        /// shorts, so a dimension above 32767 cannot be represented.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewFrame(short Width, short Height, int Time, short Channel, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object ImageBuffer);
        [System.Runtime.InteropServices.DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStopStreaming();
        [System.Runtime.InteropServices.DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStartRecord();
        [System.Runtime.InteropServices.DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStopRecord();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
        void OnDIDOUpdateStart();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(7)]
        void OnDIDOUpdateStop();
        /// <summary>
        /// NewValue is an int, while SetDigitalOutput takes a bool, so input and output values do
        /// not share a type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDigitalInputChange(short Channel, int NewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(9)]
        void OnDigitalOutputChange(short Channel, int NewValue);
    }

    /// <summary>
    /// Creatable control class. Creating it with new asks COM for the object registered under this
    /// class Guid, and the call throws when that class is not registered. ComSourceInterfaces names
    /// the event interface in a list ended by a double null. The runtime uses that name to connect
    /// .NET event handlers to the control's callbacks.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfaces("SmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents\0\0"), System.Runtime.InteropServices.Guid("8395C05F-264B-4F3F-B606-341CD13E52CB"), System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class SmartVideoPlayerDualClass : _DSmartVideoPlayerDual, SmartVideoPlayerDual, _DSmartVideoPlayerDualEvents_Event
    {
        /// <summary>
        /// Each extern member repeats the interface member's DispId and signature, and the runtime
        /// sends the call on to the COM object. Keep both declarations in step whenever either one
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern string Address { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern string Username { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern string Password { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Connect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(6)]
        public virtual extern bool PlayLive();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(7)]
        public virtual extern void StopPlay();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(9)]
        public virtual extern short GetChannelsCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(10)]
        public virtual extern void EnableChannel(short Channel, bool Enable);
        [System.Runtime.InteropServices.DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllChannels();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetChannelTitle(short Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(13)]
        public virtual extern void PtzMove(short Channel, PTZMoveConstants Direction, byte Speed);
        [System.Runtime.InteropServices.DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PtzZoom(short Channel, PTZZoomConstants Direction, byte Speed);
        [System.Runtime.InteropServices.DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetBandwidth(BandwidthConstants Bandwidth);
        [System.Runtime.InteropServices.DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PlayBack(int StartTime, int Seconds);
        /// <summary>
        /// Here too 0x12 comes straight after 0x10, matching the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetChannelPTZ(short Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x13)]
        public virtual extern bool CheckSupportFor(FeaturesConstants Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool OpenWebInterface();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x15)]
        public virtual extern bool OpenWebAdminInterface();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x16)]
        public virtual extern bool PlayFile([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename);
        [System.Runtime.InteropServices.DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllChannels();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x18)]
        public virtual extern bool Snapshot([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename, short Channel, short Quality);
        [System.Runtime.InteropServices.DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetRecoringStartTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x1a)]
        public virtual extern int GetRecoringEndTime();
        [System.Runtime.InteropServices.DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Record([System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Filename, short Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x1c)]
        public virtual extern void StopRecord();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x1d)]
        public virtual extern short GetDigitalInputCount();
        [System.Runtime.InteropServices.DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetDigitalOutputCount();
        [System.Runtime.InteropServices.DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetDigitalOutput(short Channel, bool Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x20)]
        public virtual extern void SetPreset(short Channel, short PresetNum);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM's view. Each one copies the
    /// parameter list of the _DSmartVideoPlayerDualEvents member named in it, so a handler must
    /// match that signature exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnConnectEventHandler(ConnectConstants Status);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnDIDOUpdateStartEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnDIDOUpdateStopEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler(short Channel, int NewValue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler(short Channel, int NewValue);
    /// <summary>
    /// Keeps the ref and the Struct marshalling of the event member, so a handler receives
    /// ImageBuffer the same way. It is passed by reference, so a handler can assign to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnNewFrameEventHandler(short Width, short Height, int Time, short Channel, [MarshalAs(UnmanagedType.Struct)] ref object ImageBuffer);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnStartRecordEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnStopRecordEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSmartVideoPlayerDualEvents_OnStopStreamingEventHandler();
}
