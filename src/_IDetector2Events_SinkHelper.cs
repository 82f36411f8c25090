/*
 * Routes three detector notifications, availability, enabled state and insertion state, from one
 * COM connection point to .NET delegates. All three event kinds share one connection point and one
 * sink list. Each add creates a sink helper with only the matching delegate set, so every sink
 * receives all three callbacks but forwards one. For example, adding one IsAvailableChanged and
 * one IsEnabledChanged handler advises two sinks; an IsEnabledChanged call from the source then
 * reaches both, and only the second passes it on. The connection point stays open while any sink
 * of any kind remains.
 */
namespace LORDEREL {
    
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDetector2Events_SinkHelper : global::LORDEREL._IDetector2Events {
        /// <summary>
        /// The provider sets just one of these three fields on each instance; the other two keep
        /// the null from the constructor.
        /// </summary>
        public _IDetector2Events_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;
        public _IDetector2Events_IsEnabledChangedEventHandler m_IsEnabledChangedDelegate;
        public _IDetector2Events_InsertionStateChangedEventHandler m_InsertionStateChangedDelegate;
        /// <summary>
        /// Cookie of this sink's single registration; the provider passes it to Unadvise when the
        /// matching handler is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the new availability flag when this sink was created for IsAvailableChanged;
        /// any other sink ignores the call.
        /// </summary>
        public void IsAvailableChanged(bool bNewValue) {
            if (m_IsAvailableChangedDelegate != null){
                m_IsAvailableChangedDelegate(bNewValue);
                return;
            }
        }
        public void IsEnabledChanged(bool bNewValue) {
            if (m_IsEnabledChangedDelegate != null){
                m_IsEnabledChangedDelegate(bNewValue);
                return;
            }
        }
        /// <summary>
        /// Passes the DetectorInsertionState value through unchanged, or drops it when no delegate
        /// is set.
        /// </summary>
        public void InsertionStateChanged(global::LORDEREL.DetectorInsertionState newState) {
            if (m_InsertionStateChangedDelegate != null){
                m_InsertionStateChangedDelegate(newState);
                return;
            }
        }
        
        /// <summary>
        /// Starting with all delegates null means the sink forwards nothing until the provider
        /// fills in the one it was made for.
        /// </summary>
        internal _IDetector2Events_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_IsAvailableChangedDelegate = null;
            this.m_IsEnabledChangedDelegate = null;
            this.m_InsertionStateChangedDelegate = null;
        }
    }
    
    internal sealed partial class _IDetector2Events_EventProvider : global::LORDEREL._IDetector2Events_Event, System.IDisposable {
    
        /// <summary>
        /// Weak reference to the event source; the provider does not keep the source alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared by all three event kinds; its Count, not the number of sinks of one kind, decides
        /// when the connection is torn down.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Also serves as the connected flag: null means the next add must run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
    
        /// <summary>
        /// Looks up the connection point by interface id and replaces the sink list with a new
        /// empty one; the add methods call it only while the connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid guid = new System.Guid(new byte[] { 199, 90, 95, 183, 80, 117, 47, 68, 183, 168, 150, 77, 36, 36, 60, 233 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Advises a new sink for this handler; a handler added twice gets two sinks and is invoked
        /// twice per callback.
        /// </summary>
        public void add_IsAvailableChanged(global::LORDEREL._IDetector2Events_IsAvailableChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = new global::LORDEREL._IDetector2Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Set after the cookie so the sink does nothing until it is fully registered.
                sinkHelper.m_IsAvailableChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Checks only the IsAvailableChanged delegate of each sink, so a handler added through
        /// another event's add method is never matched here.
        /// </summary>
        public void remove_IsAvailableChanged(global::LORDEREL._IDetector2Events_IsAvailableChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nEventSinkCount); i = (i + 1)) {
                        global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = ((global::LORDEREL._IDetector2Events_SinkHelper)(m_aEventSinkHelpers[
                                    i]));
                        if (((sinkHelper.m_IsAvailableChangedDelegate != null) 
                                    && sinkHelper.m_IsAvailableChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Counts sinks of every kind: with one IsAvailableChanged and one
                            // IsEnabledChanged sink, removing the first sees 2 and keeps the
                            // connection, then removing the second sees 1 and releases it.
                            if ((nEventSinkCount > 1)) {
                                return;
                            }
                            else {
                                // no more sinks, do some clean up
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Same steps as add_IsAvailableChanged, but the new sink carries only the IsEnabledChanged
        /// delegate.
        /// </summary>
        public void add_IsEnabledChanged(global::LORDEREL._IDetector2Events_IsEnabledChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = new global::LORDEREL._IDetector2Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_IsEnabledChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Finds the first sink whose IsEnabledChanged delegate equals the handler; if none does,
        /// nothing changes.
        /// </summary>
        public void remove_IsEnabledChanged(global::LORDEREL._IDetector2Events_IsEnabledChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nEventSinkCount); i = (i + 1)) {
                        global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = ((global::LORDEREL._IDetector2Events_SinkHelper)(m_aEventSinkHelpers[
                                    i]));
                        if (((sinkHelper.m_IsEnabledChangedDelegate != null) 
                                    && sinkHelper.m_IsEnabledChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nEventSinkCount > 1)) {
                                return;
                            }
                            else {
                                // no more sinks, do some clean up
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Opens the shared connection point if needed and advises a sink that forwards only
        /// InsertionStateChanged.
        /// </summary>
        public void add_InsertionStateChanged(global::LORDEREL._IDetector2Events_InsertionStateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = new global::LORDEREL._IDetector2Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_InsertionStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Matches on the InsertionStateChanged delegate only and unadvises just that sink's
        /// cookie.
        /// </summary>
        public void remove_InsertionStateChanged(global::LORDEREL._IDetector2Events_InsertionStateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nEventSinkCount); i = (i + 1)) {
                        global::LORDEREL._IDetector2Events_SinkHelper sinkHelper = ((global::LORDEREL._IDetector2Events_SinkHelper)(m_aEventSinkHelpers[
                                    i]));
                        if (((sinkHelper.m_InsertionStateChangedDelegate != null) 
                                    && sinkHelper.m_InsertionStateChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nEventSinkCount > 1)) {
                                // Other sinks, of any kind, still use the connection point, so it
                                // stays open.
                                return;
                            }
                            else {
                                // no more sinks, do some clean up
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                return;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        /// <summary>
        /// Stores a weak reference to the container after casting it, so a source without
        /// connection points fails here.
        /// </summary>
        public _IDetector2Events_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(
                            container)), false);
        }
        
        public void Dispose()
        {
            // Calls the non-public Finalize method by reflection, then SuppressFinalize keeps the
            // collector from calling it again.
            typeof(_IDetector2Events_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}
