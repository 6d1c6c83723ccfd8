#pragma warning disable 1591

namespace SIPVoipSDK
{
    /// <summary>
    /// A COM import class. `new CRalvotraPhoneClass()` activates the native component registered
    /// under the GUID on the next line and returns a runtime-callable wrapper; no managed code runs
    /// behind it. The GUID must match the registered class exactly, or activation fails with a
    /// COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9BCEE7C8-3FE1-49FA-94D5-FC92DB4301F1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SIPVoipSDK._IRalvotraPhoneEvents\0\0")]
    public class CRalvotraPhoneClass : IRalvotraPhone, _IRalvotraPhoneEvents_Event
    {
        
        /// <summary>
        /// There is no managed body: the runtime sends the call to the native object through the
        /// interface member this method implements. Without PreserveSig, a void signature means the
        /// native method reports only an HRESULT, and a failure code becomes an exception
        /// (typically COMException) at this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern  void Initialize();
        
        /// <summary>
        /// The int is copied by value as a 32-bit integer and the wrapper does not interpret it.
        /// The In attribute only states direction; on a value-type parameter it changes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern  void InitializeEx([System.Runtime.InteropServices.InAttribute()] int sendEventsFromSameThread);
        
        /// <summary>
        /// Line ids are plain ints passed through unchecked. Any range check happens in the native
        /// component, so an invalid id can only show up as an exception raised from its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern  void SetCurrentLine([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// The marshaler allocates a BSTR copy of Destination for the duration of the call and
        /// frees it afterwards. A null string arrives as a null BSTR and an empty string as a
        /// zero-length BSTR. This variant returns nothing, while StartCall2, StartCallEx and
        /// StartCall3 return an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern  void StartCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination);
        
        /// <summary>
        /// Takes a connection id, not a line id. Both are bare ints, so passing one where the other
        /// is expected compiles and is not caught here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern  void HangUp([System.Runtime.InteropServices.InAttribute()] int ConnectionId);
        
        /// <summary>
        /// Takes no argument, so which call it acts on depends entirely on state held inside the
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern  void HangUpLastCall();
        
        /// <summary>
        /// Has no line parameter. AnswerCallLine (DispId 65) is the form that names a line
        /// explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern  void AnswerCall();
        
        /// <summary>
        /// Has no line parameter. RejectCallLine (DispId 66) is the form that names a line
        /// explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern  void RejectCall();
        
        /// <summary>
        /// Destination is copied into a BSTR as in StartCall. TransferConnection (DispId 26) is the
        /// form that also takes a connection id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern  void TransferCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination);
        
        /// <summary>
        /// Takes a single line id. AttendedTransferCallLine (DispId 54) takes both the source and
        /// the target line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern  void AttendedTransferCall([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// Takes no argument. HoldRetrieveCall (DispId 38) is the form that names a line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern  void HoldRetrieveCurrentCall();
        
        /// <summary>
        /// The line id is passed through as a plain int. Its meaning relative to the current line
        /// is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern  void JoinToCurrentCall([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// Because the signature is not PreserveSig, the returned int is the native method's retval
        /// output, not its HRESULT. If the call fails, an exception is thrown and no value is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern  int PlayFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Takes no argument. StopPlaybackLine (DispId 46) is the form that names a line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern  void StopPlayback();
        
        /// <summary>
        /// Returns nothing, so no handle identifies the recording. StopRecording, the next method,
        /// likewise takes no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern  void StartRecording([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// With no parameter, this call cannot say which recording to stop. That choice rests with
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern  void StopRecording();
        
        /// <summary>
        /// Two BSTR copies are made and freed per call. bSendUnicode is a plain int, not a bool, so
        /// callers pass an int value directly and the wrapper performs no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern  void SendTextMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string message, [System.Runtime.InteropServices.InAttribute()] int bSendUnicode);
        
        /// <summary>
        /// Tone is passed as a string here. SendToneEx (DispId 37) takes the tone as an int, along
        /// with a duration and flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern  void SendTone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tone);
        
        /// <summary>
        /// Arguments are positional: destination first, then source. Both are strings, so swapping
        /// them compiles and is not detected by the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern  void AppendWav([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DestinationFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceFilename);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a new managed string and frees the native
        /// one. A null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string RetrieveExternalAddress();
        
        /// <summary>
        /// Takes and returns nothing. Any configuration it applies lives entirely inside the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern  void ApplyConfig();
        
        /// <summary>
        /// Its DispId is 28, although it sits between 21 and 22 in the source. Late-bound callers
        /// use the DispId, not the declaration order, so reordering members in this class does not
        /// change how those callers find it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern  void CancelConfig();
        
        /// <summary>
        /// The three ints are passed as-is. The wrapper neither checks the gains nor knows their
        /// units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern  void SetConnectionContribution([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] int inputGain, [System.Runtime.InteropServices.InAttribute()] int outputGain);
        
        /// <summary>
        /// Input and output connection ids come first, then the two gains. All four are ints, so a
        /// misplaced argument compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern  void SetConnectionContributionRelated([System.Runtime.InteropServices.InAttribute()] int ConnectionIdInput, [System.Runtime.InteropServices.InAttribute()] int ConnectionIdOutput, [System.Runtime.InteropServices.InAttribute()] int inputGain, [System.Runtime.InteropServices.InAttribute()] int outputGain);
        
        /// <summary>
        /// Like the previous method but with a single connection id, giving three int arguments
        /// instead of four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern  void SetConnectionContributionRelatedLocal([System.Runtime.InteropServices.InAttribute()] int ConnectionIdInput, [System.Runtime.InteropServices.InAttribute()] int inputGain, [System.Runtime.InteropServices.InAttribute()] int outputGain);
        
        /// <summary>
        /// The result is a raw int, not a bool. The wrapper does not convert it, so callers decide
        /// how to interpret it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern  int IsLineOccupied([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// The connection id comes before the BSTR destination. This is the connection-scoped
        /// counterpart of TransferCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern  void TransferConnection([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination);
        
        /// <summary>
        /// Declared as a method, not a property, so each call crosses into native code and yields a
        /// newly allocated managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string SDKPath();
        
        /// <summary>
        /// bufferPtr is marshaled by value as a 64-bit integer, and the wrapper neither pins nor
        /// copies anything. If it holds the address of managed memory, the caller must keep that
        /// memory pinned for as long as native code may read it. size and rate are not checked
        /// against the buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern  void PlayBuffer([System.Runtime.InteropServices.InAttribute()] long bufferPtr, [System.Runtime.InteropServices.InAttribute()] int size, [System.Runtime.InteropServices.InAttribute()] int rate);
        
        /// <summary>
        /// The same pointer rule as PlayBuffer applies. Since the memory is handed over as a bare
        /// address, it must stay valid while the native side may still use it, beyond the return of
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern  void StartRecordingBuffer([System.Runtime.InteropServices.InAttribute()] long bufferPtr, [System.Runtime.InteropServices.InAttribute()] int size);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string RetrieveVersion();
        
        /// <summary>
        /// The header name goes in as a BSTR and the value comes back as a new managed string.
        /// GetSIPHeaderValueLine adds a line id, and GetSIPHeaderValueLineArr returns a VARIANT
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetSIPHeaderValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Header);
        
        /// <summary>
        /// Both name and value are copied into separate BSTRs that are freed after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern  void SetSIPHeaderValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Header, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeaderVal);
        
        /// <summary>
        /// The connection id precedes the BSTR path. StopRecordingConnection takes only the id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern  void StartRecordingConnection([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Takes only the connection id. There is no path parameter, unlike the start call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern  void StopRecordingConnection([System.Runtime.InteropServices.InAttribute()] int ConnectionId);
        
        /// <summary>
        /// PartIdx is passed unchecked. An out-of-range index can surface only through the native
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetSIPBodyMultiPartMimeText([System.Runtime.InteropServices.InAttribute()] int PartIdx);
        
        /// <summary>
        /// All five arguments are ints. The three trailing flags are not bools, so callers supply
        /// int values and argument order is the only thing that distinguishes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern  void SendToneEx([System.Runtime.InteropServices.InAttribute()] int Tone, [System.Runtime.InteropServices.InAttribute()] int Duration, [System.Runtime.InteropServices.InAttribute()] int bSendAudio_InBand, [System.Runtime.InteropServices.InAttribute()] int bSend_RFC4733_OutOfBand, [System.Runtime.InteropServices.InAttribute()] int bSend_SIP_INFO);
        
        /// <summary>
        /// This is the line-scoped form of HoldRetrieveCurrentCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern  void HoldRetrieveCall([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// The header name comes first, then the line id. This is the per-line form of
        /// GetSIPHeaderValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetSIPHeaderValueLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Header, [System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// Takes one int. SendBaudotTone2 (DispId 70) adds a gain argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern  void SendBaudotTone([System.Runtime.InteropServices.InAttribute()] int BaudotTone);
        
        /// <summary>
        /// Returns an int retval. DnsSrvGetDetails takes an int record index as its first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern  int DnsSrvLookup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sipSrvName);
        
        /// <summary>
        /// The two out strings arrive as BSTRs that the marshaler converts to managed strings and
        /// then frees. The three int outs are plain copies. If the call throws, C# gives the caller
        /// no assigned values to read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern  void DnsSrvGetDetails([System.Runtime.InteropServices.InAttribute()] int receivedRecordIndex, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string hostName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string srcIP, [System.Runtime.InteropServices.OutAttribute()] out int Port, [System.Runtime.InteropServices.OutAttribute()] out int priority, [System.Runtime.InteropServices.OutAttribute()] out int weight);
        
        /// <summary>
        /// This is the line-scoped form of PlayFile. The path comes first and the line id second,
        /// and it returns an int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern  int PlayFileLine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// A single int passed by value, with no range check in the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern  void SetPlayingFileContribution([System.Runtime.InteropServices.InAttribute()] int gain);
        
        /// <summary>
        /// Here the connection id is the last argument, whereas most methods put ids first. All
        /// four are ints, so a misordered call still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern  void StartVoiceEnergyDetectionPeriod([System.Runtime.InteropServices.InAttribute()] int timeOutMs, [System.Runtime.InteropServices.InAttribute()] int minEnergyValue, [System.Runtime.InteropServices.InAttribute()] int maxEnergyValue, [System.Runtime.InteropServices.InAttribute()] int ConnectionId);
        
        /// <summary>
        /// This is the line-scoped form of StopPlayback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern  void StopPlaybackLine([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// Takes and returns nothing. Any effect is on state inside the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern  void SyncDevicesList();
        
        /// <summary>
        /// Takes no arguments. RestartAudioSubsystemEx (DispId 56) is the form that names devices.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern  void RestartAudioSubsystem();
        
        /// <summary>
        /// Four ints are passed by value in the declared order. The wrapper does not validate any
        /// of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern  void StartSendingNoise([System.Runtime.InteropServices.InAttribute()] int Tone1AmpPermille, [System.Runtime.InteropServices.InAttribute()] int Tone2AmpPermille, [System.Runtime.InteropServices.InAttribute()] int IntervalMs, [System.Runtime.InteropServices.InAttribute()] int FrequencyHz);
        
        /// <summary>
        /// Returns a raw int retval for the given line, with no conversion to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern  int HasSIPBodyVideoMedia([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// The line id comes before the connection id, the reverse of
        /// StartRecordingConnectionBuffer. Both are ints, so swapping them compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern  void MoveConnectionToLine([System.Runtime.InteropServices.InAttribute()] int LineId, [System.Runtime.InteropServices.InAttribute()] int ConnectionId);
        
        /// <summary>
        /// Combines a connection id with the bare-pointer rule of PlayBuffer: the address is passed
        /// as a long with no pinning, and size is not checked against it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern  void StartRecordingConnectionBuffer([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] long bufferPtr, [System.Runtime.InteropServices.InAttribute()] int size);
        
        /// <summary>
        /// Takes no arguments, so device choice comes from the native object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern  void BindToAudioDevices();
        
        /// <summary>
        /// Takes two line ids, source then target. Both are ints, so their order is not checked at
        /// compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern  void AttendedTransferCallLine([System.Runtime.InteropServices.InAttribute()] int fromLineId, [System.Runtime.InteropServices.InAttribute()] int toLineId);
        
        /// <summary>
        /// The string is copied into a BSTR. SendBaudotString2 (DispId 71) adds a gain argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern  void SendBaudotString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BaudotString);
        
        /// <summary>
        /// Four strings are each copied into their own BSTR and freed after the call. They are
        /// matched by position only: primary and secondary playback, then primary and secondary
        /// record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern  void RestartAudioSubsystemEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrimaryPlaybackDvc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SecPlaybackDvc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrimaryRecordDvc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SecRecordDvc);
        
        /// <summary>
        /// The return value is marshaled as a VARIANT into object, so its runtime type follows the
        /// variant type. For example, a SAFEARRAY becomes a managed array, a BSTR becomes a string,
        /// and VT_EMPTY becomes null. Callers must test the type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern  object GetSIPHeaderValueLineArr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Header, [System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// bMute is an int, not a bool, and is passed through unconverted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern  void MuteLocalVideo([System.Runtime.InteropServices.InAttribute()] int bMute);
        
        /// <summary>
        /// Same input as StartCall, but returns an int retval instead of nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern  int StartCall2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination);
        
        /// <summary>
        /// Adds a second BSTR for the display name. Both strings are copied and freed per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern  int StartCallEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FromDisplName);
        
        /// <summary>
        /// This is the only parameter declared as a managed bool. In a COM method signature the
        /// marshaler's default turns it into a VARIANT_BOOL, unlike the int flags elsewhere, which
        /// pass through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern  void UpdateCall([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FromDisplName, [System.Runtime.InteropServices.InAttribute()] bool bSendInvite);
        
        /// <summary>
        /// Three positional arguments: a connection id, then content type and message as separate
        /// BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern  void SendRequestInfo([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);
        
        /// <summary>
        /// This is the line-scoped form of StartCallEx. The line id comes first and it returns an
        /// int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern  int StartCallExLine([System.Runtime.InteropServices.InAttribute()] int LineId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FromDisplName);
        
        /// <summary>
        /// Takes no arguments. Where any output goes is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern  void MakeDumpFile();
        
        /// <summary>
        /// This is the line-scoped form of AnswerCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern  void AnswerCallLine([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// This is the line-scoped form of RejectCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern  void RejectCallLine([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed. A null BSTR yields null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetSIPMessageLine([System.Runtime.InteropServices.InAttribute()] int LineId);
        
        /// <summary>
        /// hVideoWindow is a 32-bit int, so a handle held as IntPtr must be converted by the caller
        /// before this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern  void AssignVideoWindow([System.Runtime.InteropServices.InAttribute()] int ConnectionId, [System.Runtime.InteropServices.InAttribute()] int hVideoWindow);
        
        /// <summary>
        /// Same shape as StartCallEx: two BSTRs in and an int retval out. The strings are
        /// distinguished only by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern  int StartCall3([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Destination, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FromUserName);
        
        /// <summary>
        /// This is SendBaudotTone with an extra gain int, passed by value and unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern  void SendBaudotTone2([System.Runtime.InteropServices.InAttribute()] int BaudotTone, [System.Runtime.InteropServices.InAttribute()] int gain);
        
        /// <summary>
        /// This is SendBaudotString with an extra gain int. The string is copied into a BSTR for
        /// the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern  void SendBaudotString2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BaudotString, [System.Runtime.InteropServices.InAttribute()] int gain);
    }
    
    #pragma warning restore 1591
}
