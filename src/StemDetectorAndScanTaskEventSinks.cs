/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces: one for a STEM
 * detector and two for scan tasks. Each event provider holds the COM object's connection point
 * container weakly, finds the matching connection point when the first handler is added, and for
 * every handler added creates a sink helper, advises it and stores it with its cookie. When the
 * COM object calls a sink helper method, the helper forwards the call to the one delegate it
 * holds, if that delegate is set. Removing a handler unadvises its helper, and removing the last
 * one releases the connection point and resets the provider.
 */
namespace LORDEREL {

    //
    // Summary:
    //     Collects all properties and methods representing events of the LORDEREL::IStemDetector
    //     interface.
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IStemDetectorEvents), typeof(_IStemDetectorEvents_EventProvider))]
    public interface _IStemDetectorEvents_Event {
        // Summary:
        //     This event is triggered when the availability of the detector changes.
        event _IStemDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
        //
        // Summary:
        //     This event is triggered when the enabled state of the detector changes.
        event _IStemDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
        //
        // Summary:
        //     This event is triggered when the insertion state changes.
        event _IStemDetectorEvents_InsertionStateChangedEventHandler
                        InsertionStateChanged;
        //
        // Summary:
        //     This event is triggered when the gain changes.
        event _IStemDetectorEvents_GainChangedEventHandler GainChanged;
        //
        // Summary:
        //     This event is triggered when the offset changes.
        event _IStemDetectorEvents_OffsetChangedEventHandler OffsetChanged;
        //
        // Summary:
        //     This event is triggered when the CollectionAngle changes.
        event _IStemDetectorEvents_CollectionAngleRangeChangedEventHandler
                        CollectionAngleRangeChanged;
    }

    // Summary:
    //     Event provider class for _IStemDetectorEvents events.
    internal sealed partial class _IStemDetectorEvents_EventProvider : _IStemDetectorEvents_Event,
                    System.IDisposable {
        /// <summary>
        /// Held through a WeakReference built with trackResurrection false, so the provider does
        /// not keep the COM object alive. Init reads Target each time it runs; if the object has
        /// been collected, the cast yields null and the FindConnectionPoint call throws.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. It is null before
        /// the first add and again after the last remove, and it is always created or cleared
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the provider is not connected. Every add accessor tests it to decide whether
        /// Init must run first, and every remove accessor uses it to unadvise and, on the last
        /// remove, to release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Summary:
        //     Looks up the connection point of the event interface.
        private void Init() {
            // Filled by FindConnectionPoint and copied into the field only after the call returns.
            // If the lookup throws, both fields stay null and the next add tries Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // These 16 bytes form the ID of the event interface that FindConnectionPoint looks up.
            // The Guid(byte[]) constructor requires exactly 16 bytes and throws otherwise.
            System.Guid guid = new System.Guid(new byte[] { 126, 155, 143, 54, 171, 34,
                            177, 64, 174, 8, 201, 114, 51, 207, 133, 7 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (m_wkConnectionPointContainer.Target))
                            .FindConnectionPoint(ref guid, out connectionPoint);
            // Set only after the lookup has succeeded, so a failed lookup never leaves a
            // half-initialized provider behind.
            m_ConnectionPoint = connectionPoint;
            // Starts an empty list alongside the new connection point. A later null check on
            // either field therefore means the same thing: nothing is advised.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Summary:
        //     Adds or removes an event handler for the IsAvailableChanged event.
        public event _IStemDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged {
            // Each call adds a separate subscription, even when the same delegate was added
            // before. For example, adding handler H twice advises two sinks, and H then runs twice
            // for each event the COM object raises.
            add {
                try {
                    // All add and remove accessors of this provider lock the same instance. They
                    // share the list and the connection point, so an add on one event and a remove
                    // on another must not interleave.
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    // Runs Init on the first add, and again on the first add after the last remove
                    // has torn the connection down.
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    // A new helper per handler means each advised sink carries only this event's
                    // delegate. The helper's methods for the other events find their delegates
                    // null and do nothing.
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // Registers the sink with the COM object. The returned cookie is the only way
                    // to end this registration later through Unadvise.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    // Stores the cookie on the helper so the remove accessor can unadvise exactly
                    // this sink and no other.
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Assigned after Advise returns. An event raised in between reaches the helper
                    // with a null delegate and is dropped silently.
                    _EventSinkHelper.m_IsAvailableChangedDelegate = value;
                    // The helper joins the list only after Advise has succeeded. If Advise throws,
                    // the helper is not tracked and the finally block still releases the lock.
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Detaches only the first helper whose IsAvailableChanged delegate equals the given
            // value. A value that was never added, or a call made while nothing is advised,
            // changes nothing.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    // A null list means no handler is currently advised, so there is nothing to
                    // find.
                    if (m_aEventSinkHelpers != null) {
                        // The count is read before the loop. It stays valid because the loop
                        // breaks right after RemoveAt and never reads past the shortened list.
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Helpers made for other events hold a null delegate in this field and
                            // are skipped. Delegates are compared with Equals, so an equal
                            // delegate instance created separately still matches.
                            if (_EventSinkHelper.m_IsAvailableChangedDelegate != null
                                            && _EventSinkHelper.m_IsAvailableChangedDelegate
                                            .Equals(value)) {
                                // Removing the helper from the list before unadvising it drops its
                                // tracking even when Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Stops the COM object from calling this sink. Other helpers keep
                                // their own cookies and stay connected.
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // nEventSinkCount holds the count from before RemoveAt. A value of
                                // 1 therefore means the list is now empty; with 3 helpers, 2 would
                                // remain and the connection would stay open.
                                if (nEventSinkCount == 1) {
                                    // Releases the runtime callable wrapper of the connection
                                    // point once no sink uses it anymore.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    // Nulling both fields returns the provider to its starting
                                    // state, so the next add accessor runs Init again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after one match, so one remove undoes exactly one earlier
                                // add of the same delegate.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the IsEnabledChanged event.
        public event _IStemDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged {
            // Works like IsAvailableChanged's add, but the new helper carries only the
            // IsEnabledChanged delegate. Connection setup on first use and the single shared lock
            // are the same.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        // Runs the lookup when no handler of any of the six events is currently
                        // attached.
                        Init();
                    }
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // Advises a sink dedicated to this one handler; its cookie is kept on the
                    // helper just after.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // After this step the helper forwards IsEnabledChanged calls and ignores the
                    // other five detector events.
                    _EventSinkHelper.m_IsEnabledChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds the first helper whose IsEnabledChanged delegate equals value, unadvises it,
            // and tears the connection down if it was the only helper left.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Only helpers added for IsEnabledChanged have this field set, so
                            // handlers of the other events are never removed here.
                            if (_EventSinkHelper.m_IsEnabledChangedDelegate != null
                                            && _EventSinkHelper.m_IsEnabledChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // Tests the pre-removal count: 1 means the list has just become
                                // empty.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With both fields null, the next add of any detector event
                                    // reconnects through Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the InsertionStateChanged event.
        public event _IStemDetectorEvents_InsertionStateChangedEventHandler
                        InsertionStateChanged {
            // Same subscribe sequence as the other detector events: lazy Init, one helper per
            // handler, Advise, store the cookie, store the delegate, track the helper.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // The cookie written to _newCookie is what the remove accessor later passes to
                    // Unadvise.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Each InsertionStateChanged handler sits in its own helper, so adding two
                    // handlers advises two sinks.
                    _EventSinkHelper.m_InsertionStateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one matching InsertionStateChanged subscription per call, the
            // earliest added.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // A helper made for another event has a null InsertionStateChanged
                            // delegate and fails this test before Equals is called.
                            if (_EventSinkHelper.m_InsertionStateChangedDelegate != null
                                            && _EventSinkHelper.m_InsertionStateChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // Closes the connection only when the removed helper was the last
                                // one of all six events, not the last one of this event.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the GainChanged event.
        public event _IStemDetectorEvents_GainChangedEventHandler GainChanged {
            // Adds a GainChanged handler through its own advised sink. The first add after the
            // provider has no helpers also finds the connection point.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // Advise is called under the lock, so two concurrent adds cannot both run Init
                    // or both change the list at once.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Sets only the GainChanged delegate; this helper ignores every other detector
                    // event.
                    _EventSinkHelper.m_GainChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the first helper holding an equal GainChanged delegate. A null or unknown
            // value matches nothing.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Matching relies on Equals, so removing a handler that was added
                            // twice leaves the second subscription active.
                            if (_EventSinkHelper.m_GainChangedDelegate != null
                                            && _EventSinkHelper.m_GainChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // With 2 helpers tracked before removal, this test fails and the
                                // connection point stays open for the remaining one.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the OffsetChanged event.
        public event _IStemDetectorEvents_OffsetChangedEventHandler OffsetChanged {
            // Subscribes an OffsetChanged handler with the same connect-on-first-add sequence.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // Each call costs one Advise on the COM object, whichever event it is for.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // The helper forwards OffsetChanged calls to this delegate only.
                    _EventSinkHelper.m_OffsetChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes the first OffsetChanged helper whose delegate equals value.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Helpers whose OffsetChanged delegate is null belong to other events
                            // and are skipped.
                            if (_EventSinkHelper.m_OffsetChangedDelegate != null
                                            && _EventSinkHelper.m_OffsetChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // On the last helper, the connection point is released and both
                                // fields are cleared, as in the other remove accessors.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the CollectionAngleRangeChanged event.
        public event _IStemDetectorEvents_CollectionAngleRangeChangedEventHandler
                        CollectionAngleRangeChanged {
            // Adds a CollectionAngleRangeChanged handler with its own helper and cookie.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                    = new _IStemDetectorEvents_SinkHelper();
                    // The sink is registered before the delegate is stored; events raised before
                    // that step find a null delegate and are not forwarded.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Sets the delegate that the helper calls when the COM object reports a
                    // collection angle change.
                    _EventSinkHelper.m_CollectionAngleRangeChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds and detaches the earliest CollectionAngleRangeChanged subscription equal to
            // value.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IStemDetectorEvents_SinkHelper _EventSinkHelper
                                            = ((_IStemDetectorEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // The null test comes first, so Equals is called only on helpers that
                            // hold this event's delegate.
                            if (_EventSinkHelper.m_CollectionAngleRangeChangedDelegate != null
                                            && _EventSinkHelper
                                            .m_CollectionAngleRangeChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // Tears down the connection only when the list had exactly one
                                // entry before this removal.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Constructs a new instance.
        //
        // Parameters:
        //   connectionPointContainer:
        //     The connection point container of the COM object raising the events.
        public _IStemDetectorEvents_EventProvider(object connectionPointContainer) {
            // The cast throws InvalidCastException when the argument does not implement
            // IConnectionPointContainer, so a wrong object fails here rather than at the first
            // add.
            m_wkConnectionPointContainer
                            = new System.WeakReference(
                            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (connectionPointContainer)), false);
        }

        // Summary:
        //     Processes resources to be freed.
        public void Dispose() {
            // Runs the nonpublic instance Finalize method found by reflection, so disposing does
            // the same work as finalization. SuppressFinalize then keeps the garbage collector
            // from running it a second time.
            typeof(_IStemDetectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    //
    // Summary:
    //     Collects all properties and methods representing events of the _IScanTaskEvents
    //     interface.
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IScanTaskEvents), typeof(_IScanTaskEvents_EventProvider))]
    public interface _IScanTaskEvents_Event {
        //
        // Summary:
        //     This method is called when the task state changes.
        event _IScanTaskEvents_OnStateChangedEventHandler OnStateChanged;
        //
        // Summary:
        //     This method is called when the task stops due to an error.
        event _IScanTaskEvents_OnErrorEventHandler OnError;
        //
        // Summary:
        //     This method is called when the scan state changes.
        event _IScanTaskEvents_OnScanStateChangedEventHandler OnScanStateChanged;
    }
    //
    // Summary:
    //     This class represents managed _IScanTaskEvents object.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IScanTaskEvents_SinkHelper : _IScanTaskEvents {
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnStateChanged event is fired.
        public _IScanTaskEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        //
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnError event is fired.
        public _IScanTaskEvents_OnErrorEventHandler m_OnErrorDelegate;
        //
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnScanStateChanged event is fired.
        public _IScanTaskEvents_OnScanStateChangedEventHandler m_OnScanStateChangedDelegate;
        //
        // Summary:
        //     Field holding advise cookie cast to integer indicating respective connection
        //     point event was attached to.
        public int m_dwCookie;

        // Summary:
        //     This method is called when the task state changes.
        //
        // Parameters:
        //   state:
        //     Value of LORDEREL::TaskState
        public void OnStateChanged(TaskState state) {
            // Each helper holds at most one delegate, so for helpers made for OnError or
            // OnScanStateChanged this test fails and the call returns without effect.
            if (m_OnStateChangedDelegate != null) {
                m_OnStateChangedDelegate(state);
                return;
            }
        }

        // Summary:
        //     This method is called when the task stops due to an error.
        public void OnError() {
            // Forwards the error notification only when this helper was created for an OnError
            // handler.
            if (m_OnErrorDelegate != null) {
                m_OnErrorDelegate();
                return;
            }
        }

        // Summary:
        //     This method is called when the scan state changes.
        //
        // Parameters:
        //   state:
        //     Value of LORDEREL::ScanState
        public void OnScanStateChanged(ScanState state) {
            // Passes the ScanState value to the handler unchanged; helpers made for other events
            // drop the call.
            if (m_OnScanStateChangedDelegate != null) {
                m_OnScanStateChangedDelegate(state);
                return;
            }
        }

        // Summary:
        //     Constructs a new instance.
        internal _IScanTaskEvents_SinkHelper() {
            // Leaves the cookie 0 and every delegate null. The provider's add accessor fills in
            // the cookie and exactly one delegate after Advise returns.
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnErrorDelegate = null;
            m_OnScanStateChangedDelegate = null;
        }
    }

    // Summary:
    //     Event provider class for _IScanTaskEvents events.
    internal sealed partial class _IScanTaskEvents_EventProvider : _IScanTaskEvents_Event,
                    System.IDisposable {
        /// <summary>
        /// Weak reference to the scan task's connection point container; Init reads its Target when
        /// it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One _IScanTaskEvents_SinkHelper per added handler; null whenever no handler is attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. It is set by Init and cleared when the last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Summary:
        //     Looks up the connection point of the event interface.
        private void Init() {
            // Receives the connection point found for the scan task event interface.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // The 16 bytes form the ID of the event interface looked up on the container, and a
            // Guid must be built from exactly 16 bytes.
            System.Guid guid = new System.Guid(new byte[] { 85, 95, 138, 24, 217, 23,
                            35, 68, 180, 146, 253, 100, 123, 1, 21, 66 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (m_wkConnectionPointContainer.Target))
                            .FindConnectionPoint(ref guid, out connectionPoint);
            // Stored only after FindConnectionPoint returns, so a failed lookup leaves the
            // provider unconnected and ready to retry.
            m_ConnectionPoint = connectionPoint;
            // Creates the list at the same moment as the connection point, keeping both null or
            // both set.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents.OnStateChanged event.
        public event _IScanTaskEvents_OnStateChangedEventHandler OnStateChanged {
            // Subscribes an OnStateChanged handler: connect if needed, advise a new helper, then
            // record its cookie and delegate.
            add {
                try {
                    // One lock per provider covers all three scan task events, since they share
                    // the list and the connection point.
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents_SinkHelper();
                    // The COM object calls OnStateChanged on this helper until it is unadvised
                    // with the cookie obtained here.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // The helper forwards state changes to this delegate and ignores OnError and
                    // OnScanStateChanged.
                    _EventSinkHelper.m_OnStateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the first helper with an equal OnStateChanged delegate; nothing happens when
            // no handler is attached.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Helpers made for OnError or OnScanStateChanged fail this null test
                            // and are left in place.
                            if (_EventSinkHelper.m_OnStateChangedDelegate != null
                                            && _EventSinkHelper.m_OnStateChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // A pre-removal count of 1 means the list is now empty, so the
                                // connection point is released.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one subscription is undone per call, matching a single
                                // earlier add.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents.OnError event.
        public event _IScanTaskEvents_OnErrorEventHandler OnError {
            // Adds an OnError handler through its own advised sink.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents_SinkHelper();
                    // Advise may throw. In that case the helper is never tracked and the finally
                    // block still releases the lock.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // This helper forwards only OnError calls, which carry no arguments.
                    _EventSinkHelper.m_OnErrorDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Detaches the earliest OnError subscription equal to value.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Skips helpers whose OnError delegate is null, meaning helpers
                            // created for the other two events.
                            if (_EventSinkHelper.m_OnErrorDelegate != null
                                            && _EventSinkHelper.m_OnErrorDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // When the removed helper was the only one left, the connection
                                // point is released and the provider reset.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents.OnScanStateChanged event.
        public event _IScanTaskEvents_OnScanStateChangedEventHandler OnScanStateChanged {
            // Adds an OnScanStateChanged handler with the same lazy connect and per-handler sink.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents_SinkHelper();
                    // Each handler costs its own Advise, so N handlers receive N separate
                    // callbacks per scan state change.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Stores the delegate that receives the ScanState value from the COM object.
                    _EventSinkHelper.m_OnScanStateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the earliest OnScanStateChanged subscription equal to value.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Delegates are compared with Equals, so a separately created delegate
                            // for the same method and target matches.
                            if (_EventSinkHelper.m_OnScanStateChangedDelegate != null
                                            && _EventSinkHelper.m_OnScanStateChangedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // Releases the connection point only when this was the final
                                // helper of all three events.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Constructs a new instance.
        //
        // Parameters:
        //   connectionPointContainer:
        //     The connection point container of the COM object raising the events.
        public _IScanTaskEvents_EventProvider(object connectionPointContainer) {
            // Fails with InvalidCastException at construction if the argument is not an
            // IConnectionPointContainer.
            m_wkConnectionPointContainer
                            = new System.WeakReference(
                            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (connectionPointContainer)), false);
        }

        // Summary:
        //     Processes resources to be freed.
        public void Dispose() {
            // Invokes the nonpublic Finalize through reflection, then suppresses finalization so
            // it is not run again by the collector.
            typeof(_IScanTaskEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    //
    // Summary:
    //     Collects all properties and methods representing events of the _IScanTaskEvents2
    //     interface.
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IScanTaskEvents2), typeof(_IScanTaskEvents2_EventProvider))]
    public interface _IScanTaskEvents2_Event {
        //
        // Summary:
        //     This method is called when the task is stopped.
        event _IScanTaskEvents2_OnStoppedEventHandler OnStopped;
        //
        // Summary:
        //     This method reports that the task fails.
        event _IScanTaskEvents2_OnFailedEventHandler OnFailed;
        //
        // Summary:
        //     This method reports thats the task is waiting for a condition and will resume
        //     when this condition is satisfied.
        event _IScanTaskEvents2_OnWaitingEventHandler OnWaiting;
    }
    //
    // Summary:
    //     This class represents managed _IScanTaskEvents2 object.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IScanTaskEvents2_SinkHelper : _IScanTaskEvents2 {
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnStopped event is fired.
        public _IScanTaskEvents2_OnStoppedEventHandler m_OnStoppedDelegate;
        //
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnFailed event is fired.
        public _IScanTaskEvents2_OnFailedEventHandler m_OnFailedDelegate;
        //
        // Summary:
        //     Field holding reference to event handler that will be invoked when the
        //     OnWaiting event is fired.
        public _IScanTaskEvents2_OnWaitingEventHandler m_OnWaitingDelegate;
        //
        // Summary:
        //     Field holding advise cookie cast to integer indicating respective connection
        //     point event was attached to.
        public int m_dwCookie;

        // Summary:
        //     This method is called when the task is stopped.
        public void OnStopped() {
            // Forwards the stop notification only when this helper holds an OnStopped delegate.
            if (m_OnStoppedDelegate != null) {
                m_OnStoppedDelegate();
                return;
            }
        }

        // Summary:
        //     This method reports that the task fails.
        public void OnFailed(int code, string message) {
            // Passes code and message through unchanged; helpers holding only OnStopped or
            // OnWaiting drop the call.
            if (m_OnFailedDelegate != null) {
                m_OnFailedDelegate(code, message);
                return;
            }
        }

        // Summary:
        //     This method reports that the task is waiting for a condition.
        public void OnWaiting() {
            // Forwards the waiting notification only when this helper was created for an OnWaiting
            // handler.
            if (m_OnWaitingDelegate != null) {
                m_OnWaitingDelegate();
                return;
            }
        }

        // Summary:
        //     Constructs a new instance.
        internal _IScanTaskEvents2_SinkHelper() {
            // Starts with a zero cookie and no delegates; the provider sets the cookie and one
            // delegate after Advise.
            m_dwCookie = 0;
            m_OnStoppedDelegate = null;
            m_OnFailedDelegate = null;
            m_OnWaitingDelegate = null;
        }
    }

    // Summary:
    //     Event provider class for _IScanTaskEvents2 events.
    internal sealed partial class _IScanTaskEvents2_EventProvider : _IScanTaskEvents2_Event,
                    System.IDisposable {
        /// <summary>
        /// Weak reference to the container, read by Init; it does not keep the COM object alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Tracks one _IScanTaskEvents2_SinkHelper per attached handler; null when no handler is
        /// attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null when not connected; tested by every add accessor to decide whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Summary:
        //     Looks up the connection point of the event interface.
        private void Init() {
            // Receives the connection point for the second scan task event interface.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // The 16 bytes build the interface ID passed to FindConnectionPoint, and Guid(byte[])
            // needs exactly 16.
            System.Guid guid = new System.Guid(new byte[] { 79, 79, 71, 65, 16, 86,
                            102, 67, 149, 155, 112, 253, 103, 87, 11, 193 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (m_wkConnectionPointContainer.Target))
                            .FindConnectionPoint(ref guid, out connectionPoint);
            // Assigned only after a successful lookup, so a failure leaves both fields null.
            m_ConnectionPoint = connectionPoint;
            // Creates the helper list together with the connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents2.OnStopped event.
        public event _IScanTaskEvents2_OnStoppedEventHandler OnStopped {
            // Adds an OnStopped handler: lazy connect, a new helper, Advise, then record the
            // cookie and delegate under the lock.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents2_SinkHelper();
                    // The cookie returned here is kept so this sink can later be unadvised on its
                    // own.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // The helper forwards only OnStopped calls to this delegate.
                    _EventSinkHelper.m_OnStoppedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Detaches the first OnStopped subscription equal to value, and disconnects if it was
            // the last helper.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents2_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Helpers created for OnFailed or OnWaiting have a null OnStopped
                            // delegate and are skipped.
                            if (_EventSinkHelper.m_OnStoppedDelegate != null
                                            && _EventSinkHelper.m_OnStoppedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // The count was read before RemoveAt, so 1 here means the list has
                                // just become empty.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents2.OnFailed event.
        public event _IScanTaskEvents2_OnFailedEventHandler OnFailed {
            // Adds an OnFailed handler through its own advised sink.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents2_SinkHelper();
                    // Runs under the provider lock, so Init and the list update cannot race with
                    // another add or remove.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // This delegate receives the code and message passed to the helper's OnFailed.
                    _EventSinkHelper.m_OnFailedDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the earliest OnFailed subscription equal to value; does nothing if none
            // matches.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents2_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Only helpers created for OnFailed pass this test.
                            if (_EventSinkHelper.m_OnFailedDelegate != null
                                            && _EventSinkHelper.m_OnFailedDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // Releases the connection point when the removed helper was the
                                // only one of the three events.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Adds or removes an event handler for the _IScanTaskEvents2.OnWaiting event.
        public event _IScanTaskEvents2_OnWaitingEventHandler OnWaiting {
            // Adds an OnWaiting handler with the same connect-on-first-add sequence.
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    int _newCookie;
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                    = new _IScanTaskEvents2_SinkHelper();
                    // Registers the sink; from now on the COM object may call OnWaiting on it.
                    m_ConnectionPoint.Advise(_EventSinkHelper, out _newCookie);
                    _EventSinkHelper.m_dwCookie = _newCookie;
                    // Stored after Advise, so a callback arriving before this step finds a null
                    // delegate and is dropped.
                    _EventSinkHelper.m_OnWaitingDelegate = value;
                    m_aEventSinkHelpers.Add(_EventSinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes the first OnWaiting subscription equal to value.
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if (m_aEventSinkHelpers != null) {
                        int nEventSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < nEventSinkCount; i++) {
                            _IScanTaskEvents2_SinkHelper _EventSinkHelper
                                            = ((_IScanTaskEvents2_SinkHelper)
                                            (m_aEventSinkHelpers[i]));
                            // Helpers for the other two events hold a null OnWaiting delegate and
                            // are skipped.
                            if (_EventSinkHelper.m_OnWaitingDelegate != null
                                            && _EventSinkHelper.m_OnWaitingDelegate
                                            .Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(_EventSinkHelper.m_dwCookie);
                                // A count of 1 before removal means no helper remains, so the
                                // connection is released and reset.
                                if (nEventSinkCount == 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                                    m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // One removal per call, so a handler added twice must be removed
                                // twice.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        // Summary:
        //     Constructs a new instance.
        //
        // Parameters:
        //   connectionPointContainer:
        //     The connection point container of the COM object raising the events.
        public _IScanTaskEvents2_EventProvider(object connectionPointContainer) {
            // Fails with InvalidCastException at construction if the argument does not implement
            // IConnectionPointContainer.
            m_wkConnectionPointContainer
                            = new System.WeakReference(
                            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                            (connectionPointContainer)), false);
        }

        // Summary:
        //     Processes resources to be freed.
        public void Dispose() {
            // Runs the nonpublic Finalize method through reflection; SuppressFinalize after it
            // prevents a second run by the garbage collector.
            typeof(_IScanTaskEvents2_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
