/*
 * Connects managed OnStateChanged and OnError handlers to the COM object's connection point for
 * _IEdxTaskEvents. Only a weak reference to the container is kept until the first add_ call, whose
 * Init finds the connection point and creates the sink list. Every add_ advises a new sink
 * carrying one delegate and stores its cookie. Every remove_ unadvises the first sink with an
 * equal delegate, and when the list empties it releases the connection point and clears state so a
 * later add_ starts afresh. A lock on the provider instance guards the list and the connection
 * point.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace LORDEREL
{
    internal sealed partial class _IEdxTaskEvents_EventProvider : _IEdxTaskEvents_Event, IDisposable
    {
        // Fields
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per handler across both events; this is null whenever no handler is connected.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Byte-array form of the source interface id passed to FindConnectionPoint.
            Guid guid = new Guid(new Byte[] {0x7A, 0x49, 0x89, 0xE4, 0xFE, 0xA0, 
                                                0xF1, 0x4A, 0xA5, 0x39, 0x5B, 0x7F, 0x85,
                                                0x63, 0xEA, 0xAD});

            ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Both fields are null whenever Init runs, so this starts a new, empty list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnStateChanged(_IEdxTaskEvents_OnStateChangedEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                _IEdxTaskEvents_SinkHelper sinkHelper = new _IEdxTaskEvents_SinkHelper( );
                int cookie = 0;
                // Advise returns the cookie needed to Unadvise later, and the delegate is assigned
                // only afterwards, so the sink stays silent until then.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
           }
        }

        public void remove_OnStateChanged(_IEdxTaskEvents_OnStateChangedEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;

                // The count is taken before removal, so a value of 1 means this sink was the last.
                // Example: one OnStateChanged and one OnError handler give 2, so the connection is
                // released only when the second of them is removed.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IEdxTaskEvents_SinkHelper sinkHelper = (_IEdxTaskEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only sinks created by add_OnStateChanged hold this delegate. The first one
                    // equal to handler is removed, and a handler that was never added leaves
                    // everything unchanged.
                    if ((sinkHelper.m_OnStateChangedDelegate != null) && sinkHelper.m_OnStateChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Releasing the connection point and nulling both fields returns the
                        // provider to its state before the first add_.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors add_OnStateChanged, filling the sink's OnError slot.
        /// </summary>
        public void add_OnError(_IEdxTaskEvents_OnErrorEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                _IEdxTaskEvents_SinkHelper sinkHelper = new _IEdxTaskEvents_SinkHelper( );
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
           }
        }

        public void remove_OnError(_IEdxTaskEvents_OnErrorEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return;

                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IEdxTaskEvents_SinkHelper sinkHelper = (_IEdxTaskEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Sinks created for OnStateChanged have a null OnError delegate and never
                    // match here.
                    if ((sinkHelper.m_OnErrorDelegate != null) && sinkHelper.m_OnErrorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// container must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException, and the weak reference lets it be collected.
        /// </summary>
        public _IEdxTaskEvents_EventProvider(Object container)
        {
            //Constructor
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            // Invokes Finalize through reflection, then SuppressFinalize keeps the garbage
            // collector from calling it a second time.
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
