namespace SIPVoipSDK
{
    /// <summary>
    /// Event interface of the phone engine; the sink helper implements it and forwards each call
    /// to its delegate.
    /// </summary>
    public interface _IRalvotraPhoneEvents
    {
        void OnInitialized(string message);
        void OnLineSwiched(int lineId);
        void OnEstablishedConnection(string fromAddress, string toAddress, int connectionId, int lineId);
        void OnClearedConnection(int connectionId, int lineId);
        void OnIncomingCall(string fromAddress, int lineId);
        void OnEstablishedCall(string message, int lineId);
        void OnClearedCall(string message, int status, int lineId);
        void OnVolumeUpdated(int isMicrophone, int level);
        void OnRegistered(string message);
        void OnUnRegistered(string message);
        void OnPlayFinished(string message);
        void OnToneReceived(int tone, int connectionId, int lineId);
        void OnTextMessageReceived(string address, string message);
        void OnPhoneNotify(string message);
        void OnRemoteAlerting(int connectionId, int responseCode, string reason);
        void OnHoldCall(int lineId, int isHeld);
        void OnTextMessageSentStatus(string address, string reason, int success);
        void OnRecordFinished(string message);
        void OnSubscribeStatus(int subscriptionId, int statusCode, string statusText);
        void OnUnSubscribeStatus(int subscriptionId, int statusCode, string statusText);
        void OnSubscriptionRequest(string fromAddress, string data);
        void OnSubscriptionNotify(int subscriptionId, string contentType, string body);
        void OnDetectedAnswerTime(int answerTime, int connectionId);
        void OnBaudotToneReceived(int tone, int connectionId, int lineId);
        void OnSubscriptionTerminated(string message);
        void OnToneDetected(ToneType toneType, string message, int connectionId, int lineId);
        void OnReceivedSipNotifyMsg(string message);
        void OnPlayFinished2(string message, int connectionId);
        void OnRemoteAlerting2(int connectionId, int lineId, int responseCode, string reason);
        void OnReceivedRequestInfo(int connectionId, int lineId, string contentType, string body);
        void OnBaudotFinished(string message, int connectionId);
    }

    public interface _IRalvotraPhoneEvents_Event
    {
    }

    public interface CConfig : IConfig
    {
    }

    public interface CSubscriptions : ISubscriptions
    {
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnInitializedEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnLineSwichedEventHandler(int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler(string fromAddress, string toAddress, int connectionId, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnIncomingCallEventHandler(string fromAddress, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnEstablishedCallEventHandler(string message, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnClearedCallEventHandler(string message, int status, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnVolumeUpdatedEventHandler(int isMicrophone, int level);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnRegisteredEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnUnRegisteredEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnPlayFinishedEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnToneReceivedEventHandler(int tone, int connectionId, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnTextMessageReceivedEventHandler(string address, string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnPhoneNotifyEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnRemoteAlertingEventHandler(int connectionId, int responseCode, string reason);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnHoldCallEventHandler(int lineId, int isHeld);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnTextMessageSentStatusEventHandler(string address, string reason, int success);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnRecordFinishedEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnSubscribeStatusEventHandler(int subscriptionId, int statusCode, string statusText);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnUnSubscribeStatusEventHandler(int subscriptionId, int statusCode, string statusText);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnSubscriptionRequestEventHandler(string fromAddress, string data);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnSubscriptionNotifyEventHandler(int subscriptionId, string contentType, string body);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnSubscriptionTerminatedEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnToneDetectedEventHandler(ToneType toneType, string message, int connectionId, int lineId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgEventHandler(string message);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnPlayFinished2EventHandler(string message, int connectionId);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnRemoteAlerting2EventHandler(int connectionId, int lineId, int responseCode, string reason);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnReceivedRequestInfoEventHandler(int connectionId, int lineId, string contentType, string body);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRalvotraPhoneEvents_OnBaudotFinishedEventHandler(string message, int connectionId);
}
