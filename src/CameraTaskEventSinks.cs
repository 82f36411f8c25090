/*
 * Forwards COM connection-point events from a camera task object to .NET delegates, for two event
 * interfaces that each have their own connection point. Each interface pairs a sink class with an
 * event provider. The provider weakly holds the task's connection point container and finds its
 * connection point on the first add. It advises one sink per added handler and keeps the sinks in
 * a list with their cookies. Removing a handler unadvises its sink, and removing the last one
 * releases the connection point and clears the list, so the next add looks the connection point up
 * again.
 */
namespace LORDEREL {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One instance is advised per added handler, so usually just the state-change or the error
    /// delegate is set. ClassInterfaceType.None makes COM see it only through the event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ICameraTaskEvents_SinkHelper : _ICameraTaskEvents {
    
        /// <summary>
        /// Set by add_OnStateChanged and matched by remove_OnStateChanged; null in sinks created
        /// for errors.
        /// </summary>
        public _ICameraTaskEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
    
        public _ICameraTaskEvents_OnErrorEventHandler m_OnErrorDelegate;
    
        /// <summary>
        /// Cookie that Advise returned for this sink; remove methods hand it to Unadvise.
        /// </summary>
        public int m_dwCookie;
    
        /// <summary>
        /// Every advised sink receives every callback, so sinks created for the error event skip
        /// this one through the null check.
        /// </summary>
        public void OnStateChanged(TaskState State) {
            if ((m_OnStateChangedDelegate != null)) {
                m_OnStateChangedDelegate(State);
            }
        }
    
        /// <summary>
        /// Error sinks run their delegate here; state-change sinks have none and return at once.
        /// </summary>
        public void OnError() {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate();
            }
        }
    
        /// <summary>
        /// Internal constructor; all fields start cleared and the provider assigns the cookie and
        /// one delegate after Advise.
        /// </summary>
        internal _ICameraTaskEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnErrorDelegate = null;
        }
    }

    internal sealed partial class _ICameraTaskEvents_EventProvider: _ICameraTaskEvents_Event, IDisposable {
    
        /// <summary>
        /// Weak, so subscribing does not keep the task object alive; Init needs Target to still
        /// refer to the container.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
    
        /// <summary>
        /// Sinks in add order, one per handler. It is null until the first add and again after the
        /// last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Null means disconnected; add methods check it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Called only from the add methods, under their lock, when no connection point is held. It
        /// builds the 16-byte interface ID, asks the container for the matching connection point,
        /// and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            System.Guid aGuid = new System.Guid(new byte[] {
                        2,
                        87,
                        192,
                        41,
                        113,
                        105,
                        149,
                        74,
                        158,
                        150,
                        44,
                        123,
                        121,
                        158,
                        30,
                        120});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref aGuid, out pCPOut);
            // Both fields are set together, so they stay null or non-null as a pair.
            m_ConnectionPoint = pCPOut;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Advises a new sink each time, so the same handler added twice is called twice per event
        /// and needs two removes. If Advise throws, the sink is not stored.
        /// </summary>
        public void add_OnStateChanged(_ICameraTaskEvents_OnStateChangedEventHandler handler) {
            // Locking on the provider serializes adds, removes and the lazy Init for this event
            // interface.
            lock (this) {
                _ICameraTaskEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraTaskEvents_SinkHelper();
                aCookie = 0;
                // Advise gives the connection point a reference to the sink and returns a cookie
                // that identifies this registration.
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Scans the list for the first sink whose state-change delegate equals the handler by
        /// Delegate.Equals, that is, the same target and method. Example: with sinks [A, B] and
        /// handler B, B is unadvised, the list becomes [A], and the connection stays. With only
        /// [B], nCount is 1, so the connection point is released too. An unknown handler or a null
        /// list changes nothing.
        /// </summary>
        public void remove_OnStateChanged(_ICameraTaskEvents_OnStateChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraTaskEvents_SinkHelper aSink;
                    // Read once before the loop; this holds because the loop stops at the first
                    // removal.
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraTaskEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        // Error sinks have a null state-change delegate and are never matched
                        // here.
                        if (((aSink.m_OnStateChangedDelegate != null) 
                                    && aSink.m_OnStateChangedDelegate.Equals(handler))) {
                            // The sink leaves the list before Unadvise, so an exception from
                            // Unadvise still leaves the list without it.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // nCount counts the list before RemoveAt, so 1 means it is now empty.
                            // Nulling both fields makes the next add call Init again.
                            if ((nCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match; later duplicates of the handler stay
                            // advised.
                            break;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirrors add_OnStateChanged; the new sink holds only the error delegate.
        /// </summary>
        public void add_OnError(_ICameraTaskEvents_OnErrorEventHandler handler) {
            lock (this) {
                _ICameraTaskEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraTaskEvents_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnErrorDelegate = handler;
                // The sink is listed only after Advise succeeded and its cookie was stored.
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Mirrors remove_OnStateChanged, matching on the error delegate and tearing the connection
        /// down when the last sink goes.
        /// </summary>
        public void remove_OnError(_ICameraTaskEvents_OnErrorEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraTaskEvents_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraTaskEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnErrorDelegate != null) 
                                    && aSink.m_OnErrorDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if ((nCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. No connection point is looked up until a handler is added.
        /// </summary>
        public _ICameraTaskEvents_EventProvider(object container) {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer aCPC;
            aCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            m_wkConnectionPointContainer = new System.WeakReference(aCPC, false);
        }
    
        /// <summary>
        /// Invokes the type's non-public Finalize method by reflection, then suppresses
        /// finalization so it is not run a second time by the garbage collector.
        /// </summary>
        public void Dispose() {
            typeof(_ICameraTaskEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the events2 interface. The provider below creates one per handler, with either the
    /// stopped or the failed delegate set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ICameraTaskEvents2_SinkHelper : _ICameraTaskEvents2 {
    
        /// <summary>
        /// Set by add_OnStopped and matched by remove_OnStopped.
        /// </summary>
        public _ICameraTaskEvents2_OnStoppedEventHandler m_OnStoppedDelegate;
    
        /// <summary>
        /// Set by add_OnFailed and matched by remove_OnFailed.
        /// </summary>
        public _ICameraTaskEvents2_OnFailedEventHandler m_OnFailedDelegate;
    
        /// <summary>
        /// Cookie from Advise on the events2 connection point, used by the remove methods to
        /// unadvise.
        /// </summary>
        public int m_dwCookie;
    
        /// <summary>
        /// Sinks created for failures have no stopped delegate and ignore this call.
        /// </summary>
        public void OnStopped() {
            if ((m_OnStoppedDelegate != null)) {
                m_OnStoppedDelegate();
            }
        }
    
        /// <summary>
        /// Passes the status and message through unchanged to the failed delegate, if this sink has
        /// one.
        /// </summary>
        public void OnFailed(int Status, string Message) {
            if ((m_OnFailedDelegate != null)) {
                m_OnFailedDelegate(Status, Message);
            }
        }
    
        /// <summary>
        /// Starts with no cookie and no delegates until the provider advises it.
        /// </summary>
        internal _ICameraTaskEvents2_SinkHelper() {
            m_dwCookie = 0;
            m_OnStoppedDelegate = null;
            m_OnFailedDelegate = null;
        }
    }

    internal sealed partial class _ICameraTaskEvents2_EventProvider: _ICameraTaskEvents2_Event, IDisposable {
    
        /// <summary>
        /// Weak reference to the same kind of container; Init requires it to still be alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
    
        /// <summary>
        /// Sinks for this provider only; the events provider above keeps its own list and
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Connection point for the events2 interface, separate from the one for the first
        /// interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Same lazy lookup as the first provider but with a different 16-byte interface ID, so it
        /// finds a different connection point on the same container.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            System.Guid aGuid = new System.Guid(new byte[] {
                        66,
                        206,
                        226,
                        80,
                        148,
                        208,
                        35,
                        70,
                        158,
                        170,
                        39,
                        253,
                        14,
                        166,
                        234,
                        199});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref aGuid, out pCPOut);
            m_ConnectionPoint = pCPOut;
            // Starts empty each time the connection is re-established after the last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Adds a stopped handler by advising a new sink under the lock, connecting first if
        /// needed.
        /// </summary>
        public void add_OnStopped(_ICameraTaskEvents2_OnStoppedEventHandler handler) {
            lock (this) {
                _ICameraTaskEvents2_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraTaskEvents2_SinkHelper();
                aCookie = 0;
                // The cookie is stored on the sink before it is listed, so every listed sink can
                // be unadvised.
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnStoppedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Removes the first sink whose stopped delegate equals the handler. If that was the only
        /// sink, the connection point is released and the list cleared. Example: after
        /// add_OnStopped(h) and add_OnFailed(f), removing h leaves one sink, so nCount is 2 and the
        /// connection stays.
        /// </summary>
        public void remove_OnStopped(_ICameraTaskEvents2_OnStoppedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraTaskEvents2_SinkHelper aSink;
                    // Captured before any removal; the break right after RemoveAt keeps it from
                    // being used stale.
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraTaskEvents2_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnStoppedDelegate != null) 
                                    && aSink.m_OnStoppedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // Only a list that held one sink before RemoveAt triggers the release,
                            // whichever event that sink served.
                            if ((nCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as add_OnStopped but stores the handler as the failed delegate.
        /// </summary>
        public void add_OnFailed(_ICameraTaskEvents2_OnFailedEventHandler handler) {
            lock (this) {
                _ICameraTaskEvents2_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraTaskEvents2_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnFailedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Same as remove_OnStopped, matching the failed delegate instead.
        /// </summary>
        public void remove_OnFailed(_ICameraTaskEvents2_OnFailedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraTaskEvents2_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraTaskEvents2_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnFailedDelegate != null) 
                                    && aSink.m_OnFailedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // The last remaining sink is gone, so the connection point is released
                            // and both fields are reset for a later Init.
                            if ((nCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Only records a weak reference to the container; the cast fails with InvalidCastException
        /// for an object that is not a connection point container.
        /// </summary>
        public _ICameraTaskEvents2_EventProvider(object container) {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer aCPC;
            aCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            m_wkConnectionPointContainer = new System.WeakReference(aCPC, false);
        }
    
        /// <summary>
        /// Runs the non-public Finalize method through reflection, then tells the garbage collector
        /// not to finalize this object again.
        /// </summary>
        public void Dispose() {
            typeof(_ICameraTaskEvents2_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
