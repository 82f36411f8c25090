using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace LORDEREL
{
    /// <summary>
    /// Marked hidden with no class interface, so COM clients see only the event interface this sink
    /// implements and not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXShutterEvents_SinkHelper : _ISuperXShutterEvents
    {
        public _ISuperXShutterEvents_StateChangedEventHandler
          m_StateChangedDelegate;

        public int m_dwCookie;

        public void StateChanged(SuperXShutterState state)
        {
            // The delegate is null until the provider sets it after Advise, and a call in that gap
            // is dropped.
            if ((Delegate)this.m_StateChangedDelegate != (Delegate)null)
                this.m_StateChangedDelegate(state);
        }

        internal _ISuperXShutterEvents_SinkHelper()
        {
            // The cookie stays 0 until Advise returns the real one.
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = (_ISuperXShutterEvents_StateChangedEventHandler)null;
        }
    }

    internal sealed partial class _ISuperXShutterEvents_EventProvider : 
    _ISuperXShutterEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            // The interface ID must match the outgoing interface the sink helper implements.
            // FindConnectionPoint reports any failing HRESULT as an exception.
            Guid riid = new Guid(new byte[16]
            {
        (byte) 72,
        (byte) 217,
        (byte) 117,
        (byte) 69,
        (byte) 106,
        (byte) 201,
        (byte) 97,
        (byte) 65,
        (byte) 184,
        (byte) 154,
        (byte) 14,
        (byte) 173,
        (byte) 107,
        (byte) 68,
        (byte) 241,
        (byte) 201
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            // The fields are assigned only after FindConnectionPoint returns. If it throws, the
            // connection point stays null and the next add tries Init again.
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_StateChanged(_ISuperXShutterEvents_StateChangedEventHandler handler)
        {
            // Add and remove lock on this provider, so Init, the sink list and the release of the
            // connection point never interleave.
            lock (this)
            {
                // A null connection point means nothing is connected, either before the first add
                // or after the last remove released it. Init then reconnects and starts a fresh
                // sink list.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // Each handler gets its own sink and its own Advise cookie. Adding the same
                // handler twice therefore creates two connections, and it takes two removes to
                // drop both.
                _ISuperXShutterEvents_SinkHelper eventSinkHelper = new _ISuperXShutterEvents_SinkHelper();
                int pdwCookie = 0;
                // The sink is advised before its delegate is set. An event that arrives in between
                // reaches a null delegate and is dropped by the sink's null check.
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                // The cookie is the only key Unadvise accepts, so it has to be stored with the
                // sink.
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        public void remove_StateChanged(_ISuperXShutterEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove. Removing then
                // does nothing, and so does removing a handler that was never added.
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXShutterEvents_SinkHelper aEventSinkHelper = (_ISuperXShutterEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method. A newly created delegate for the
                    // same method on the same object therefore finds the sink registered earlier.
                    if (aEventSinkHelper.m_StateChangedDelegate != null && aEventSinkHelper.m_StateChangedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // The count was read before RemoveAt, so 1 here means the list is now
                        // empty. For example, with two handlers the first remove sees 2 and keeps
                        // the connection, and the second sees 1 and releases it.
                        if (count <= 1)
                        {
                            // Releasing the connection point and clearing both fields returns the
                            // provider to its unconnected state, so a later add runs Init again.
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
                            break;
                        }
                        // Only the first matching sink is removed per call, and the loop never
                        // goes on after RemoveAt has shifted the indexes.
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
            // Keeps only a weak reference, with no resurrection tracking, so the provider does not
            // keep the event source alive. Casting here makes a source that is not a connection
            // point container fail at construction rather than at the first subscription.
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the explicit call keeps the runtime from running the
            // finalizer a second time.
            typeof(_ISuperXShutterEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// This sink is hidden from COM type browsing and exposes only its event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXGunLensIntensityLimiterEvents_SinkHelper : _ISuperXGunLensIntensityLimiterEvents
    {
        public _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler
          m_IsEnabledChangedDelegate;

        public int m_dwCookie;

        public void IsEnabledChanged(bool isEnabled)
        {
            if ((Delegate)this.m_IsEnabledChangedDelegate != (Delegate)null)
                this.m_IsEnabledChangedDelegate(isEnabled);
        }

        internal _ISuperXGunLensIntensityLimiterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IsEnabledChangedDelegate =
              (_ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler)null;
        }
    }

    internal sealed partial class _ISuperXGunLensIntensityLimiterEvents_EventProvider : 
    _ISuperXGunLensIntensityLimiterEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private
          System.Runtime.InteropServices.ComTypes.IConnectionPoint
          m_ConnectionPoint;

        /// <summary>
        /// This runs on the first add, or on the first add after the last remove. The weak source
        /// must still be alive then, because a collected source leaves Target null and the call
        /// throws.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            Guid riid = new Guid(new byte[16]
            {
        (byte) 17,
        (byte) 247,
        (byte) 123,
        (byte) 35,
        (byte) 148,
        (byte) 117,
        (byte) 151,
        (byte) 78,
        (byte) 179,
        (byte) 240,
        (byte) 212,
        (byte) 19,
        (byte) 56,
        (byte) 164,
        (byte) 193,
        (byte) 69
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler gets its own advised sink, whose cookie is kept for Unadvise.
        /// </summary>
        public void add_IsEnabledChanged(
          _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXGunLensIntensityLimiterEvents_SinkHelper eventSinkHelper = new _ISuperXGunLensIntensityLimiterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_IsEnabledChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        /// <summary>
        /// The count is taken before removal, so only the last remaining handler triggers release
        /// of the connection point.
        /// </summary>
        public void remove_IsEnabledChanged(
          _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISuperXGunLensIntensityLimiterEvents_SinkHelper aEventSinkHelper
                      = (_ISuperXGunLensIntensityLimiterEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Only the first sink whose delegate equals the handler is removed.
                    if (aEventSinkHelper.m_IsEnabledChangedDelegate != null && aEventSinkHelper.m_IsEnabledChangedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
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
            // The weak reference does not keep the source alive.
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISuperXGunLensIntensityLimiterEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// This sink is hidden from COM type browsing and exposes only its event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXProtectorEvents_SinkHelper : _ISuperXProtectorEvents
    {
        public _ISuperXProtectorEvents_IntervenedEventHandler
          m_IntervenedDelegate;

        public int m_dwCookie;

        public void Intervened(SuperXProtectorAction action)
        {
            // Events that arrive before the delegate is set are dropped.
            if ((Delegate)this.m_IntervenedDelegate != (Delegate)null)
                this.m_IntervenedDelegate(action);
        }

        internal _ISuperXProtectorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IntervenedDelegate = (_ISuperXProtectorEvents_IntervenedEventHandler)null;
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
        /// This is called lazily under the provider lock. If it fails, the connection point stays
        /// null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            Guid riid = new Guid(new byte[16]
            {
        (byte) 42,
        (byte) 211,
        (byte) 248,
        (byte) 11,
        (byte) 76,
        (byte) 138,
        (byte) 16,
        (byte) 68,
        (byte) 136,
        (byte) 11,
        (byte) 41,
        (byte) 0,
        (byte) 123,
        (byte) 216,
        (byte) 156,
        (byte) 191
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advising happens before the delegate is assigned, and the sink's null check covers that
        /// gap.
        /// </summary>
        public void add_Intervened(_ISuperXProtectorEvents_IntervenedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXProtectorEvents_SinkHelper eventSinkHelper = new _ISuperXProtectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_IntervenedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        /// <summary>
        /// This does nothing when nothing is connected or when no sink matches the handler.
        /// </summary>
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
                    if (aEventSinkHelper.m_IntervenedDelegate != null && aEventSinkHelper.m_IntervenedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // The count was read before RemoveAt, so 1 means the last sink is gone and
                        // the connection can be released.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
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
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISuperXProtectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// This sink is hidden from COM type browsing and exposes only its event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISuperXTemperatureControlEvents_SinkHelper : _ISuperXTemperatureControlEvents
    {
        public _ISuperXTemperatureControlEvents_StateChangedEventHandler
          m_StateChangedDelegate;

        public int m_dwCookie;

        public void StateChanged(SuperXTemperatureControlState state)
        {
            if ((Delegate)this.m_StateChangedDelegate != (Delegate)null)
                this.m_StateChangedDelegate(state);
        }

        internal _ISuperXTemperatureControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = (_ISuperXTemperatureControlEvents_StateChangedEventHandler)null;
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
        /// The interface ID has to match the interface this provider's sink implements.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            Guid riid = new Guid(new byte[16]
            {
        (byte) 21,
        (byte) 141,
        (byte) 39,
        (byte) 33,
        (byte) 40,
        (byte) 79,
        (byte) 0,
        (byte) 76,
        (byte) 143,
        (byte) 19,
        (byte) 194,
        (byte) 229,
        (byte) 57,
        (byte) 158,
        (byte) 226,
        (byte) 168
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add advises a separate sink, even for a handler that is already registered.
        /// </summary>
        public void add_StateChanged(_ISuperXTemperatureControlEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ISuperXTemperatureControlEvents_SinkHelper eventSinkHelper = new _ISuperXTemperatureControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        /// <summary>
        /// Each call removes one matching sink, and the connection point is released with the last
        /// one.
        /// </summary>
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
                    if (aEventSinkHelper.m_StateChangedDelegate != null && aEventSinkHelper.m_StateChangedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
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
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_ISuperXTemperatureControlEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// The sink carries both a gain and an offset delegate, but each add fills only one. Each
    /// advised sink therefore forwards one kind of event, and its null check drops the other.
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
        /// The source raises this on every sink, including sinks created for offset handlers, where
        /// the gain delegate is null.
        /// </summary>
        public void GainChanged(double gain)
        {
            if ((Delegate)this.m_GainChangedDelegate != (Delegate)null)
                this.m_GainChangedDelegate(gain);
        }

        public void OffsetChanged(double offset)
        {
            if ((Delegate)this.m_OffsetChangedDelegate != (Delegate)null)
                this.m_OffsetChangedDelegate(offset);
        }

        internal _IStemDetectorSegmentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GainChangedDelegate = (_IStemDetectorSegmentEvents_GainChangedEventHandler)null;
            this.m_OffsetChangedDelegate = (_IStemDetectorSegmentEvents_OffsetChangedEventHandler)null;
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

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            Guid riid = new Guid(new byte[16]
            {
        (byte) 165,
        (byte) 202,
        (byte) 169,
        (byte) 219,
        (byte) 135,
        (byte) 163,
        (byte) 23,
        (byte) 72,
        (byte) 171,
        (byte) 47,
        (byte) 16,
        (byte) 155,
        (byte) 179,
        (byte) 237,
        (byte) 95,
        (byte) 117
            });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The new sink has only its gain delegate set. Its OffsetChanged calls are ignored.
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
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_GainChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        /// <summary>
        /// The match uses only the gain delegate, so sinks advised for offset handlers are never
        /// touched here.
        /// </summary>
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
                    if (aEventSinkHelper.m_GainChangedDelegate != null && aEventSinkHelper.m_GainChangedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        // Gain and offset sinks share one list and one connection point. It is
                        // released only when the list empties, whichever kind the last sink was.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The new sink has only its offset delegate set. Its GainChanged calls are ignored.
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
                this.m_ConnectionPoint.Advise((object)eventSinkHelper, out pdwCookie);
                eventSinkHelper.m_dwCookie = pdwCookie;
                eventSinkHelper.m_OffsetChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add((object)eventSinkHelper);
            }
        }

        /// <summary>
        /// The match uses only the offset delegate. As a result, the same delegate object added
        /// through add_GainChanged is left connected.
        /// </summary>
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
                    if (aEventSinkHelper.m_OffsetChangedDelegate != null && aEventSinkHelper.m_OffsetChangedDelegate.Equals((object)handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject((object)this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
                            this.m_aEventSinkHelpers = (ArrayList)null;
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
            this.m_wkConnectionPointContainer = new WeakReference((object)(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source, false);
        }

        /// <summary>
        /// Explicit dispose of the event proxy object.
        /// </summary>
        public void Dispose()
        {
            typeof(_IStemDetectorSegmentEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize((object)this);
        }
    }

    /// <summary>
    /// This is a single sink type with six delegate slots. Each method forwards only when its own
    /// slot has been set.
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

        public int m_dwCookie;

        public void IsAvailableChanged(bool isAvailable)
        {
            if ((Delegate)this.m_IsAvailableChangedDelegate != (Delegate)null)
                this.m_IsAvailableChangedDelegate(isAvailable);
        }

        public void IsEnabledChanged(bool isEnabled)
        {
            if ((Delegate)this.m_IsEnabledChangedDelegate != (Delegate)null)
                this.m_IsEnabledChangedDelegate(isEnabled);
        }

        public void InsertionStateChanged(DetectorInsertionState state)
        {
            if ((Delegate)this.m_InsertionStateChangedDelegate != (Delegate)null)
                this.m_InsertionStateChangedDelegate(state);
        }

        public void GainChanged(double gain)
        {
            if ((Delegate)this.m_GainChangedDelegate != (Delegate)null)
                this.m_GainChangedDelegate(gain);
        }

        public void OffsetChanged(double offset)
        {
            if ((Delegate)this.m_OffsetChangedDelegate != (Delegate)null)
                this.m_OffsetChangedDelegate(offset);
        }

        /// <summary>
        /// The range arrives as the interop struct and is passed to the handler unchanged.
        /// </summary>
        public void CollectionAngleRangeChanged(Fei.Common.gen.RangeFloat range)
        {
            if ((Delegate)this.m_CollectionAngleRangeChangedDelegate != (Delegate)null)
                this.m_CollectionAngleRangeChangedDelegate(range);
        }

        /// <summary>
        /// All slots start null, so every event method is a no-op until a delegate is assigned.
        /// </summary>
        internal _IMultiSegmentStemDetectorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_IsAvailableChangedDelegate = (_IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler)null;
            this.m_IsEnabledChangedDelegate = (_IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler)null;
            this.m_InsertionStateChangedDelegate = (_IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler)null;
            this.m_GainChangedDelegate = (_IMultiSegmentStemDetectorEvents_GainChangedEventHandler)null;
            this.m_OffsetChangedDelegate = (_IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler)null;
            this.m_CollectionAngleRangeChangedDelegate = (_IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler)null;
        }
    }
}
