/*
 * Bridges COM connection-point events from several event sources to .NET delegates. For each event
 * interface, a sink helper class implements that interface and forwards every incoming call to a
 * delegate field, skipping the call when that field is null. Each event provider wraps a source
 * object that must implement IConnectionPointContainer. On the first handler add it looks up the
 * connection point. It then creates one sink per added handler, registers that sink with Advise
 * and keeps the returned cookie so that removal can Unadvise exactly that sink. When the last sink
 * is removed, the provider releases the connection point and nulls its state, so the next add
 * looks the connection point up again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace LORDEREL
{
    /// <summary>
    /// Sink object handed to the shutter source's connection point. It is hidden from type-library
    /// browsers and gets no automatic class interface, so COM sees only the event interface it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXShutterEvents_SinkHelper : _ISuperXShutterEvents
    {
        /// <summary>
        /// Target of forwarded StateChanged calls. The provider assigns it only after Advise has
        /// returned, so it can still be null while the sink is already connected.
        /// </summary>
        public _ISuperXShutterEvents_StateChangedEventHandler
          m_StateChangedDelegate;

        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink. The provider passes it to
        /// Unadvise to disconnect this sink alone. It stays zero until Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called through COM by the event source. The null check means a call that arrives before
        /// the provider has set the delegate is skipped instead of throwing.
        /// </summary>
        public void StateChanged(SuperXShutterState state)
        {
            if (this.m_StateChangedDelegate != null)
                this.m_StateChangedDelegate(state);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The provider fills in the cookie
        /// and the delegate after construction.
        /// </summary>
        internal _ISuperXShutterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = null;
        }
    }

    internal sealed partial class _ISuperXShutterEvents_EventProvider : 
    _ISuperXShutterEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the source without keeping it alive. Init reads the source through Target, so the
        /// source must still be reachable when the first handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, kept in add order. It is null before the first add
        /// and again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point has not been looked up yet or was already released. Add
        /// tests this field to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point that matches the interface id built below,
        /// then starts an empty sink list. Only add calls this, and it does so while holding the
        /// provider lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            // Interface id of the outgoing event interface, given as the 16 raw bytes that the
            // Guid(byte[]) constructor takes.
            Guid riid = new Guid(new byte[16]
            {
        72,
        217,
        117,
        69,
        106,
        201,
        97,
        65,
        184,
        154,
        14,
        173,
        107,
        68,
        241,
        201
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink. Adding the same handler twice therefore gives two
        /// connections and two callbacks per event, and removing it once disconnects only one of
        /// them.
        /// </summary>
        public void add_StateChanged(_ISuperXShutterEvents_StateChangedEventHandler handler)
        {
            // lock(this) serializes adds and removes, so the lazy Init, the list and the
            // connection point are never changed by two threads at once.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXShutterEvents_SinkHelper eventSinkHelper = new _ISuperXShutterEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is set, so an event fired in that gap reaches a
                // sink with a null delegate and is dropped. If Advise throws, the sink never
                // enters the list.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_StateChangedDelegate = handler;
                // Recorded so that remove can find this sink by its delegate and Unadvise its
                // cookie.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first sink whose delegate equals the handler (same target and method),
        /// unadvises it and drops it from the list. An unknown handler, or a provider that has no
        /// sinks, leaves everything unchanged.
        /// </summary>
        public void remove_StateChanged(_ISuperXShutterEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                // A null list means no handler was ever added or the last one has already been
                // removed.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // Count is read once. The loop breaks right after its single RemoveAt, so the
                // shifted indexes are never read.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXShutterEvents_SinkHelper aEventSinkHelper = (_ISuperXShutterEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_StateChangedDelegate != null && aEventSinkHelper.m_StateChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // count is the size before removal, so count <= 1 means the list has just
                        // become empty. Example: with two handlers added, count is 2 and removing
                        // one keeps the connection; a later removal of the other sees count 1 and
                        // releases it.
                        if (count <= 1)
                        {
                            // Releases the runtime callable wrapper of the connection point.
                            // Nulling both fields lets the next add run Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor taking the source object as argument.
        /// </summary>
        /// <param name="source">Event source.
        /// </param>
        public _ISuperXShutterEvents_EventProvider(object source)
        {
            // The cast throws InvalidCastException when the source is not a connection-point
            // container. With trackResurrection false, the reference stops tracking the source as
            // soon as it becomes unreachable.
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            // Runs the non-public Finalize method that reflection finds for this type, then
            // suppresses finalization so the garbage collector does not run it a second time.
            typeof(_ISuperXShutterEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for _ISuperXGunLensIntensityLimiterEvents. It follows the same forwarding scheme as the
    /// shutter sink but carries a bool.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXGunLensIntensityLimiterEvents_SinkHelper : _ISuperXGunLensIntensityLimiterEvents
    {
        /// <summary>
        /// Set by the provider after Advise; null until then and for the lifetime of any sink not
        /// created for this event.
        /// </summary>
        public _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler
          m_IsEnabledChangedDelegate;

        /// <summary>
        /// Advise cookie that identifies this sink to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// COM entry point; passes the flag on only when a delegate has been assigned.
        /// </summary>
        public void IsEnabledChanged(bool isEnabled)
        {
            if (this.m_IsEnabledChangedDelegate != null)
                this.m_IsEnabledChangedDelegate(isEnabled);
        }

        internal _ISuperXGunLensIntensityLimiterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IsEnabledChangedDelegate = null;
        }
    }

    internal sealed partial class _ISuperXGunLensIntensityLimiterEvents_EventProvider : 
    _ISuperXGunLensIntensityLimiterEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the source container, which must be alive when Init first runs.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks in add order; null both before any add and after the final removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for this provider's interface; null triggers Init on the next add.
        /// </summary>
        private
          System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this provider's own interface id, which differs from
        /// the shutter id. Each provider therefore connects only to its own event interface.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[16]
            {
        17,
        247,
        123,
        35,
        148,
        117,
        151,
        78,
        179,
        240,
        212,
        19,
        56,
        164,
        193,
        69
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_IsEnabledChanged(
          _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler handler)
        {
            // Same lock as remove, so Init and list updates do not interleave.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXGunLensIntensityLimiterEvents_SinkHelper eventSinkHelper = new _ISuperXGunLensIntensityLimiterEvents_SinkHelper();
                int pdwCookie = 0;
                // One Advise per handler. The returned cookie is kept on the sink for the matching
                // Unadvise.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_IsEnabledChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_IsEnabledChanged(
          _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler handler)
        {
            lock (this)
            {
                // Nothing to remove when no sink list exists.
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXGunLensIntensityLimiterEvents_SinkHelper aEventSinkHelper
                      = (_ISuperXGunLensIntensityLimiterEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Matches by delegate equality, and only the first match is removed per call.
                    if (aEventSinkHelper.m_IsEnabledChangedDelegate != null && aEventSinkHelper.m_IsEnabledChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // Size before removal. At 1 or below, the list is now empty and the
                        // connection point is released.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor taking the source object as argument.
        /// </summary>
        /// <param name="source">Event source.
        /// </param>
        public _ISuperXGunLensIntensityLimiterEvents_EventProvider(object source)
        {
            // Keeps only a weak hold on the source; the cast requires IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            // Invokes Finalize through reflection and then suppresses the finalizer so it cannot
            // run twice.
            typeof(_ISuperXGunLensIntensityLimiterEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for _ISuperXProtectorEvents; forwards Intervened with the action value it receives.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXProtectorEvents_SinkHelper : _ISuperXProtectorEvents
    {
        /// <summary>
        /// Null until the provider assigns it after Advise.
        /// </summary>
        public _ISuperXProtectorEvents_IntervenedEventHandler
          m_IntervenedDelegate;

        /// <summary>
        /// Cookie used by the provider to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Skips the call when no delegate is set yet.
        /// </summary>
        public void Intervened(SuperXProtectorAction action)
        {
            if (this.m_IntervenedDelegate != null)
                this.m_IntervenedDelegate(action);
        }

        internal _ISuperXProtectorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IntervenedDelegate = null;
        }
    }

    internal sealed partial class _ISuperXProtectorEvents_EventProvider : 
    _ISuperXProtectorEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Resolves the connection point for the protector interface id and starts an empty sink
        /// list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[16]
            {
        42,
        211,
        248,
        11,
        76,
        138,
        16,
        68,
        136,
        11,
        41,
        0,
        123,
        216,
        156,
        191
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Intervened(_ISuperXProtectorEvents_IntervenedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXProtectorEvents_SinkHelper eventSinkHelper = new _ISuperXProtectorEvents_SinkHelper();
                int pdwCookie = 0;
                // Each added handler gets its own sink and cookie, so duplicates are advised
                // separately.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_IntervenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_Intervened(_ISuperXProtectorEvents_IntervenedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXProtectorEvents_SinkHelper aEventSinkHelper = (_ISuperXProtectorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // A null delegate never matches, so sinks still missing their delegate are
                    // skipped.
                    if (aEventSinkHelper.m_IntervenedDelegate != null && aEventSinkHelper.m_IntervenedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // The list was emptied by this removal, so the connection is torn down and
                        // the next add starts over with Init.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor taking the source object as argument.
        /// </summary>
        /// <param name="source">Event source.
        /// </param>
        public _ISuperXProtectorEvents_EventProvider(object source)
        {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISuperXProtectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for _ISuperXTemperatureControlEvents; forwards StateChanged with a
    /// SuperXTemperatureControlState.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXTemperatureControlEvents_SinkHelper : _ISuperXTemperatureControlEvents
    {
        public _ISuperXTemperatureControlEvents_StateChangedEventHandler
          m_StateChangedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Called by the source through COM; a null delegate makes the call a no-op.
        /// </summary>
        public void StateChanged(SuperXTemperatureControlState state)
        {
            if (this.m_StateChangedDelegate != null)
                this.m_StateChangedDelegate(state);
        }

        internal _ISuperXTemperatureControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = null;
        }
    }

    internal sealed partial class _ISuperXTemperatureControlEvents_EventProvider : 
    _ISuperXTemperatureControlEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Connection-point lookup for the temperature-control interface, reached only from add
        /// under the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[16]
            {
        21,
        141,
        39,
        33,
        40,
        79,
        0,
        76,
        143,
        19,
        194,
        229,
        57,
        158,
        226,
        168
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_StateChanged(_ISuperXTemperatureControlEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXTemperatureControlEvents_SinkHelper eventSinkHelper = new _ISuperXTemperatureControlEvents_SinkHelper();
                int pdwCookie = 0;
                // The connection point must be non-null here; the Init check just above guarantees
                // that.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_StateChanged(_ISuperXTemperatureControlEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXTemperatureControlEvents_SinkHelper aEventSinkHelper = (_ISuperXTemperatureControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_StateChangedDelegate != null && aEventSinkHelper.m_StateChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // count comes from before RemoveAt, so a value of 1 means the only sink
                        // was just removed.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor taking the source object as argument.
        /// </summary>
        /// <param name="source">Event source.
        /// </param>
        public _ISuperXTemperatureControlEvents_EventProvider(object source)
        {
            // The source must implement IConnectionPointContainer, or this cast throws.
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISuperXTemperatureControlEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink with two delegate fields. The provider sets only one per sink, so calls for the other
    /// event reach a null delegate and are ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IStemDetectorSegmentEvents_SinkHelper : _IStemDetectorSegmentEvents
    {
        public _IStemDetectorSegmentEvents_GainChangedEventHandler
          m_GainChangedDelegate;

        public _IStemDetectorSegmentEvents_OffsetChangedEventHandler
          m_OffsetChangedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Forwards a gain change only if this sink was created for a gain handler.
        /// </summary>
        public void GainChanged(double gain)
        {
            if (this.m_GainChangedDelegate != null)
                this.m_GainChangedDelegate(gain);
        }

        /// <summary>
        /// Forwards an offset change only if this sink was created for an offset handler.
        /// </summary>
        public void OffsetChanged(double offset)
        {
            if (this.m_OffsetChangedDelegate != null)
                this.m_OffsetChangedDelegate(offset);
        }

        internal _IStemDetectorSegmentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GainChangedDelegate = null;
            this.m_OffsetChangedDelegate = null;
        }
    }

    internal sealed partial class _IStemDetectorSegmentEvents_EventProvider : 
    _IStemDetectorSegmentEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private
          System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// Shared lookup for both gain and offset handlers: the first add of either kind calls it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[16]
            {
        165,
        202,
        169,
        219,
        135,
        163,
        23,
        72,
        171,
        47,
        16,
        155,
        179,
        237,
        95,
        117
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gain and offset handlers share one connection point and one sink list. Each add advises
        /// a separate sink that carries only the gain delegate.
        /// </summary>
        public void add_GainChanged(
          _IStemDetectorSegmentEvents_GainChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IStemDetectorSegmentEvents_SinkHelper eventSinkHelper = new _IStemDetectorSegmentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_GainChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_GainChanged(
          _IStemDetectorSegmentEvents_GainChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _IStemDetectorSegmentEvents_SinkHelper aEventSinkHelper = (_IStemDetectorSegmentEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Compares only the gain delegate, so this removal never touches sinks added
                    // for offset handlers.
                    if (aEventSinkHelper.m_GainChangedDelegate != null && aEventSinkHelper.m_GainChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // count covers sinks of both events. The connection stays open while any
                        // gain or offset handler remains and is released along with the last
                        // handler of either kind.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Like add_GainChanged, but sets only the offset delegate on the new sink.
        /// </summary>
        public void add_OffsetChanged(
          _IStemDetectorSegmentEvents_OffsetChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IStemDetectorSegmentEvents_SinkHelper eventSinkHelper = new _IStemDetectorSegmentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OffsetChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OffsetChanged(
          _IStemDetectorSegmentEvents_OffsetChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _IStemDetectorSegmentEvents_SinkHelper aEventSinkHelper = (_IStemDetectorSegmentEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Compares only the offset delegate, so sinks added for gain handlers are
                    // passed over.
                    if (aEventSinkHelper.m_OffsetChangedDelegate != null && aEventSinkHelper.m_OffsetChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // An empty list at this point may follow removal of a gain or an offset
                        // sink; either way the connection point is released.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Constructor taking the source object as argument.
        /// </summary>
        /// <param name="source">Event source.
        /// </param>
        public _IStemDetectorSegmentEvents_EventProvider(object source)
        {
            // Weak hold on the source container that both events use.
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            // Runs Finalize through reflection, then suppresses later finalization.
            typeof(_IStemDetectorSegmentEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for _IMultiSegmentStemDetectorEvents. It forwards six events, each to its own delegate
    /// field when that field is set, and one Advise cookie covers them all.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMultiSegmentStemDetectorEvents_SinkHelper : 
    _IMultiSegmentStemDetectorEvents
    {
        public _IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler
          m_IsAvailableChangedDelegate;

        public _IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler
          m_IsEnabledChangedDelegate;

        public _IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler
          m_InsertionStateChangedDelegate;

        public _IMultiSegmentStemDetectorEvents_GainChangedEventHandler
          m_GainChangedDelegate;

        public _IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler
          m_OffsetChangedDelegate;

        public _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler
          m_CollectionAngleRangeChangedDelegate;

        /// <summary>
        /// One cookie for the whole sink, whichever of the six delegates is in use.
        /// </summary>
        public int m_dwCookie;

        public void IsAvailableChanged(bool isAvailable)
        {
            if (this.m_IsAvailableChangedDelegate != null)
                this.m_IsAvailableChangedDelegate(isAvailable);
        }

        public void IsEnabledChanged(bool isEnabled)
        {
            if (this.m_IsEnabledChangedDelegate != null)
                this.m_IsEnabledChangedDelegate(isEnabled);
        }

        /// <summary>
        /// Passes the insertion state on unchanged.
        /// </summary>
        public void InsertionStateChanged(DetectorInsertionState state)
        {
            if (this.m_InsertionStateChangedDelegate != null)
                this.m_InsertionStateChangedDelegate(state);
        }

        public void GainChanged(double gain)
        {
            if (this.m_GainChangedDelegate != null)
                this.m_GainChangedDelegate(gain);
        }

        public void OffsetChanged(double offset)
        {
            if (this.m_OffsetChangedDelegate != null)
                this.m_OffsetChangedDelegate(offset);
        }

        /// <summary>
        /// The range value reaches the delegate exactly as received.
        /// </summary>
        public void CollectionAngleRangeChanged(Fei.Common.gen.RangeFloat range)
        {
            if (this.m_CollectionAngleRangeChangedDelegate != null)
                this.m_CollectionAngleRangeChangedDelegate(range);
        }

        /// <summary>
        /// All six delegates start out null, so every event is ignored until a delegate is
        /// assigned.
        /// </summary>
        internal _IMultiSegmentStemDetectorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IsAvailableChangedDelegate = null;
            this.m_IsEnabledChangedDelegate = null;
            this.m_InsertionStateChangedDelegate = null;
            this.m_GainChangedDelegate = null;
            this.m_OffsetChangedDelegate = null;
            this.m_CollectionAngleRangeChangedDelegate = null;
        }
    }
}
