/*
 * Bridges the COM connection-point event source of a video player control to .NET delegates. Each
 * add_ call creates a fresh _DSmartVideoPlayerDualEvents_SinkHelper holding one handler, registers
 * it with the control's connection point through Advise, and keeps it in a list shared by every
 * event kind. Each remove_ call finds the first helper whose delegate equals the given handler,
 * unregisters it by its cookie and drops it. When the last helper of any kind goes, the connection
 * point is released and the list nulled, so the next add_ looks the connection point up again
 * through Init. Add and remove calls are serialized by locking the provider instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SmartVideoPlayerDualLib
{
    /// <summary>
    /// Callback object handed to the control: ClassInterfaceType.None means COM reaches it only
    /// through the events interface it implements, and FHidden keeps it out of type-library
    /// browsing. The control calls these methods, and each one forwards to its delegate field if
    /// that field is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSmartVideoPlayerDualEvents_SinkHelper : _DSmartVideoPlayerDualEvents
    {
        /// <summary>
        /// An add_ method sets exactly one of these delegate fields per helper, so a helper reacts
        /// to one event kind and ignores the others because their fields stay null.
        /// </summary>
        public _DSmartVideoPlayerDualEvents_OnConnectEventHandler m_OnConnectDelegate;
        public _DSmartVideoPlayerDualEvents_OnNewFrameEventHandler m_OnNewFrameDelegate;
        public _DSmartVideoPlayerDualEvents_OnStopStreamingEventHandler m_OnStopStreamingDelegate;
        public _DSmartVideoPlayerDualEvents_OnStartRecordEventHandler m_OnStartRecordDelegate;
        public _DSmartVideoPlayerDualEvents_OnStopRecordEventHandler m_OnStopRecordDelegate;
        public _DSmartVideoPlayerDualEvents_OnDIDOUpdateStartEventHandler m_OnDIDOUpdateStartDelegate;
        public _DSmartVideoPlayerDualEvents_OnDIDOUpdateStopEventHandler m_OnDIDOUpdateStopDelegate;
        public _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler m_OnDigitalInputChangeDelegate;
        public _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler m_OnDigitalOutputChangeDelegate;

        /// <summary>
        /// Token returned by IConnectionPoint.Advise for this helper; remove_ methods pass it to
        /// Unadvise to end exactly this subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// result carries a ConnectConstants value, for example connLoginFailed (2) when the device
        /// rejected the login.
        /// </summary>
        public void OnConnect(ConnectConstants result)
        {
            if ((m_OnConnectDelegate != null))
            {
                m_OnConnectDelegate(result);
                return;
            }
        }

        /// <summary>
        /// data is passed by reference, so if the handler assigns a new object to it, that object
        /// is what the caller sees after the call returns.
        /// </summary>
        public void OnNewFrame(short width, short height, int length, short format, ref object data)
        {
            if ((m_OnNewFrameDelegate != null))
            {
                m_OnNewFrameDelegate(width, height, length, format, ref data);
                return;
            }
        }

        /// <summary>
        /// With no delegate assigned the call is simply ignored; the control receives no error.
        /// </summary>
        public void OnStopStreaming()
        {
            if ((m_OnStopStreamingDelegate != null))
            {
                m_OnStopStreamingDelegate();
                return;
            }
        }

        /// <summary>
        /// Parameterless notification forwarded only when this helper was created by
        /// add_OnStartRecord.
        /// </summary>
        public void OnStartRecord()
        {
            if ((m_OnStartRecordDelegate != null))
            {
                m_OnStartRecordDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwarded only for helpers created by add_OnStopRecord.
        /// </summary>
        public void OnStopRecord()
        {
            if ((m_OnStopRecordDelegate != null))
            {
                m_OnStopRecordDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwarded only for helpers created by add_OnDIDOUpdateStart.
        /// </summary>
        public void OnDIDOUpdateStart()
        {
            if ((m_OnDIDOUpdateStartDelegate != null))
            {
                m_OnDIDOUpdateStartDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwarded only for helpers created by add_OnDIDOUpdateStop.
        /// </summary>
        public void OnDIDOUpdateStop()
        {
            if ((m_OnDIDOUpdateStopDelegate != null))
            {
                m_OnDIDOUpdateStopDelegate();
                return;
            }
        }

        /// <summary>
        /// port and state are forwarded unchanged; their meaning is defined by the control.
        /// </summary>
        public void OnDigitalInputChange(short port, int state)
        {
            if ((m_OnDigitalInputChangeDelegate != null))
            {
                m_OnDigitalInputChangeDelegate(port, state);
                return;
            }
        }

        /// <summary>
        /// Same shape as OnDigitalInputChange but dispatched to the output-change delegate.
        /// </summary>
        public void OnDigitalOutputChange(short port, int state)
        {
            if ((m_OnDigitalOutputChangeDelegate != null))
            {
                m_OnDigitalOutputChangeDelegate(port, state);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; cookie 0 and all-null delegates mark a
        /// helper that is not yet advised or bound.
        /// </summary>
        internal _DSmartVideoPlayerDualEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnConnectDelegate = null;
            this.m_OnNewFrameDelegate = null;
            this.m_OnStopStreamingDelegate = null;
            this.m_OnStartRecordDelegate = null;
            this.m_OnStopRecordDelegate = null;
            this.m_OnDIDOUpdateStartDelegate = null;
            this.m_OnDIDOUpdateStopDelegate = null;
            this.m_OnDigitalInputChangeDelegate = null;
            this.m_OnDigitalOutputChangeDelegate = null;
        }
    }

    internal sealed partial class _DSmartVideoPlayerDualEvents_EventProvider : _DSmartVideoPlayerDualEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used by Init each time the connection point has to be
        /// looked up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the helpers of every event kind in one list; null before the first add_ and again
        /// after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not initialized" flag checked by every add_ method.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the events interface and starts an empty helper list;
        /// must run after the constructor has stored the container.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // Identifier of the outgoing events interface, built from 16 bytes and passed by ref
            // because the interface method takes it that way.
            System.Guid tmpGuid = new System.Guid(new byte[] { 0xC6, 0x78, 0x33, 0xF8, 0xE2, 0x57, 0xC3, 0x4D, 0x85, 0x80, 0x22, 0xF0, 0x2D, 0x49, 0x5F, 0x33 });
            // The found connection point is what every later Advise and Unadvise call goes
            // through.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // A new list on every Init, so helpers from an earlier, fully released cycle are never
            // reused.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Backs the OnConnect event's add accessor: ensures the connection point exists, advises a
        /// new helper, binds the handler, and records the helper.
        /// </summary>
        public void add_OnConnect(_DSmartVideoPlayerDualEvents_OnConnectEventHandler handler)
        {
            // The same lock guards all add_ and remove_ methods, so Init, Advise and list updates
            // do not interleave between threads.
            lock ((this))
            {
                // Lazy setup: true on the first subscription and again after the last one was
                // removed.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                // The helper is advised before its delegate is set; a callback arriving in between
                // finds a null delegate and is ignored.
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnConnectDelegate = handler;
                // Adding the same handler twice yields two helpers and two Advise calls, so the
                // handler then runs twice per event.
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Backs the OnConnect event's remove accessor; removes at most one matching subscription
        /// per call.
        /// </summary>
        public void remove_OnConnect(_DSmartVideoPlayerDualEvents_OnConnectEventHandler handler)
        {
            lock ((this))
            {
                // A null list means nothing is subscribed, so the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is taken before any removal, so it is the number of helpers of all
                    // kinds including the one about to go.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches; helpers of other kinds
                        // have a null field here and are skipped.
                        if (((tmp.m_OnConnectDelegate != null) 
                                    && (tmp.m_OnConnectDelegate.Equals(handler) == true)))
                        {
                            // The loop stops right after this removal, so the shifted indexes
                            // never matter.
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Example: one OnConnect and one OnNewFrame helper give tmpCount 2;
                            // removing OnConnect stops here and keeps the connection point, while
                            // removing OnNewFrame afterwards sees tmpCount 1 and falls through to
                            // release it.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Last helper gone: the COM reference to the connection point is
                            // released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling both fields returns the provider to its initial state, so
                            // the next add_ runs Init again.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_OnConnect, binding a frame handler; each handler added gets its own
        /// connection to the control.
        /// </summary>
        public void add_OnNewFrame(_DSmartVideoPlayerDualEvents_OnNewFrameEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh helper per subscription keeps the cookie-to-handler relation one to one.
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnNewFrameDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Mirrors remove_OnConnect for frame handlers; an unknown handler leaves everything
        /// unchanged.
        /// </summary>
        public void remove_OnNewFrame(_DSmartVideoPlayerDualEvents_OnNewFrameEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    // Scans from the start, so with duplicates the earliest added matching helper
                    // is removed first.
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnNewFrameDelegate != null) 
                                    && (tmp.m_OnNewFrameDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Unadvise uses the cookie stored when this helper was advised.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // tmpCount counts helpers of all event kinds, not only frame handlers.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a stop-streaming handler through the shared connection point.
        /// </summary>
        public void add_OnStopStreaming(_DSmartVideoPlayerDualEvents_OnStopStreamingEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnStopStreamingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one stop-streaming handler; the shared connection point stays alive while
        /// other helpers remain.
        /// </summary>
        public void remove_OnStopStreaming(_DSmartVideoPlayerDualEvents_OnStopStreamingEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnStopStreamingDelegate != null) 
                                    && (tmp.m_OnStopStreamingDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a start-record handler; an Advise failure surfaces as an exception before the
        /// helper is added to the list.
        /// </summary>
        public void add_OnStartRecord(_DSmartVideoPlayerDualEvents_OnStartRecordEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnStartRecordDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one start-record handler using the same match, unadvise and release steps.
        /// </summary>
        public void remove_OnStartRecord(_DSmartVideoPlayerDualEvents_OnStartRecordEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnStartRecordDelegate != null) 
                                    && (tmp.m_OnStartRecordDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a stop-record handler.
        /// </summary>
        public void add_OnStopRecord(_DSmartVideoPlayerDualEvents_OnStopRecordEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnStopRecordDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one stop-record handler.
        /// </summary>
        public void remove_OnStopRecord(_DSmartVideoPlayerDualEvents_OnStopRecordEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnStopRecordDelegate != null) 
                                    && (tmp.m_OnStopRecordDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a handler for the start notification of the DIDO update.
        /// </summary>
        public void add_OnDIDOUpdateStart(_DSmartVideoPlayerDualEvents_OnDIDOUpdateStartEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnDIDOUpdateStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one DIDO-update-start handler.
        /// </summary>
        public void remove_OnDIDOUpdateStart(_DSmartVideoPlayerDualEvents_OnDIDOUpdateStartEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnDIDOUpdateStartDelegate != null) 
                                    && (tmp.m_OnDIDOUpdateStartDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a handler for the stop notification of the DIDO update.
        /// </summary>
        public void add_OnDIDOUpdateStop(_DSmartVideoPlayerDualEvents_OnDIDOUpdateStopEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnDIDOUpdateStopDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one DIDO-update-stop handler.
        /// </summary>
        public void remove_OnDIDOUpdateStop(_DSmartVideoPlayerDualEvents_OnDIDOUpdateStopEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnDIDOUpdateStopDelegate != null) 
                                    && (tmp.m_OnDIDOUpdateStopDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a digital-input-change handler; it receives port and state from the helper's
        /// OnDigitalInputChange.
        /// </summary>
        public void add_OnDigitalInputChange(_DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnDigitalInputChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one digital-input-change handler.
        /// </summary>
        public void remove_OnDigitalInputChange(_DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnDigitalInputChangeDelegate != null) 
                                    && (tmp.m_OnDigitalInputChangeDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a digital-output-change handler.
        /// </summary>
        public void add_OnDigitalOutputChange(_DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler handler)
        {
            lock ((this))
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DSmartVideoPlayerDualEvents_SinkHelper tmp = new _DSmartVideoPlayerDualEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_OnDigitalOutputChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
        }

        /// <summary>
        /// Unsubscribes one digital-output-change handler; being last in the list of kinds does not
        /// change the shared-count rule.
        /// </summary>
        public void remove_OnDigitalOutputChange(_DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler handler)
        {
            lock ((this))
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1))
                    {
                        _DSmartVideoPlayerDualEvents_SinkHelper tmp = ((_DSmartVideoPlayerDualEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (((tmp.m_OnDigitalOutputChangeDelegate != null) 
                                    && (tmp.m_OnDigitalOutputChangeDelegate.Equals(handler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the event source only; nothing is looked up until the first add_. The cast throws
        /// if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _DSmartVideoPlayerDualEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs finalization logic now instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Invoking the virtual Finalize through reflection dispatches to this object's
            // override if it has one.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Prevents the garbage collector from running finalization again for this instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
