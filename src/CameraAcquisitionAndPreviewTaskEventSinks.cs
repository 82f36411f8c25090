/*
 * Connects .NET delegates to COM connection-point events raised by a camera
 * acquisition-and-preview task object. The event provider holds the task's connection point
 * container only weakly. On the first handler added, it looks up one connection point and creates
 * the sink list. Each added handler gets its own sink object, which is advised on that connection
 * point and forwards the COM callback to the single delegate it holds. Removing a handler
 * unadvises its sink by cookie, and removing the last sink releases the connection point so the
 * next add starts over. A second sink type, with stopped and failed callbacks, serves the events2
 * interface.
 */
namespace LORDEREL {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object passed to Advise. ClassInterfaceType.None exposes it to COM only through the
    /// event interface it implements, and FHidden hides it in type libraries. The provider creates
    /// one instance per added handler, so normally just one of its three delegates is set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper : _ICameraAcquisitionAndPreviewTaskEvents {
    
        /// <summary>
        /// Set only by add_OnStateChanged, and null in sinks created for the other two events;
        /// remove_OnStateChanged matches handlers against this field.
        /// </summary>
        public _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
    
        public _ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler m_OnErrorDelegate;
    
        public _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler m_OnCameraAcquisitionAndPreviewStateChangedDelegate;
    
        /// <summary>
        /// Cookie returned by Advise. It is zero until Advise returns and is the only key the
        /// remove methods can pass to Unadvise.
        /// </summary>
        public int m_dwCookie;
    
        /// <summary>
        /// The source calls every event method on every advised sink, so the null check makes a
        /// sink created for another event ignore this callback.
        /// </summary>
        public void OnStateChanged(TaskState State) {
            if ((m_OnStateChangedDelegate != null)) {
                m_OnStateChangedDelegate(State);
            }
        }
    
        /// <summary>
        /// Same guard: a sink created for a state-change handler has no error delegate and drops
        /// this call.
        /// </summary>
        public void OnError() {
            if ((m_OnErrorDelegate != null)) {
                m_OnErrorDelegate();
            }
        }
    
        /// <summary>
        /// Forwards the task-specific state unchanged, and only from the sink created by
        /// add_OnCameraAcquisitionAndPreviewStateChanged.
        /// </summary>
        public void OnCameraAcquisitionAndPreviewStateChanged(CameraAcquisitionAndPreviewTaskState State) {
            if ((m_OnCameraAcquisitionAndPreviewStateChangedDelegate != null)) {
                m_OnCameraAcquisitionAndPreviewStateChangedDelegate(State);
            }
        }
    
        /// <summary>
        /// Internal, so only this assembly creates sinks. Every field starts cleared, and the
        /// provider fills in the cookie and one delegate after Advise.
        /// </summary>
        internal _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnErrorDelegate = null;
            m_OnCameraAcquisitionAndPreviewStateChangedDelegate = null;
        }
    }

    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents_EventProvider: _ICameraAcquisitionAndPreviewTaskEvents_Event, IDisposable {
    
        /// <summary>
        /// Held weakly so the provider does not keep the COM object alive. Init dereferences
        /// Target, so the container must still be reachable when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
    
        /// <summary>
        /// One sink per added handler, in add order. It is null before the first add and after the
        /// last removal, always in step with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        /// <summary>
        /// Connection point found by Init and shared by all sinks. Null means not connected, and
        /// each add method checks it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Runs lazily under the caller's lock whenever m_ConnectionPoint is null. new Guid(byte[])
        /// needs exactly 16 bytes, and the result is the interface ID handed to
        /// FindConnectionPoint.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            System.Guid aGuid = new System.Guid(new byte[] {
                        159,
                        85,
                        239,
                        168,
                        5,
                        82,
                        214,
                        79,
                        171,
                        23,
                        115,
                        10,
                        207,
                        153,
                        165,
                        150});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref aGuid, out pCPOut);
            // Stored before the list is created; the add method that called Init uses both right
            // after it returns.
            m_ConnectionPoint = pCPOut;
            // A fresh, empty list each time the provider reconnects, so no sink from an earlier
            // connection is kept.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Each call advises a new sink, even for a handler already added, so adding the same
        /// delegate twice makes it run twice per event. If Advise throws, the sink is never listed.
        /// Init may already have run in that case, leaving an empty list.
        /// </summary>
        public void add_OnStateChanged(_ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler handler) {
            // Locks on the provider itself, so adds and removes on one provider never interleave
            // with each other or with Init.
            lock (this) {
                _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper();
                aCookie = 0;
                // The cookie is kept on the sink so remove_OnStateChanged can unadvise exactly
                // this registration later.
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                // The delegate is stored after Advise, so a callback arriving in between meets a
                // null delegate and is ignored by the sink.
                aSink.m_OnStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Finds the first sink whose state-change delegate equals the handler (same target and
        /// method), unadvises it and drops it. If nothing matches, or no handler was ever added,
        /// nothing happens. Example: with three sinks, removing the second leaves two and keeps the
        /// connection point; with one sink, nCount is 1, so the connection point is released and
        /// both fields are nulled.
        /// </summary>
        public void remove_OnStateChanged(_ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                    // Count is read once; the loop breaks right after RemoveAt, so the shifted
                    // indexes and the stale count are never used.
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraAcquisitionAndPreviewTaskEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        // The null check skips sinks made for other events; only the first match
                        // is removed, so a handler added twice needs two removes.
                        if (((aSink.m_OnStateChangedDelegate != null) 
                                    && aSink.m_OnStateChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Unadvise comes after RemoveAt, so if it throws, the sink is already
                            // gone from the list.
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // nCount is the size before removal, so 1 means the list is now empty.
                            // The connection point is then released, and a later add calls Init
                            // again.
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
        /// Same steps as add_OnStateChanged, but the new sink carries only the error delegate.
        /// </summary>
        public void add_OnError(_ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler handler) {
            lock (this) {
                _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Same search and teardown as remove_OnStateChanged, matching on the error delegate.
        /// </summary>
        public void remove_OnError(_ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraAcquisitionAndPreviewTaskEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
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
        /// Same steps as add_OnStateChanged, storing the handler in the task-specific state
        /// delegate.
        /// </summary>
        public void add_OnCameraAcquisitionAndPreviewStateChanged(_ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler handler) {
            lock (this) {
                _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnCameraAcquisitionAndPreviewStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Same search and teardown as remove_OnStateChanged, matching on the task-specific state
        /// delegate.
        /// </summary>
        public void remove_OnCameraAcquisitionAndPreviewStateChanged(_ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_ICameraAcquisitionAndPreviewTaskEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnCameraAcquisitionAndPreviewStateChangedDelegate != null) 
                                    && aSink.m_OnCameraAcquisitionAndPreviewStateChangedDelegate.Equals(handler))) {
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
        /// The cast throws InvalidCastException when the object is not a connection point
        /// container. Nothing is connected here; the first add does that.
        /// </summary>
        public _ICameraAcquisitionAndPreviewTaskEvents_EventProvider(object container) {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer aCPC;
            aCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            m_wkConnectionPointContainer = new System.WeakReference(aCPC, false);
        }
    
        /// <summary>
        /// Looks up the non-public instance Finalize method by reflection and invokes it on this
        /// object. It then suppresses finalization so the garbage collector does not run it again.
        /// </summary>
        public void Dispose() {
            typeof(_ICameraAcquisitionAndPreviewTaskEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the events2 interface, built like the one above. Each instance normally carries
    /// only a stopped or a failed delegate.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper : _ICameraAcquisitionAndPreviewTaskEvents2 {
    
        public _ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler m_OnStoppedDelegate;
    
        public _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler m_OnFailedDelegate;
    
        /// <summary>
        /// Cookie from Advise, zero until set, needed to unadvise this sink.
        /// </summary>
        public int m_dwCookie;
    
        public void OnStopped() {
            if ((m_OnStoppedDelegate != null)) {
                m_OnStoppedDelegate();
            }
        }
    
        /// <summary>
        /// Status and message pass through unchanged; a sink without a failed delegate drops the
        /// call.
        /// </summary>
        public void OnFailed(int Status, string Message) {
            if ((m_OnFailedDelegate != null)) {
                m_OnFailedDelegate(Status, Message);
            }
        }
    
        /// <summary>
        /// All fields start cleared; whoever advises the sink sets the cookie and one delegate.
        /// </summary>
        internal _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper() {
            m_dwCookie = 0;
            m_OnStoppedDelegate = null;
            m_OnFailedDelegate = null;
        }
    }
}
