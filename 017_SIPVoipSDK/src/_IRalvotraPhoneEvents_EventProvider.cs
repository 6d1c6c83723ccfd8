/*
 * Relays notifications from a telephony component that exposes a COM connection-point container to
 * .NET event handlers. Every handler added to any event gets its own sink helper. That helper is
 * advised on one shared connection point, stored with its cookie in a shared list, and holds the
 * handler in the field for that event. The connection point is looked up on the first add. It is
 * released, together with the list, when the last helper is unadvised, so the next add looks it up
 * again. Every add and remove locks on the instance because they all share the list and the
 * connection point.
 */
namespace SIPVoipSDK {
    internal sealed class _IRalvotraPhoneEvents_EventProvider : _IRalvotraPhoneEvents_Event, System.IDisposable {
        /// <summary>
        /// Holds the source object cast in the constructor for the provider's whole life. Only Init
        /// reads it, to look up the connection point, and it is not released when the connection
        /// point is released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, across all events. It is null before the first
        /// add and again after the last helper is removed, which is how every remove accessor tells
        /// that nothing is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set on the first add and cleared when the last helper is removed; every Advise and
        /// Unadvise goes through it. A null value here makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point and starts a fresh helper list. It is called only from
        /// AdviseNewSinkHelper while the connection point is null, which is also when the list is
        /// null or unused, so it never discards advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Builds the interface ID from its sixteen raw bytes; it names the outgoing interface
            // whose connection point the container is asked for.
            System.Guid eventsInterfaceId = new System.Guid(new byte[] { 97, 56, 188, 78, 63, 13, 163, 72, 131, 34, 228, 94, 116, 219, 222, 245 });
            // The ID is passed by reference because of the COM signature. A failing HRESULT
            // surfaces as an exception here, which leaves m_ConnectionPoint null, so the next add
            // tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created only here, after the connection point is known, so an existing
            // list always goes with a found connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates and advises one sink helper for a single handler and returns it with its cookie;
        /// the calling accessor, still under the lock, sets the delegate and lists the helper.
        /// Example: three handlers on OnIncomingCall mean three Advise calls, three helpers and
        /// three cookies on the same connection point.
        /// </summary>
        private _IRalvotraPhoneEvents_SinkHelper AdviseNewSinkHelper() {
            // This is null both before the first subscription and after the last removal; in
            // either case the point must be looked up again before Advise.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // The caller fills exactly one delegate field on this helper, so one helper stands for
            // one handler of one event.
            _IRalvotraPhoneEvents_SinkHelper sinkHelper = new _IRalvotraPhoneEvents_SinkHelper();
            int cookie;
            // Advise hands the helper to the component as its callback sink. If it throws, the
            // exception leaves the add accessor before the list is touched, so no unadvised helper
            // is ever listed.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            // The cookie is the only handle Unadvise accepts, so it is stored on the helper that
            // owns the subscription.
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }
        /// <summary>
        /// Removes the helper at index, unadvises its cookie and, when count shows it was the last
        /// one, releases the connection point. count must be the list size read before this call.
        /// With count 1 and index 0 the list empties and both shared fields become null; with count
        /// 3, only that helper goes and the other two stay advised.
        /// </summary>
        private void UnadviseSinkHelper(int index, int count) {
            _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
            // The helper leaves the list before Unadvise runs, so an exception from Unadvise still
            // leaves the list one shorter and skips the release step below.
            m_aEventSinkHelpers.RemoveAt(index);
            // Stops the component from calling this helper. Other helpers on the same connection
            // point keep their own cookies and stay connected.
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            // count is the size before removal, so a value of 1 or less means the list is now
            // empty.
            if (count <= 1) {
                // Drops the runtime wrapper's reference to the connection point, and the field is
                // then nulled so no later call touches the released wrapper.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // A null list is the signal every remove accessor checks, and Init builds a new
                // list on the next add.
                m_aEventSinkHelpers = null;
            }
        }
        /// <summary>
        /// Each event pairs an add that advises a new helper for the handler with a remove that
        /// unadvises the first helper holding an equal handler. All the events below follow this
        /// shape, each with its own delegate field.
        /// </summary>
        public event _IRalvotraPhoneEvents_OnInitializedEventHandler OnInitialized {
            add {
                // Locking the instance serialises adds and removes on every event, because they
                // share the list and the connection point; it also keeps two adds from both
                // running Init.
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // Only this event's field is set on the new helper, so removes of other
                    // events, which test their own fields, never match it.
                    sinkHelper.m_OnInitializedDelegate = value;
                    // The helper is added only after Advise has succeeded, so every listed helper
                    // carries a live cookie.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    // A null list means nothing is advised, so the remove does nothing. This
                    // happens for a remove before any add, or one after the last handler has gone.
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // The size read before the loop is the value UnadviseSinkHelper tests to
                    // decide whether this removal empties the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method still matches. Helpers whose field for
                        // this event is null are skipped.
                        if (sinkHelper.m_OnInitializedDelegate != null && sinkHelper.m_OnInitializedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            // The loop stops after the first match because the list has just
                            // shrunk, which makes index and count stale. A handler added twice
                            // therefore needs two removes.
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnLineSwichedEventHandler OnLineSwiched {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // The same handler subscribed both to OnInitialized and here produces two
                    // helpers. Removing it here finds only the helper whose field for this event
                    // holds it, so the OnInitialized subscription stays advised.
                    sinkHelper.m_OnLineSwichedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLineSwichedDelegate != null && sinkHelper.m_OnLineSwichedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler OnEstablishedConnection {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnEstablishedConnectionDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Example: the helpers are [A, B, C] and B holds this handler. count is 3, the
                    // match is at index 1, and after the call the list is [A, C] with the
                    // connection point still in use.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEstablishedConnectionDelegate != null && sinkHelper.m_OnEstablishedConnectionDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnClearedConnectionEventHandler OnClearedConnection {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // List order is subscription order and the remove scans from the front, so
                    // when two handlers are equal, the earlier subscription is the one unadvised.
                    sinkHelper.m_OnClearedConnectionDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnClearedConnectionDelegate != null && sinkHelper.m_OnClearedConnectionDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnIncomingCallEventHandler OnIncomingCall {
            add {
                lock (this) {
                    // Each handler opens a separate connection. Three handlers here mean three
                    // Advise calls and three helpers, and each one is unadvised on its own.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnIncomingCallDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnIncomingCallDelegate != null && sinkHelper.m_OnIncomingCallDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnEstablishedCallEventHandler OnEstablishedCall {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnEstablishedCallDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    // A handler that was never added, or was already removed, walks the whole list
                    // without a match and leaves everything as it was.
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEstablishedCallDelegate != null && sinkHelper.m_OnEstablishedCallDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnClearedCallEventHandler OnClearedCall {
            add {
                lock (this) {
                    // Re-subscribing after the last handler on any event was removed finds the
                    // connection point null. Init then runs again and a new list is made before
                    // this helper is advised.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnClearedCallDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnClearedCallDelegate != null && sinkHelper.m_OnClearedCallDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnVolumeUpdatedEventHandler OnVolumeUpdated {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnVolumeUpdatedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // For a combined delegate made of two handlers, Equals compares the whole
                        // invocation list. Removing just one of those handlers therefore does not
                        // match the helper holding the combination.
                        if (sinkHelper.m_OnVolumeUpdatedDelegate != null && sinkHelper.m_OnVolumeUpdatedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnRegisteredEventHandler OnRegistered {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnRegisteredDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        // The cast is needed because ArrayList is untyped. Only sink helpers are
                        // ever added to the list, so the cast holds.
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRegisteredDelegate != null && sinkHelper.m_OnRegisteredDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnUnRegisteredEventHandler OnUnRegistered {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnUnRegisteredDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    // A remove that arrives after the last helper was unadvised sees the null list
                    // and returns, so it never reaches the released connection point.
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnUnRegisteredDelegate != null && sinkHelper.m_OnUnRegisteredDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnPlayFinishedEventHandler OnPlayFinished {
            add {
                lock (this) {
                    // If Init or Advise throws here, the exception leaves the accessor before the
                    // list is changed, and the lock statement releases the lock on the way out.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnPlayFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPlayFinishedDelegate != null && sinkHelper.m_OnPlayFinishedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnToneReceivedEventHandler OnToneReceived {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnToneReceivedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnToneReceivedDelegate != null && sinkHelper.m_OnToneReceivedDelegate.Equals(value)) {
                            // Unadvising happens while the lock is held, so an add on another
                            // thread waits and cannot use the connection point while it is being
                            // released.
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnTextMessageReceivedEventHandler OnTextMessageReceived {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnTextMessageReceivedDelegate = value;
                    // Subscribing the same handler twice here stores two helpers with two distinct
                    // cookies, because a helper carries one delegate and is never merged with
                    // another.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnTextMessageReceivedDelegate != null && sinkHelper.m_OnTextMessageReceivedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnPhoneNotifyEventHandler OnPhoneNotify {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnPhoneNotifyDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // An empty but non-null list is left when Init succeeded but the first Advise
                    // then threw; the loop below simply does not run for it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPhoneNotifyDelegate != null && sinkHelper.m_OnPhoneNotifyDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnRemoteAlertingEventHandler OnRemoteAlerting {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnRemoteAlertingDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equals is called on the stored delegate with the value being removed. A
                        // null value never matches, since a non-null delegate is not equal to
                        // null.
                        if (sinkHelper.m_OnRemoteAlertingDelegate != null && sinkHelper.m_OnRemoteAlertingDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnHoldCallEventHandler OnHoldCall {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnHoldCallDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Example of the final removal: one helper is left and it holds this handler.
                    // count is 1 and index 0 matches, so the list empties and both the connection
                    // point and the list become null.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnHoldCallDelegate != null && sinkHelper.m_OnHoldCallDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnTextMessageSentStatusEventHandler OnTextMessageSentStatus {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // The handler is stored as given and is not combined with earlier handlers of
                    // this event, as a field-like event would do. Each add stays a separate helper
                    // and a separate subscription.
                    sinkHelper.m_OnTextMessageSentStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnTextMessageSentStatusDelegate != null && sinkHelper.m_OnTextMessageSentStatusDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnRecordFinishedEventHandler OnRecordFinished {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnRecordFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // count covers the whole shared list, so removing the only handler of this
                    // event keeps the connection point while helpers of other events remain.
                    // Example: one handler here and one on OnSubscribeStatus give count 2, so
                    // nothing is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRecordFinishedDelegate != null && sinkHelper.m_OnRecordFinishedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnSubscribeStatusEventHandler OnSubscribeStatus {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnSubscribeStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        // The index passed on is the position just read, so the helper unadvised
                        // is exactly the one matched. Nothing else changes the list during the
                        // loop, because every change happens under this same lock.
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSubscribeStatusDelegate != null && sinkHelper.m_OnSubscribeStatusDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnUnSubscribeStatusEventHandler OnUnSubscribeStatus {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // While the list exists, its length equals the successful adds on all events
                    // minus the matched removes, because each add appends one helper and each
                    // match removes one.
                    sinkHelper.m_OnUnSubscribeStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnUnSubscribeStatusDelegate != null && sinkHelper.m_OnUnSubscribeStatusDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnSubscriptionRequestEventHandler OnSubscriptionRequest {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnSubscriptionRequestDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSubscriptionRequestDelegate != null && sinkHelper.m_OnSubscriptionRequestDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            // The remove reports nothing back, so a caller cannot tell whether a
                            // match was found. The break ensures at most one Unadvise per call.
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnSubscriptionNotifyEventHandler OnSubscriptionNotify {
            add {
                lock (this) {
                    // The lookup is triggered only through AdviseNewSinkHelper's null check; adds
                    // never call Init directly.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnSubscriptionNotifyDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSubscriptionNotifyDelegate != null && sinkHelper.m_OnSubscriptionNotifyDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnDetectedAnswerTimeEventHandler OnDetectedAnswerTime {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnDetectedAnswerTimeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Unlike the add, the remove never calls Init. It neither looks up nor creates
                    // a connection point and only reads what earlier adds left behind.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDetectedAnswerTimeDelegate != null && sinkHelper.m_OnDetectedAnswerTimeDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnBaudotToneReceivedEventHandler OnBaudotToneReceived {
            add {
                lock (this) {
                    // The lock is held across the COM Advise call, so a slow Advise delays adds
                    // and removes on every event of this provider.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnBaudotToneReceivedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnBaudotToneReceivedDelegate != null && sinkHelper.m_OnBaudotToneReceivedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnSubscriptionTerminatedEventHandler OnSubscriptionTerminated {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnSubscriptionTerminatedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Releasing happens inside the removal that empties the list, so once all
                    // handlers are removed the provider holds no connection point.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSubscriptionTerminatedDelegate != null && sinkHelper.m_OnSubscriptionTerminatedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnToneDetectedEventHandler OnToneDetected {
            add {
                lock (this) {
                    // After a final removal, the container kept from the constructor lets this add
                    // find a fresh connection point, because only the point itself was released.
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnToneDetectedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnToneDetectedDelegate != null && sinkHelper.m_OnToneDetectedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgEventHandler OnReceivedSipNotifyMsg {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnReceivedSipNotifyMsgDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null test on the stored field comes first so that Equals is never
                        // called on a missing delegate, which would throw a
                        // NullReferenceException.
                        if (sinkHelper.m_OnReceivedSipNotifyMsgDelegate != null && sinkHelper.m_OnReceivedSipNotifyMsgDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnPlayFinished2EventHandler OnPlayFinished2 {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // This field is separate from OnPlayFinished's, so a handler on one of the two
                    // events is never found by the other event's remove.
                    sinkHelper.m_OnPlayFinished2Delegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPlayFinished2Delegate != null && sinkHelper.m_OnPlayFinished2Delegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnRemoteAlerting2EventHandler OnRemoteAlerting2 {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    // This field is separate from OnRemoteAlerting's. Subscribing to both events
                    // gives two helpers and two cookies, and each one is unadvised only by its own
                    // event's remove.
                    sinkHelper.m_OnRemoteAlerting2Delegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRemoteAlerting2Delegate != null && sinkHelper.m_OnRemoteAlerting2Delegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnReceivedRequestInfoEventHandler OnReceivedRequestInfo {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnReceivedRequestInfoDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnReceivedRequestInfoDelegate != null && sinkHelper.m_OnReceivedRequestInfoDelegate.Equals(value)) {
                            // Example with two helpers: the list is [A, B] and B matches. count is
                            // 2 at index 1, so B is removed and unadvised while A stays advised
                            // and the connection point is kept.
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        public event _IRalvotraPhoneEvents_OnBaudotFinishedEventHandler OnBaudotFinished {
            add {
                lock (this) {
                    _IRalvotraPhoneEvents_SinkHelper sinkHelper = AdviseNewSinkHelper();
                    sinkHelper.m_OnBaudotFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IRalvotraPhoneEvents_SinkHelper sinkHelper = (_IRalvotraPhoneEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The scan follows the same pattern as every other remove but tests only
                        // this event's field, so a helper is found here only if it was added
                        // through this event's add.
                        if (sinkHelper.m_OnBaudotFinishedDelegate != null && sinkHelper.m_OnBaudotFinishedDelegate.Equals(value)) {
                            UnadviseSinkHelper(index, count);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The constructor only stores the source as a connection-point container. No lookup or
        /// advising happens until the first handler is added, and the cast fails at once if the
        /// source does not expose that interface.
        /// </summary>
        public _IRalvotraPhoneEvents_EventProvider(object eventSource) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)eventSource;
        }
        public void Dispose() {
        }
    }
}
