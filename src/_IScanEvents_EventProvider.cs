/*
 * Lets .NET code subscribe delegates to two scan events on a COM object, one for availability
 * changes and one for idle scan pattern changes, through a single connection point. The provider
 * weakly holds the object's connection point container. Its first add looks up the connection
 * point and creates a sink list. Each add advises a new _IScanEvents_SinkHelper carrying just that
 * handler and its cookie. Each remove unadvises the first matching sink, and when the last sink
 * goes the connection point is released so a later add reconnects.
 */
namespace LORDEREL {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _IScanEvents_EventProvider: _IScanEvents_Event, IDisposable {
    
        /// <summary>
        /// Weak, so the scan object's lifetime is not extended by subscribers; Init dereferences
        /// it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
    
        /// <summary>
        /// Holds sinks for both scan events together; null before the first add and after the last
        /// removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
        /// <summary>
        /// Runs under an add method's lock when no connection point is held, finding the connection
        /// point for the 16-byte interface ID and starting an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            System.Guid aGuid = new System.Guid(new byte[] {
                        45,
                        150,
                        194,
                        180,
                        152,
                        74,
                        186,
                        66,
                        171,
                        227,
                        155,
                        55,
                        237,
                        140,
                        59,
                        127});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref aGuid, out pCPOut);
            m_ConnectionPoint = pCPOut;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    
        /// <summary>
        /// Advises a new sink per call, so a handler added twice runs twice per event; a failing
        /// Advise leaves the list unchanged.
        /// </summary>
        public void add_OnIsAvailableChanged(_IScanEvents_OnIsAvailableChangedEventHandler handler) {
            lock (this) {
                _IScanEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _IScanEvents_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnIsAvailableChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Removes the first sink whose availability delegate equals the handler. With sinks for
        /// both events present, nCount is 2, so the connection stays open. Only when one sink was
        /// listed are the connection point released and the fields nulled.
        /// </summary>
        public void remove_OnIsAvailableChanged(_IScanEvents_OnIsAvailableChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _IScanEvents_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_IScanEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnIsAvailableChangedDelegate != null) 
                                    && aSink.m_OnIsAvailableChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if ((nCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right after RemoveAt avoids indexing past the shortened list
                            // with the old count.
                            break;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as add_OnIsAvailableChanged, storing the handler as the idle scan pattern delegate.
        /// </summary>
        public void add_OnIdleScanPatternChanged(_IScanEvents_OnIdleScanPatternChangedEventHandler handler) {
            lock (this) {
                _IScanEvents_SinkHelper aSink;
                int aCookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                aSink = new _IScanEvents_SinkHelper();
                aCookie = 0;
                m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_OnIdleScanPatternChangedDelegate = handler;
                m_aEventSinkHelpers.Add(aSink);
            }
        }
    
        /// <summary>
        /// Same as remove_OnIsAvailableChanged, matching on the idle scan pattern delegate.
        /// </summary>
        public void remove_OnIdleScanPatternChanged(_IScanEvents_OnIdleScanPatternChangedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int nCount;
                    int nIndex;
                    _IScanEvents_SinkHelper aSink;
                    nCount = m_aEventSinkHelpers.Count;
                    nIndex = 0;
                    for (
                    ; (nIndex < nCount); 
                    nIndex = (nIndex + 1)) {
                        aSink = ((_IScanEvents_SinkHelper)(m_aEventSinkHelpers[nIndex]));
                        if (((aSink.m_OnIdleScanPatternChangedDelegate != null) 
                                    && aSink.m_OnIdleScanPatternChangedDelegate.Equals(handler))) {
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
        /// Throws InvalidCastException if the object is not a connection point container;
        /// connecting waits for the first add.
        /// </summary>
        public _IScanEvents_EventProvider(object container) {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer aCPC;
            aCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            m_wkConnectionPointContainer = new System.WeakReference(aCPC, false);
        }
    
        /// <summary>
        /// Calls the non-public Finalize method through reflection and then suppresses
        /// finalization, so that method does not run again from the garbage collector.
        /// </summary>
        public void Dispose() {
            typeof(_IScanEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
