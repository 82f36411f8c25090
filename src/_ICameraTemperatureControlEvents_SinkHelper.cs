/*
 * Bridges a COM connection point that reports camera temperature control state changes to .NET
 * delegates. The event provider keeps only a weak reference to the source's connection point
 * container. On the first handler it finds the connection point by interface id and starts a list
 * of sink helpers. Each added handler gets its own sink helper, which is advised on that
 * connection point and keeps the returned cookie; StateChanged calls arriving on a sink are passed
 * to its delegate. Removing a handler unadvises its sink, and removing the last one releases the
 * connection point, so a later add connects again.
 */
namespace LORDEREL {
    
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICameraTemperatureControlEvents_SinkHelper : global::LORDEREL._ICameraTemperatureControlEvents {
        /// <summary>
        /// The provider assigns this only after Advise has returned, so a callback that arrives in
        /// between finds it null and is dropped.
        /// </summary>
        public _ICameraTemperatureControlEvents_StateChangedEventHandler m_StateChangedDelegate;
        /// <summary>
        /// Cookie from Advise, kept so remove_StateChanged can hand it to Unadvise; it stays 0
        /// until the sink has been advised.
        /// </summary>
        public int m_dwCookie;
        public void StateChanged(global::LORDEREL.CameraTemperatureControlState state) {
          if (m_StateChangedDelegate != null){
              m_StateChangedDelegate(state);
              return;
          }   
        }
        
        internal _ICameraTemperatureControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = null;
        }
    }
    
    internal sealed partial class _ICameraTemperatureControlEvents_EventProvider : global::LORDEREL._ICameraTemperatureControlEvents_Event, System.IDisposable {
    
        /// <summary>
        /// Weak, so the provider does not keep the event source alive; Init reads Target and needs
        /// the source to still exist at that point.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler; null until the first add and null again after the
        /// last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
    
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid guid = new System.Guid(new byte[] { 164, 58, 101, 128, 65, 212, 207, 70, 173, 233, 175, 176, 94, 243, 211, 224 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Connects lazily on the first call, then advises a fresh sink; if Advise throws, the sink
        /// is never stored and the finally block still releases the lock.
        /// </summary>
        public void add_StateChanged(global::LORDEREL._ICameraTemperatureControlEvents_StateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                global::LORDEREL._ICameraTemperatureControlEvents_SinkHelper sinkHelper = new global::LORDEREL._ICameraTemperatureControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    
        public void remove_StateChanged(global::LORDEREL._ICameraTemperatureControlEvents_StateChangedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int nEventSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < nEventSinkCount); i = (i + 1)) {
                        global::LORDEREL._ICameraTemperatureControlEvents_SinkHelper sinkHelper = ((global::LORDEREL._ICameraTemperatureControlEvents_SinkHelper)(m_aEventSinkHelpers[
                                    i]));
                        // Only the first sink whose delegate equals the handler is removed, so a
                        // handler added twice needs two removals; a handler that was never added
                        // changes nothing.
                        if (((sinkHelper.m_StateChangedDelegate != null) 
                                    && sinkHelper.m_StateChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was read before RemoveAt: with 2 sinks it is 2, one sink
                            // stays and the connection point is kept; with 1 sink it is 1 and the
                            // cleanup branch runs.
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
    
        public _ICameraTemperatureControlEvents_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(
                            container)), false);
        }
        
        public void Dispose()
        {
            // Reflection finds this type's non-public instance Finalize method and calls it
            // directly, then SuppressFinalize stops the garbage collector from running it again.
            typeof(_ICameraTemperatureControlEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
