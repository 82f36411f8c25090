/*
 * Bridges managed handlers to a COM object's outgoing event interface through the standard
 * connection-point protocol. The constructor keeps only a weak reference to the container, and the
 * first add_ call runs Init. Init looks up the connection point for one fixed interface ID and
 * starts an empty helper list. Each add_ method creates its own sink helper, advises it, and
 * stores the returned cookie and one delegate on it before listing it. Each remove_ method
 * unadvises and drops the first helper holding an equal delegate, and when the last helper goes
 * the connection point is released so a later add_ starts over with Init. All add_ and remove_
 * methods lock on the provider instance, so the three fields change only under that lock.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _IMultiSegmentStemDetectorEvents_EventProvider : _IMultiSegmentStemDetectorEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the container alive. Init reads Target, so the
        /// container must still be reachable on the first add_ and on any add_ after the list has
        /// emptied; otherwise the cast yields null and the FindConnectionPoint call throws
        /// NullReferenceException.
        /// </summary>
        System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in the order added. It is null before
        /// the first add_ and again after the last helper is removed, which is the case the remove_
        /// methods test for.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or already released; the add_ methods test this field,
        /// not the list, to decide whether to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the caller's lock and only while m_ConnectionPoint is null, because it
        /// replaces both the connection point and the helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface ID passed by reference to FindConnectionPoint to choose which of the
            // container's connection points is returned.
            Guid riid = new Guid(0x1e963e7d, 0x56af, 0x40fa, 0xaf, 0x58, 0xd7, 0xd4, 0xf7, 0x88, 0xe8, 0x32);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out connectionPoint);
            // Both fields are set together, so after Init the add_ path can call Advise and Add
            // with no further null checks.
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }


        /// <summary>
        /// Each call creates a new sink and a new COM connection even when other handlers are
        /// already subscribed, so N subscriptions mean N advised sinks, each carrying just this one
        /// delegate.
        /// </summary>
        public void add_IsAvailableChanged(_IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler value)
        {
            lock (this)
            {
                // True on the first subscription, and again after the last helper was removed and
                // the connection point released.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                // The sink is connected before its delegate is stored. If Advise throws, nothing
                // is listed and the handler is not subscribed.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it to end exactly this
                // connection later.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_IsAvailableChangedDelegate = value;

                // The list entry is what lets remove_IsAvailableChanged find this helper by its
                // delegate, and it keeps a managed reference to the sink while it is advised.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one subscription, the first listed helper whose stored delegate Equals the
        /// argument. If the same handler was added twice, one call removes one of its two
        /// connections; an unknown handler, or a call before any add_, does nothing.
        /// </summary>
        public void remove_IsAvailableChanged(_IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before RemoveAt. The loop breaks right after removing, so the
                    // shrunken list is never indexed with this old bound.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers created by the other add_ methods have this field null and are
                        // skipped, so handlers of different events never match one another.
                        if (eventSinkHelper.m_IsAvailableChangedDelegate != null &&
                            eventSinkHelper.m_IsAvailableChangedDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws it is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // count is the size before removal, so 1 means the list is now empty:
                            // the connection point is released, both fields are reset, and the
                            // next add_ calls Init again. For example, with two handlers added,
                            // the first remove sees count 2 and releases nothing, and the second
                            // sees count 1 and releases.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so each call removes at most one
                            // subscription.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_IsAvailableChanged, but the new helper carries only the
        /// IsEnabledChanged delegate.
        /// </summary>
        public void add_IsEnabledChanged(_IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_IsEnabledChangedDelegate = value;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Matches on the IsEnabledChanged field only. Release still depends on the size of the
        /// whole list, so helpers for other events keep the connection point alive.
        /// </summary>
        public void remove_IsEnabledChanged(_IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_IsEnabledChangedDelegate != null &&
                            eventSinkHelper.m_IsEnabledChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // True only when this helper was the last one of any event kind.
                            if (count == 1)
                            {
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
        /// Adds one more advised sink, whose only delegate is the InsertionStateChanged handler.
        /// </summary>
        public void add_InsertionStateChanged(_IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_InsertionStateChangedDelegate = value;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Matches on the InsertionStateChanged field and removes at most one helper.
        /// </summary>
        public void remove_InsertionStateChanged(_IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_InsertionStateChangedDelegate != null &&
                            eventSinkHelper.m_InsertionStateChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (count == 1)
                            {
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
        /// The GainChanged handler gets its own sink and cookie, separate from any other
        /// subscription.
        /// </summary>
        public void add_GainChanged(_IMultiSegmentStemDetectorEvents_GainChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_GainChangedDelegate = value;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// A GainChanged handler that was never added leaves the list and the connection untouched.
        /// </summary>
        public void remove_GainChanged(_IMultiSegmentStemDetectorEvents_GainChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_GainChangedDelegate != null &&
                            eventSinkHelper.m_GainChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (count == 1)
                            {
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
        /// Initializes lazily like the other add_ methods before advising a sink that holds the
        /// OffsetChanged delegate.
        /// </summary>
        public void add_OffsetChanged(_IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OffsetChangedDelegate = value;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Unadvises the first helper whose OffsetChanged delegate is equal to the argument.
        /// </summary>
        public void remove_OffsetChanged(_IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_OffsetChangedDelegate != null &&
                            eventSinkHelper.m_OffsetChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (count == 1)
                            {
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
        /// Advises a sink whose only delegate is the CollectionAngleRangeChanged handler.
        /// </summary>
        public void add_CollectionAngleRangeChanged(_IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                    new _IMultiSegmentStemDetectorEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CollectionAngleRangeChangedDelegate = value;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Same removal and release rule as the other remove_ methods, keyed on the
        /// CollectionAngleRangeChanged field.
        /// </summary>
        public void remove_CollectionAngleRangeChanged(_IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IMultiSegmentStemDetectorEvents_SinkHelper eventSinkHelper =
                            (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_CollectionAngleRangeChangedDelegate != null &&
                            eventSinkHelper.m_CollectionAngleRangeChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (count == 1)
                            {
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
        /// Throws InvalidCastException if the container does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add_.
        /// </summary>
        public _IMultiSegmentStemDetectorEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Invokes the instance's non-public Finalize method through reflection, then suppresses
        /// finalization so the garbage collector does not run the finalizer a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(_IMultiSegmentStemDetectorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

    }
}
