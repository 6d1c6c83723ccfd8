#pragma warning disable 1591

namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Event sink the native engine calls through the _IRalvotraPhoneEvents source interface.
    /// ClassInterfaceType.None exposes no class interface of its own, so COM callers reach this
    /// object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRalvotraPhoneEvents_SinkHelper : _IRalvotraPhoneEvents
    {
        
        /// <summary>
        /// Target for OnInitialized. Like every m_…Delegate field below, it is public and writable,
        /// so code holding the sink can set, combine or clear handlers at any time. A null value
        /// means the matching callback is dropped silently. A multicast delegate runs all of its
        /// targets in order.
        /// </summary>
        public _IRalvotraPhoneEvents_OnInitializedEventHandler m_OnInitializedDelegate;
        
        public _IRalvotraPhoneEvents_OnLineSwichedEventHandler m_OnLineSwichedDelegate;
        
        public _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler m_OnEstablishedConnectionDelegate;
        
        public _IRalvotraPhoneEvents_OnClearedConnectionEventHandler m_OnClearedConnectionDelegate;
        
        public _IRalvotraPhoneEvents_OnIncomingCallEventHandler m_OnIncomingCallDelegate;
        
        public _IRalvotraPhoneEvents_OnEstablishedCallEventHandler m_OnEstablishedCallDelegate;
        
        public _IRalvotraPhoneEvents_OnClearedCallEventHandler m_OnClearedCallDelegate;
        
        public _IRalvotraPhoneEvents_OnVolumeUpdatedEventHandler m_OnVolumeUpdatedDelegate;
        
        public _IRalvotraPhoneEvents_OnRegisteredEventHandler m_OnRegisteredDelegate;
        
        public _IRalvotraPhoneEvents_OnUnRegisteredEventHandler m_OnUnRegisteredDelegate;
        
        public _IRalvotraPhoneEvents_OnPlayFinishedEventHandler m_OnPlayFinishedDelegate;
        
        public _IRalvotraPhoneEvents_OnToneReceivedEventHandler m_OnToneReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnTextMessageReceivedEventHandler m_OnTextMessageReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnPhoneNotifyEventHandler m_OnPhoneNotifyDelegate;
        
        public _IRalvotraPhoneEvents_OnRemoteAlertingEventHandler m_OnRemoteAlertingDelegate;
        
        public _IRalvotraPhoneEvents_OnHoldCallEventHandler m_OnHoldCallDelegate;
        
        public _IRalvotraPhoneEvents_OnTextMessageSentStatusEventHandler m_OnTextMessageSentStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnRecordFinishedEventHandler m_OnRecordFinishedDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscribeStatusEventHandler m_OnSubscribeStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnUnSubscribeStatusEventHandler m_OnUnSubscribeStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionRequestEventHandler m_OnSubscriptionRequestDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionNotifyEventHandler m_OnSubscriptionNotifyDelegate;
        
        public _IRalvotraPhoneEvents_OnDetectedAnswerTimeEventHandler m_OnDetectedAnswerTimeDelegate;
        
        public _IRalvotraPhoneEvents_OnBaudotToneReceivedEventHandler m_OnBaudotToneReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionTerminatedEventHandler m_OnSubscriptionTerminatedDelegate;
        
        public _IRalvotraPhoneEvents_OnToneDetectedEventHandler m_OnToneDetectedDelegate;
        
        public _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgEventHandler m_OnReceivedSipNotifyMsgDelegate;
        
        public _IRalvotraPhoneEvents_OnPlayFinished2EventHandler m_OnPlayFinished2Delegate;
        
        public _IRalvotraPhoneEvents_OnRemoteAlerting2EventHandler m_OnRemoteAlerting2Delegate;
        
        public _IRalvotraPhoneEvents_OnReceivedRequestInfoEventHandler m_OnReceivedRequestInfoDelegate;
        
        public _IRalvotraPhoneEvents_OnBaudotFinishedEventHandler m_OnBaudotFinishedDelegate;
        
        /// <summary>
        /// Integer slot, public like the delegate fields. The constructor sets it to 0, and no
        /// method in this class reads or changes it afterwards, so any other value comes from code
        /// that assigns the field directly.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every method below follows this same pattern: test the field for null, then Invoke it
        /// with the received arguments. No exception is caught, so a throwing handler ends the
        /// call, skips any later targets of a multicast delegate, and through COM interop reaches
        /// the native caller as a failure HRESULT.
        /// </summary>
        public void OnInitialized(string message)
        {
            if ((this.m_OnInitializedDelegate != null))
            {
                this.m_OnInitializedDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// lineId is forwarded as the raw int from the engine. Nothing here checks its range, so
        /// handlers see whatever value was sent, including zero or negative numbers.
        /// </summary>
        public void OnLineSwiched(int lineId)
        {
            if ((this.m_OnLineSwichedDelegate != null))
            {
                this.m_OnLineSwichedDelegate.Invoke(lineId);
                return;
            }
        }
        
        /// <summary>
        /// The order is fixed by the delegate type: both addresses first, then connectionId, then
        /// lineId. OnClearedConnection forwards the same two ids in the same relative order.
        /// </summary>
        public void OnEstablishedConnection(string fromAddress, string toAddress, int connectionId, int lineId)
        {
            if ((this.m_OnEstablishedConnectionDelegate != null))
            {
                this.m_OnEstablishedConnectionDelegate.Invoke(fromAddress, toAddress, connectionId, lineId);
                return;
            }
        }
        
        /// <summary>
        /// No address strings are passed here, only the connectionId and lineId pair.
        /// </summary>
        public void OnClearedConnection(int connectionId, int lineId)
        {
            if ((this.m_OnClearedConnectionDelegate != null))
            {
                this.m_OnClearedConnectionDelegate.Invoke(connectionId, lineId);
                return;
            }
        }
        
        /// <summary>
        /// fromAddress is handed over as received. No null or empty check happens in this method.
        /// </summary>
        public void OnIncomingCall(string fromAddress, int lineId)
        {
            if ((this.m_OnIncomingCallDelegate != null))
            {
                this.m_OnIncomingCallDelegate.Invoke(fromAddress, lineId);
                return;
            }
        }
        
        public void OnEstablishedCall(string message, int lineId)
        {
            if ((this.m_OnEstablishedCallDelegate != null))
            {
                this.m_OnEstablishedCallDelegate.Invoke(message, lineId);
                return;
            }
        }
        
        /// <summary>
        /// status is an int passed through without interpretation. Any mapping of its values to
        /// meanings belongs in the handler.
        /// </summary>
        public void OnClearedCall(string message, int status, int lineId)
        {
            if ((this.m_OnClearedCallDelegate != null))
            {
                this.m_OnClearedCallDelegate.Invoke(message, status, lineId);
                return;
            }
        }
        
        /// <summary>
        /// isMicrophone arrives as an int, not a bool, and is not converted. A handler sees exactly
        /// the value the engine sent, as it does for level.
        /// </summary>
        public void OnVolumeUpdated(int isMicrophone, int level)
        {
            if ((this.m_OnVolumeUpdatedDelegate != null))
            {
                this.m_OnVolumeUpdatedDelegate.Invoke(isMicrophone, level);
                return;
            }
        }
        
        public void OnRegistered(string message)
        {
            if ((this.m_OnRegisteredDelegate != null))
            {
                this.m_OnRegisteredDelegate.Invoke(message);
                return;
            }
        }
        
        public void OnUnRegistered(string message)
        {
            if ((this.m_OnUnRegisteredDelegate != null))
            {
                this.m_OnUnRegisteredDelegate.Invoke(message);
                return;
            }
        }
        
        public void OnPlayFinished(string message)
        {
            if ((this.m_OnPlayFinishedDelegate != null))
            {
                this.m_OnPlayFinishedDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// tone is a plain int here. The Baudot variant further down has the same three-int
        /// signature but uses its own delegate field, so a handler set on one never receives the
        /// other's calls.
        /// </summary>
        public void OnToneReceived(int tone, int connectionId, int lineId)
        {
            if ((this.m_OnToneReceivedDelegate != null))
            {
                this.m_OnToneReceivedDelegate.Invoke(tone, connectionId, lineId);
                return;
            }
        }
        
        /// <summary>
        /// The address comes before the message text. Swapping the two in a handler would compile,
        /// because both are strings.
        /// </summary>
        public void OnTextMessageReceived(string address, string message)
        {
            if ((this.m_OnTextMessageReceivedDelegate != null))
            {
                this.m_OnTextMessageReceivedDelegate.Invoke(address, message);
                return;
            }
        }
        
        public void OnPhoneNotify(string message)
        {
            if ((this.m_OnPhoneNotifyDelegate != null))
            {
                this.m_OnPhoneNotifyDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// Three-argument form with no lineId. OnRemoteAlerting2 carries the same values plus
        /// lineId, inserted after connectionId, and each form fires only its own delegate.
        /// </summary>
        public void OnRemoteAlerting(int connectionId, int responseCode, string reason)
        {
            if ((this.m_OnRemoteAlertingDelegate != null))
            {
                this.m_OnRemoteAlertingDelegate.Invoke(connectionId, responseCode, reason);
                return;
            }
        }
        
        /// <summary>
        /// The parameter order is lineId first, then isHeld, the reverse of the flag-then-value
        /// order in OnVolumeUpdated. isHeld is an unconverted int.
        /// </summary>
        public void OnHoldCall(int lineId, int isHeld)
        {
            if ((this.m_OnHoldCallDelegate != null))
            {
                this.m_OnHoldCallDelegate.Invoke(lineId, isHeld);
                return;
            }
        }
        
        /// <summary>
        /// success is last and is an int flag, passed through unchanged. reason is forwarded even
        /// when success is set.
        /// </summary>
        public void OnTextMessageSentStatus(string address, string reason, int success)
        {
            if ((this.m_OnTextMessageSentStatusDelegate != null))
            {
                this.m_OnTextMessageSentStatusDelegate.Invoke(address, reason, success);
                return;
            }
        }
        
        public void OnRecordFinished(string message)
        {
            if ((this.m_OnRecordFinishedDelegate != null))
            {
                this.m_OnRecordFinishedDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// Same signature as OnUnSubscribeStatus: id, int status code, then text. Only the delegate
        /// field differs, so a handler meant for subscribe results must be assigned to this field
        /// specifically.
        /// </summary>
        public void OnSubscribeStatus(int subscriptionId, int statusCode, string statusText)
        {
            if ((this.m_OnSubscribeStatusDelegate != null))
            {
                this.m_OnSubscribeStatusDelegate.Invoke(subscriptionId, statusCode, statusText);
                return;
            }
        }
        
        public void OnUnSubscribeStatus(int subscriptionId, int statusCode, string statusText)
        {
            if ((this.m_OnUnSubscribeStatusDelegate != null))
            {
                this.m_OnUnSubscribeStatusDelegate.Invoke(subscriptionId, statusCode, statusText);
                return;
            }
        }
        
        /// <summary>
        /// data is forwarded as an opaque string. This method does no parsing.
        /// </summary>
        public void OnSubscriptionRequest(string fromAddress, string data)
        {
            if ((this.m_OnSubscriptionRequestDelegate != null))
            {
                this.m_OnSubscriptionRequestDelegate.Invoke(fromAddress, data);
                return;
            }
        }
        
        /// <summary>
        /// contentType and body are kept apart, so the handler decides how to read body based on
        /// contentType. The same pair appears in OnReceivedRequestInfo.
        /// </summary>
        public void OnSubscriptionNotify(int subscriptionId, string contentType, string body)
        {
            if ((this.m_OnSubscriptionNotifyDelegate != null))
            {
                this.m_OnSubscriptionNotifyDelegate.Invoke(subscriptionId, contentType, body);
                return;
            }
        }
        
        /// <summary>
        /// answerTime comes first and connectionId second, the reverse of the id-first order in
        /// OnRemoteAlerting.
        /// </summary>
        public void OnDetectedAnswerTime(int answerTime, int connectionId)
        {
            if ((this.m_OnDetectedAnswerTimeDelegate != null))
            {
                this.m_OnDetectedAnswerTimeDelegate.Invoke(answerTime, connectionId);
                return;
            }
        }
        
        public void OnBaudotToneReceived(int tone, int connectionId, int lineId)
        {
            if ((this.m_OnBaudotToneReceivedDelegate != null))
            {
                this.m_OnBaudotToneReceivedDelegate.Invoke(tone, connectionId, lineId);
                return;
            }
        }
        
        /// <summary>
        /// Takes only a message string, with no subscriptionId, unlike the other subscription
        /// callbacks.
        /// </summary>
        public void OnSubscriptionTerminated(string message)
        {
            if ((this.m_OnSubscriptionTerminatedDelegate != null))
            {
                this.m_OnSubscriptionTerminatedDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// toneType is a managed enum value. Enum values are not range-checked in C#, so a value
        /// outside the declared ToneType members would still be passed through unchanged.
        /// </summary>
        public void OnToneDetected(ToneType toneType, string message, int connectionId, int lineId)
        {
            if ((this.m_OnToneDetectedDelegate != null))
            {
                this.m_OnToneDetectedDelegate.Invoke(toneType, message, connectionId, lineId);
                return;
            }
        }
        
        /// <summary>
        /// The message string is forwarded as one value. Nothing here splits or decodes it.
        /// </summary>
        public void OnReceivedSipNotifyMsg(string message)
        {
            if ((this.m_OnReceivedSipNotifyMsgDelegate != null))
            {
                this.m_OnReceivedSipNotifyMsgDelegate.Invoke(message);
                return;
            }
        }
        
        /// <summary>
        /// Extends OnPlayFinished with a connectionId. The two forms have separate delegate fields,
        /// so a handler set on one does not run for calls to the other.
        /// </summary>
        public void OnPlayFinished2(string message, int connectionId)
        {
            if ((this.m_OnPlayFinished2Delegate != null))
            {
                this.m_OnPlayFinished2Delegate.Invoke(message, connectionId);
                return;
            }
        }
        
        /// <summary>
        /// Same values as OnRemoteAlerting, with lineId inserted between connectionId and
        /// responseCode. The string reason stays last.
        /// </summary>
        public void OnRemoteAlerting2(int connectionId, int lineId, int responseCode, string reason)
        {
            if ((this.m_OnRemoteAlerting2Delegate != null))
            {
                this.m_OnRemoteAlerting2Delegate.Invoke(connectionId, lineId, responseCode, reason);
                return;
            }
        }
        
        /// <summary>
        /// Both ids come first, then contentType and body, the order the delegate type requires.
        /// </summary>
        public void OnReceivedRequestInfo(int connectionId, int lineId, string contentType, string body)
        {
            if ((this.m_OnReceivedRequestInfoDelegate != null))
            {
                this.m_OnReceivedRequestInfoDelegate.Invoke(connectionId, lineId, contentType, body);
                return;
            }
        }
        
        /// <summary>
        /// Pairs with OnBaudotToneReceived in topic, but takes a message and connectionId only,
        /// with no tone or lineId.
        /// </summary>
        public void OnBaudotFinished(string message, int connectionId)
        {
            if ((this.m_OnBaudotFinishedDelegate != null))
            {
                this.m_OnBaudotFinishedDelegate.Invoke(message, connectionId);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can only be called from inside the assembly, as far as
        /// C# access rules go. Callers outside it cannot create a sink of their own.
        /// </summary>
        internal _IRalvotraPhoneEvents_SinkHelper()
        {
            // Zero is also the default for an int field, so this assignment only makes the initial
            // value explicit.
            this.m_dwCookie = 0;
            // These explicit null assignments match the field defaults. Straight after
            // construction every callback is a no-op until a delegate is assigned.
            this.m_OnInitializedDelegate = null;
            this.m_OnLineSwichedDelegate = null;
            this.m_OnEstablishedConnectionDelegate = null;
            this.m_OnClearedConnectionDelegate = null;
            this.m_OnIncomingCallDelegate = null;
            this.m_OnEstablishedCallDelegate = null;
            this.m_OnClearedCallDelegate = null;
            this.m_OnVolumeUpdatedDelegate = null;
            this.m_OnRegisteredDelegate = null;
            this.m_OnUnRegisteredDelegate = null;
            this.m_OnPlayFinishedDelegate = null;
            this.m_OnToneReceivedDelegate = null;
            this.m_OnTextMessageReceivedDelegate = null;
            this.m_OnPhoneNotifyDelegate = null;
            this.m_OnRemoteAlertingDelegate = null;
            this.m_OnHoldCallDelegate = null;
            this.m_OnTextMessageSentStatusDelegate = null;
            this.m_OnRecordFinishedDelegate = null;
            this.m_OnSubscribeStatusDelegate = null;
            this.m_OnUnSubscribeStatusDelegate = null;
            this.m_OnSubscriptionRequestDelegate = null;
            this.m_OnSubscriptionNotifyDelegate = null;
            this.m_OnDetectedAnswerTimeDelegate = null;
            this.m_OnBaudotToneReceivedDelegate = null;
            this.m_OnSubscriptionTerminatedDelegate = null;
            this.m_OnToneDetectedDelegate = null;
            this.m_OnReceivedSipNotifyMsgDelegate = null;
            this.m_OnPlayFinished2Delegate = null;
            this.m_OnRemoteAlerting2Delegate = null;
            this.m_OnReceivedRequestInfoDelegate = null;
            // This is the last of the delegate fields. All of them, from OnInitialized through
            // OnBaudotFinished, start out null.
            this.m_OnBaudotFinishedDelegate = null;
        }
    }
}
