/*
 * Connects .NET handlers to the COM connection point that reports CMOS protector state changes as
 * enCmosProtectorState values. A Monitor lock on the provider instance serializes add and remove,
 * which share three fields: the weak container reference, the connection point and the list of
 * sink helpers. The connection point is opened on the first add and released when the last handler
 * is removed, and each handler has its own advised sink and cookie.
 */
namespace LORDEREL {
    
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICmosProtectorEvents_SinkHelper : global::LORDEREL._ICmosProtectorEvents {
        public _ICmosProtectorEvents_StateChangedEventHandler m_StateChangedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// Called by the source through the sink interface; when no delegate is set, the state is
        /// discarded.
        /// </summary>
        public void StateChanged(global::LORDEREL.enCmosProtectorState state) {
            if (m_StateChangedDelegate != null){
              m_StateChangedDelegate(state);
              return;
          }
        }
        
        internal _ICmosProtectorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ICmosProtectorEvents_EventProvider : global::LORDEREL._ICmosProtectorEvents_Event, System.IDisposable {
    
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the sinks in the order they were advised, which is the order the remove loop
        /// searches them.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Needs the container to still be alive, since Target returns null once it has been
        /// collected.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid guid = new System.Guid(new byte[] { 80, 200, 114, 187, 4, 100, 215, 73, 184, 20, 248, 252, 24, 147, 88, 201 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_StateChanged(global::LORDEREL._ICmosProtectorEvents_StateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                // A null connection point means nothing is connected, either because no handler
                // was added yet or because the last remove released it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::LORDEREL._ICmosProtectorEvents_SinkHelper sinkHelper = new global::LORDEREL._ICmosProtectorEvents_SinkHelper();
                int cookie = 0;
                // Advise registers this sink with the source and returns a cookie that names this
                // one registration.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        public void remove_StateChanged(global::LORDEREL._ICmosProtectorEvents_StateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                // The list is null when no handler is registered, so a removal then does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nEventSinkCount); i = (i + 1)) {
                        global::LORDEREL._ICmosProtectorEvents_SinkHelper sinkHelper = ((global::LORDEREL._ICmosProtectorEvents_SinkHelper)(m_aEventSinkHelpers[
                                    i]));
                        if (((sinkHelper.m_StateChangedDelegate != null) 
                                    && sinkHelper.m_StateChangedDelegate.Equals(handler))) {
                            // The index shift from RemoveAt does not matter because every path out
                            // of this branch returns.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((nEventSinkCount > 1)) {
                                return;
                            }
                            else {
                                // no more sinks, do some clean up
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields makes the next add_StateChanged call Init
                                // again and open a new connection point.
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
    
        public _ICmosProtectorEvents_EventProvider(object container) {
            // The container must implement IConnectionPointContainer, otherwise the cast throws
            // here rather than at the first add.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(
                            container)), false);
        }
        
        public void Dispose()
        {
            // Runs the non-public Finalize method through reflection, then suppresses the
            // collector's own call to it.
            typeof(_ICmosProtectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
