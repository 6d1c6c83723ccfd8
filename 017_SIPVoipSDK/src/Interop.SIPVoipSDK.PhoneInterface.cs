/*
 * Declares the managed view of a COM phone object so .NET code can call into a native SIP/VoIP
 * engine. The runtime wraps the COM object in a runtime-callable wrapper typed as this interface.
 * Each call then crosses into native code, through the vtable or, for late binding, through
 * IDispatch using the DispId. Strings travel as BSTRs, and flags travel as 32-bit ints. A failing
 * HRESULT from any method surfaces as a managed exception, because no member uses PreserveSig.
 */
using System;
using System.Runtime.InteropServices;

namespace SIPVoipSDK
{
    /// <summary>
    /// The Guid must equal the interface IID registered by the native type library, or the cast to
    /// this interface fails. As a dual interface, early-bound calls use the vtable slot given by
    /// declaration order, not the DispId.
    /// </summary>
    [ComImport]
    [Guid("F9EE5EB0-F289-45FA-836E-6F381A306FC5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRalvotraPhone
    {
        /// <summary>
        /// DispIds only steer late-bound IDispatch calls; early-bound callers reach members by
        /// their position in this interface.
        /// </summary>
        [DispId(1)]
        void Initialize();
        
        /// <summary>
        /// The flag is a plain int rather than a bool, so the value is passed through unchanged
        /// with no VARIANT_BOOL conversion.
        /// </summary>
        [DispId(2)]
        void InitializeEx([In] int sendEventsFromSameThread);
        
        [DispId(3)]
        void SetCurrentLine([In] int LineId);
        
        [DispId(4)]
        void StartCall([In, MarshalAs(UnmanagedType.BStr)] string Destination);
        
        [DispId(5)]
        void HangUp([In] int ConnectionId);
        
        [DispId(6)]
        void HangUpLastCall();
        
        [DispId(7)]
        void AnswerCall();
        
        [DispId(8)]
        void RejectCall();
        
        [DispId(9)]
        void TransferCall([In, MarshalAs(UnmanagedType.BStr)] string Destination);
        
        [DispId(10)]
        void AttendedTransferCall([In] int LineId);
        
        [DispId(11)]
        void HoldRetrieveCurrentCall();
        
        [DispId(12)]
        void JoinToCurrentCall([In] int LineId);
        
        [DispId(13)]
        int PlayFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(14)]
        void StopPlayback();
        
        [DispId(15)]
        void StartRecording([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(16)]
        void StopRecording();
        
        /// <summary>
        /// The bSendUnicode flag is an int, so callers pass 0 or a nonzero value rather than a
        /// managed bool.
        /// </summary>
        [DispId(17)]
        void SendTextMessage([In, MarshalAs(UnmanagedType.BStr)] string address, [In, MarshalAs(UnmanagedType.BStr)] string message, [In] int bSendUnicode);
        
        [DispId(18)]
        void SendTone([In, MarshalAs(UnmanagedType.BStr)] string Tone);
        
        [DispId(19)]
        void AppendWav([In, MarshalAs(UnmanagedType.BStr)] string DestinationFilename, [In, MarshalAs(UnmanagedType.BStr)] string SourceFilename);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RetrieveExternalAddress();
        
        [DispId(21)]
        void ApplyConfig();
        
        /// <summary>
        /// Its DispId is 28 although it sits between 21 and 22. Its vtable slot follows this
        /// position, so moving it would make early-bound calls land on a different native method.
        /// </summary>
        [DispId(28)]
        void CancelConfig();
        
        [DispId(22)]
        void SetConnectionContribution([In] int ConnectionId, [In] int inputGain, [In] int outputGain);
        
        [DispId(24)]
        void SetConnectionContributionRelated([In] int ConnectionIdInput, [In] int ConnectionIdOutput, [In] int inputGain, [In] int outputGain);
        
        [DispId(25)]
        void SetConnectionContributionRelatedLocal([In] int ConnectionIdInput, [In] int inputGain, [In] int outputGain);
        
        /// <summary>
        /// As with CancelConfig, DispId 23 appears after 24 and 25. Only the declaration order ties
        /// it to its vtable slot.
        /// </summary>
        [DispId(23)]
        int IsLineOccupied([In] int LineId);
        
        [DispId(26)]
        void TransferConnection([In] int ConnectionId, [In, MarshalAs(UnmanagedType.BStr)] string Destination);
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDKPath();
        
        /// <summary>
        /// The buffer address travels as a 64-bit integer, not an IntPtr, so a pointer must be
        /// converted with ToInt64 before the call.
        /// </summary>
        [DispId(29)]
        void PlayBuffer([In] long bufferPtr, [In] int size, [In] int rate);
        
        [DispId(30)]
        void StartRecordingBuffer([In] long bufferPtr, [In] int size);
        
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RetrieveVersion();
        
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSIPHeaderValue([In, MarshalAs(UnmanagedType.BStr)] string Header);
        
        [DispId(33)]
        void SetSIPHeaderValue([In, MarshalAs(UnmanagedType.BStr)] string Header, [In, MarshalAs(UnmanagedType.BStr)] string HeaderVal);
        
        [DispId(34)]
        void StartRecordingConnection([In] int ConnectionId, [In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(35)]
        void StopRecordingConnection([In] int ConnectionId);
        
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSIPBodyMultiPartMimeText([In] int PartIdx);
        
        /// <summary>
        /// Three separate int flags decide which signalling paths carry the tone, each passed as an
        /// integer rather than a bool.
        /// </summary>
        [DispId(37)]
        void SendToneEx([In] int Tone, [In] int Duration, [In] int bSendAudio_InBand, [In] int bSend_RFC4733_OutOfBand, [In] int bSend_SIP_INFO);
        
        [DispId(38)]
        void HoldRetrieveCall([In] int LineId);
        
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSIPHeaderValueLine([In, MarshalAs(UnmanagedType.BStr)] string Header, [In] int LineId);
        
        [DispId(40)]
        void SendBaudotTone([In] int BaudotTone);
        
        [DispId(41)]
        int DnsSrvLookup([In, MarshalAs(UnmanagedType.BStr)] string sipSrvName);
        
        /// <summary>
        /// Five results come back through out parameters. The two strings arrive as BSTRs that the
        /// marshaler turns into managed strings, and the three ints are written directly.
        /// </summary>
        [DispId(42)]
        void DnsSrvGetDetails([In] int receivedRecordIndex, [Out, MarshalAs(UnmanagedType.BStr)] out string hostName, [Out, MarshalAs(UnmanagedType.BStr)] out string srcIP, out int Port, out int priority, out int weight);
        
        [DispId(43)]
        int PlayFileLine([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In] int LineId);
        
        [DispId(44)]
        void SetPlayingFileContribution([In] int gain);
        
        [DispId(45)]
        void StartVoiceEnergyDetectionPeriod([In] int timeOutMs, [In] int minEnergyValue, [In] int maxEnergyValue, [In] int ConnectionId);
        
        [DispId(46)]
        void StopPlaybackLine([In] int LineId);
        
        [DispId(47)]
        void SyncDevicesList();
        
        [DispId(48)]
        void RestartAudioSubsystem();
        
        [DispId(49)]
        void StartSendingNoise([In] int Tone1AmpPermille, [In] int Tone2AmpPermille, [In] int IntervalMs, [In] int FrequencyHz);
        
        [DispId(50)]
        int HasSIPBodyVideoMedia([In] int LineId);
        
        [DispId(51)]
        void MoveConnectionToLine([In] int LineId, [In] int ConnectionId);
        
        /// <summary>
        /// Like PlayBuffer, the buffer address is carried as a long, alongside the connection id
        /// and a size.
        /// </summary>
        [DispId(52)]
        void StartRecordingConnectionBuffer([In] int ConnectionId, [In] long bufferPtr, [In] int size);
        
        [DispId(53)]
        void BindToAudioDevices();
        
        [DispId(54)]
        void AttendedTransferCallLine([In] int fromLineId, [In] int toLineId);
        
        [DispId(55)]
        void SendBaudotString([In, MarshalAs(UnmanagedType.BStr)] string BaudotString);
        
        [DispId(56)]
        void RestartAudioSubsystemEx([In, MarshalAs(UnmanagedType.BStr)] string PrimaryPlaybackDvc, [In, MarshalAs(UnmanagedType.BStr)] string SecPlaybackDvc, [In, MarshalAs(UnmanagedType.BStr)] string PrimaryRecordDvc, [In, MarshalAs(UnmanagedType.BStr)] string SecRecordDvc);
        
        /// <summary>
        /// The result is marshaled as a VARIANT, so it reaches managed code as the object the
        /// runtime converts that VARIANT to; a SAFEARRAY, for example, becomes a managed array.
        /// </summary>
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSIPHeaderValueLineArr([In, MarshalAs(UnmanagedType.BStr)] string Header, [In] int LineId);
        
        [DispId(58)]
        void MuteLocalVideo([In] int bMute);
        
        [DispId(59)]
        int StartCall2([In, MarshalAs(UnmanagedType.BStr)] string Destination);
        
        [DispId(60)]
        int StartCallEx([In, MarshalAs(UnmanagedType.BStr)] string Destination, [In, MarshalAs(UnmanagedType.BStr)] string FromDisplName);
        
        /// <summary>
        /// bSendInvite is a managed bool. In a COM method it marshals by default as a VARIANT_BOOL,
        /// unlike the int flags elsewhere in this interface.
        /// </summary>
        [DispId(61)]
        void UpdateCall([In] int ConnectionId, [In, MarshalAs(UnmanagedType.BStr)] string FromDisplName, [In] bool bSendInvite);
        
        [DispId(62)]
        void SendRequestInfo([In] int ConnectionId, [In, MarshalAs(UnmanagedType.BStr)] string contentType, [In, MarshalAs(UnmanagedType.BStr)] string Msg);
        
        [DispId(63)]
        int StartCallExLine([In] int LineId, [In, MarshalAs(UnmanagedType.BStr)] string Destination, [In, MarshalAs(UnmanagedType.BStr)] string FromDisplName);
        
        [DispId(64)]
        void MakeDumpFile();
        
        [DispId(65)]
        void AnswerCallLine([In] int LineId);
        
        [DispId(66)]
        void RejectCallLine([In] int LineId);
        
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSIPMessageLine([In] int LineId);
        
        /// <summary>
        /// The window handle is a 32-bit int, so a handle from a managed window must be narrowed to
        /// int before it is passed.
        /// </summary>
        [DispId(68)]
        void AssignVideoWindow([In] int ConnectionId, [In] int hVideoWindow);
        
        [DispId(69)]
        int StartCall3([In, MarshalAs(UnmanagedType.BStr)] string Destination, [In, MarshalAs(UnmanagedType.BStr)] string FromUserName);
        
        [DispId(70)]
        void SendBaudotTone2([In] int BaudotTone, [In] int gain);
        
        /// <summary>
        /// This is the last slot in the interface. New members can only be appended after it,
        /// because inserting one earlier would shift every later vtable slot.
        /// </summary>
        [DispId(71)]
        void SendBaudotString2([In, MarshalAs(UnmanagedType.BStr)] string BaudotString, [In] int gain);
    }
}
