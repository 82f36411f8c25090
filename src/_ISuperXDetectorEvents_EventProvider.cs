/*
 * Subscribes managed handlers to a COM container's detector event interface through a connection
 * point. The weakly held container is queried only on the first add_, or after the list has
 * emptied, when Init fetches the connection point and starts a fresh helper list. Each add_ method
 * builds a _ISuperXDetectorEvents_SinkHelper, advises it, records its cookie and a single
 * delegate, and lists it. Each remove_ method unadvises the first helper with an equal delegate
 * and releases the connection point once the list is empty. Every add_ and remove_ method locks on
 * the provider instance.
 */
namespace LORDEREL {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    internal sealed partial class _ISuperXDetectorEvents_EventProvider : _ISuperXDetectorEvents_Event, IDisposable {
        /// <summary>
        /// Only Target is read, in Init, and it must still be alive then or the cast gives null and
        /// FindConnectionPoint throws NullReferenceException.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Null before the first subscription and after the last is removed; remove_ methods do
        /// nothing while it is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init() {
            IConnectionPoint connectionPoint = null;
            // Built from its 32-bit, two 16-bit and eight 8-bit parts; it selects which connection
            // point FindConnectionPoint returns.
            Guid riid = new Guid(3589528251u, 62586, 17844, 185, 152, 233, 1, 142, 10, 116, 111);
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates a separate COM connection for every handler added, even a repeat of one already
        /// subscribed.
        /// </summary>
        public void add_IsAvailableChanged(_ISuperXDetectorEvents_IsAvailableChangedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = new _ISuperXDetectorEvents_SinkHelper();
                int cookie;
                // The sink's callbacks test their delegate for null, so an event that arrives
                // before the delegate is stored on the next lines is ignored.
                this.m_ConnectionPoint.Advise(superXDetectorEvents_SinkHelper, out cookie);
                superXDetectorEvents_SinkHelper.m_dwCookie = cookie;
                superXDetectorEvents_SinkHelper.m_IsAvailableChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(superXDetectorEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Only the first matching helper is removed, so a handler added twice needs two calls.
        /// </summary>
        public void remove_IsAvailableChanged(_ISuperXDetectorEvents_IsAvailableChangedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    // Size before removal; the loop breaks right after RemoveAt, so this bound is
                    // not reused on the shorter list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = (_ISuperXDetectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (superXDetectorEvents_SinkHelper.m_IsAvailableChangedDelegate != null && superXDetectorEvents_SinkHelper.m_IsAvailableChangedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(superXDetectorEvents_SinkHelper.m_dwCookie);
                            // 1 means the removed helper was the last of any event type, so the
                            // connection point is released and the next add_ runs Init again.
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_IsAvailableChanged, with the IsEnabledChanged delegate as the helper's
        /// only handler.
        /// </summary>
        public void add_IsEnabledChanged(_ISuperXDetectorEvents_IsEnabledChangedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = new _ISuperXDetectorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(superXDetectorEvents_SinkHelper, out cookie);
                superXDetectorEvents_SinkHelper.m_dwCookie = cookie;
                superXDetectorEvents_SinkHelper.m_IsEnabledChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(superXDetectorEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Helpers holding other delegates have this field null and are skipped.
        /// </summary>
        public void remove_IsEnabledChanged(_ISuperXDetectorEvents_IsEnabledChangedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = (_ISuperXDetectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (superXDetectorEvents_SinkHelper.m_IsEnabledChangedDelegate != null && superXDetectorEvents_SinkHelper.m_IsEnabledChangedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(superXDetectorEvents_SinkHelper.m_dwCookie);
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Advises a new sink that forwards only InsertionStateChanged callbacks.
        /// </summary>
        public void add_InsertionStateChanged(_ISuperXDetectorEvents_InsertionStateChangedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = new _ISuperXDetectorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(superXDetectorEvents_SinkHelper, out cookie);
                superXDetectorEvents_SinkHelper.m_dwCookie = cookie;
                superXDetectorEvents_SinkHelper.m_InsertionStateChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(superXDetectorEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removal keys on the InsertionStateChanged field; an unknown handler changes nothing.
        /// </summary>
        public void remove_InsertionStateChanged(_ISuperXDetectorEvents_InsertionStateChangedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = (_ISuperXDetectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (superXDetectorEvents_SinkHelper.m_InsertionStateChangedDelegate != null && superXDetectorEvents_SinkHelper.m_InsertionStateChangedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(superXDetectorEvents_SinkHelper.m_dwCookie);
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The ConnectedChanged handler gets its own sink and cookie.
        /// </summary>
        public void add_ConnectedChanged(_ISuperXDetectorEvents_ConnectedChangedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = new _ISuperXDetectorEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(superXDetectorEvents_SinkHelper, out cookie);
                superXDetectorEvents_SinkHelper.m_dwCookie = cookie;
                superXDetectorEvents_SinkHelper.m_ConnectedChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(superXDetectorEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Releases the connection point only if this was the last listed helper.
        /// </summary>
        public void remove_ConnectedChanged(_ISuperXDetectorEvents_ConnectedChangedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index) {
                        _ISuperXDetectorEvents_SinkHelper superXDetectorEvents_SinkHelper = (_ISuperXDetectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (superXDetectorEvents_SinkHelper.m_ConnectedChangedDelegate != null && superXDetectorEvents_SinkHelper.m_ConnectedChangedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(superXDetectorEvents_SinkHelper.m_dwCookie);
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Throws InvalidCastException for a container without IConnectionPointContainer; nothing
        /// else is done until the first add_.
        /// </summary>
        public _ISuperXDetectorEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Calls the non-public Finalize method found by reflection, then suppresses finalization
        /// so the finalizer does not run again later.
        /// </summary>
        public void Dispose() {
            typeof(_ISuperXDetectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
