/*
 * Wraps the COM connection point of a non-embedded camera so .NET code can subscribe to
 * OnStateChanged with ordinary delegates. The provider connects lazily, gives each handler its own
 * sink helper and cookie, and releases the connection point once the last handler is removed. Add
 * and remove lock on the provider instance because both change the same connection point and sink
 * list.
 */
namespace LORDEREL {

    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
   
    // An event provider to wrap a connection point
    internal sealed partial class _INonEmbeddedCameraEvents_EventProvider : global::LORDEREL._INonEmbeddedCameraEvents_Event, IDisposable {
        /// <summary>
        /// Weak, so subscribing does not keep the camera object alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null until the first add and after the last remove; otherwise holds one sink per added
        /// handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint = null;
    
        // Given the source, find the connection point and hook into it
        private void Init() {
            // Filled by FindConnectionPoint through the out parameter.
            IConnectionPoint cp = null;
    
            // Find the source's connection point
            Guid guid = new Guid(new byte[]{212, 4, 118, 69, 235, 143, 125, 71, 149, 2, 233, 175, 65, 139, 193, 57});
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new ArrayList();
        }
    
    
        /// <summary>
        /// If Advise throws, the helper is never added to the list and the lock is released by the
        /// finally block.
        /// </summary>
        public void add_OnStateChanged(_INonEmbeddedCameraEvents_OnStateChangedEventHandler handler)
        {
            _INonEmbeddedCameraEvents_SinkHelper helper;
            int cookie;
            try {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null) {
                    Init( );
                }
    
                helper = new _INonEmbeddedCameraEvents_SinkHelper();
                cookie = 0;
    
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
    
        public void remove_OnStateChanged(_INonEmbeddedCameraEvents_OnStateChangedEventHandler handler)
        {
            try {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null) {
                     // Read before any removal, so the check below compares the size the list had
                     // before this handler left.
                     int nEventSinkCount = m_aEventSinkHelpers.Count;
                     for (int i = 0; i < nEventSinkCount; i++) {
                         _INonEmbeddedCameraEvents_SinkHelper helper = (_INonEmbeddedCameraEvents_SinkHelper) m_aEventSinkHelpers[i];
                         if (helper.m_OnStateChangedDelegate != null && helper.m_OnStateChangedDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise( helper.m_dwCookie);
    
                            // Leaving with break ends the loop right after RemoveAt, so the
                            // shifted indexes are never used.
                            if (nEventSinkCount > 1) {
                                break;
                            }
    
                            // no more sinks, do some clean up
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // With the connection point and list both null, the next
                            // add_OnStateChanged runs Init and connects again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
    
        
        // Constructor
        public _INonEmbeddedCameraEvents_EventProvider(object container)
        {
            // The cast makes a container without IConnectionPointContainer fail at construction.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }
        
        public void Dispose()
        {
            // Invokes the non-public Finalize method by reflection and then suppresses the
            // collector's own finalization.
            typeof(_INonEmbeddedCameraEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}
