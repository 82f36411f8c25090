/*
 * Connects COM connection-point callbacks from camera objects to .NET delegates. Each event
 * provider holds its source object weakly and looks up that source's connection point the first
 * time a handler is added. For each added handler it creates a sink helper, registers the helper
 * with Advise, and stores both the returned cookie and the delegate on the helper. The helper is
 * then kept in a list. When the COM source calls a method on a sink helper, the helper passes the
 * arguments to its stored delegate if that slot is set. Removing a handler unregisters the first
 * matching helper by its cookie, and the connection point is released once the list's last helper
 * goes.
 */
namespace LORDEREL
{
    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents2_EventProvider : _ICameraAcquisitionAndPreviewTaskEvents2_Event, System.IDisposable
    {
        /// <summary>
        /// Weak handle to the object that owns the connection points, created with
        /// trackResurrection false. Init reads its Target, and Init runs only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one entry per completed add call, each a sink helper carrying its cookie and one
        /// delegate. It is null before the first add and again after the last helper is removed,
        /// which is why the remove methods test it for null before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here means the connection point was never looked up or has been released.
        /// Every add method uses that null test to decide whether to run Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point for this event interface and starts an empty helper list. It
        /// is reached only from add methods while they hold the lock on this instance, so two
        /// threads cannot both run it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The interface identifier comes from a fixed 16-byte array through the Guid(byte[])
            // constructor, and FindConnectionPoint matches on it.
            System.Guid ICameraAcquisitionAndPreviewTaskEvents2GUID = new System.Guid(new byte[16] { 238, 151, 151, 135, 132, 6, 235, 73, 174, 40, 98, 174, 62, 21, 194, 137 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref ICameraAcquisitionAndPreviewTaskEvents2GUID, out connectionPoint);
            // The field is assigned only after FindConnectionPoint returns. If the cast or the
            // lookup throws, m_ConnectionPoint stays null and the next add call runs Init again.
            m_ConnectionPoint = connectionPoint;

            // Init the list for the sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call gives the handler its own newly advised sink helper. Adding the same delegate
        /// twice therefore creates two helpers, and each of them needs its own remove call.
        /// </summary>
        public void add_OnStopped(_ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler handler)
        {
            _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper SinkHelper;
            int cookie;

            // Monitor.Enter(object, ref bool) sets lockTaken to true only once the lock is
            // actually held. The finally block then releases only a lock that was acquired, even
            // if entry was interrupted by an exception.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Reached on the first add, and also on the first add after the last remove has
                // released the connection point and list.
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie for this
                // subscription. If Advise throws, the helper is never stored and never gets the
                // handler.
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                // Unadvise accepts only this cookie, so the cookie has to travel with the helper
                // until removal.
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_OnStoppedDelegate = handler;
                // The helper is listed only after Advise has succeeded, so each list entry holds a
                // cookie the connection point issued.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one matching add by walking the list in insertion order and removing the first
        /// helper whose OnStopped delegate equals the handler. Delegate equality compares target
        /// and method. A handler that was never added, or was already removed, changes nothing.
        /// </summary>
        public void remove_OnStopped(_ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler handler)
        {
            int i, count;
            _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                // The lock is taken on the provider instance itself, so adds and removes on one
                // provider never interleave.
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt shrinks the list, so count == 1 below means
                    // the list held only this helper and is now empty. For example, with three
                    // helpers and a match at index 1, count is 3 and nothing is released; with one
                    // helper, count is 1 and the connection point is released.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers added for OnFailed have a null OnStopped slot, so the null test
                        // skips them.
                        if (SinkHelper.m_OnStoppedDelegate != null && SinkHelper.m_OnStoppedDelegate.Equals(handler))
                        {
                            // RemoveAt shifts the later entries down by one. The break right after
                            // keeps the loop from continuing with a stale count.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by add_OnStopped tells the source exactly which
                            // sink to drop.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // ReleaseComObject drops the runtime callable wrapper's reference to
                            // the connection point. Nulling both fields then returns the provider
                            // to its starting state, so the next add runs Init again.
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed. If the same delegate was added n
                            // times, it takes n remove calls to detach it fully.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnStopped, but the handler goes into the OnFailed slot. Both event
        /// kinds share one connection point and one helper list.
        /// </summary>
        public void add_OnFailed(_ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler handler)
        {
            _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                // Each add creates a new helper even when the list already holds one for another
                // event kind, so one helper never carries two delegates.
                SinkHelper = new _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_OnFailedDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the OnFailed slot only. Because helpers of both kinds share the list, the
        /// connection point is released only when the removed helper was the last one of either
        /// kind.
        /// </summary>
        public void remove_OnFailed(_ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler handler)
        {
            int i, count;
            _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    // Same pre-removal count as in remove_OnStopped: count == 1 means nothing is
                    // left once this helper is taken out.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_OnFailedDelegate != null && SinkHelper.m_OnFailedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // A single OnFailed helper alongside an OnStopped helper gives count
                            // 2, so both fields stay set.
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the container is stored here; no COM lookup happens until the first add. The cast
        /// throws InvalidCastException when the argument does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ICameraAcquisitionAndPreviewTaskEvents2_EventProvider(object ConnectionPointContainer)
        {
            // Remember the connection point container. It has a reference to us so
            // we want to keep a 'weak' reference to it
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Calls the non-public instance Finalize method through reflection, then SuppressFinalize
        /// stops the garbage collector from running it a second time. This method takes no lock.
        /// </summary>
        public void Dispose()
        {
            typeof(_ICameraAcquisitionAndPreviewTaskEvents2_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink object the COM source calls for recording events. ClassInterfaceType.None stops a class
    /// interface from being generated, so the object is reached only through
    /// _ICameraRecordingTaskEvents, and FHidden hides the type in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICameraRecordingTaskEvents_SinkHelper : _ICameraRecordingTaskEvents
    {
        /// <summary>
        /// Null on a fresh helper. add_RecordingStateChanged fills it only after Advise returns,
        /// and until then callbacks are ignored.
        /// </summary>
        public _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler m_RecordingStateChangedDelegate;
        /// <summary>
        /// Holds the cookie that Advise returned, passed back to Unadvise on removal. It is 0 until
        /// the provider stores a cookie from Advise.
        /// </summary>
        public int m_dwCookie;
        #region _ICameraRecordingTaskEvents Members

        /// <summary>
        /// Called from the COM side. It passes the new state and the message on unchanged, and does
        /// nothing while the delegate slot is null.
        /// </summary>
        public void RecordingStateChanged(CameraRecordingTaskState newState, string errorMessage)
        {
            if (m_RecordingStateChangedDelegate != null)
                m_RecordingStateChangedDelegate(newState, errorMessage);
        }

        #endregion

        /// <summary>
        /// Because the constructor is internal, only this assembly creates helpers. The fields are
        /// set to their default values explicitly.
        /// </summary>
        internal _ICameraRecordingTaskEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_RecordingStateChangedDelegate = null;
        }
    }
    internal sealed partial class _ICameraRecordingTaskEvents_EventProvider : _ICameraRecordingTaskEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Same role as in the other providers: a weak handle to the source, read only by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds every helper advised on this connection point. The list is null while no
        /// subscription exists.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// This connection point serves only the single recording event, so each list entry carries
        /// a RecordingStateChanged delegate.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Lazy lookup plus a fresh list. It runs under the caller's lock and only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Built from a fixed byte array via Guid(byte[]). FindConnectionPoint needs this exact
            // identifier to return the recording connection point.
            System.Guid ICameraRecordingTaskEventsGUID = new System.Guid(new byte[16] { 52, 79, 3, 208, 155, 228, 46, 78, 188, 177, 91, 158, 210, 49, 125, 138 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref ICameraRecordingTaskEventsGUID, out connectionPoint);
            // Left null if the lookup throws, so a later add retries Init.
            m_ConnectionPoint = connectionPoint;

            // Init the list for the sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises one new helper. The delegate is attached after Advise returns, so a
        /// callback arriving in between reaches RecordingStateChanged with a null slot and is
        /// ignored.
        /// </summary>
        public void add_RecordingStateChanged(_ICameraRecordingTaskEvents_RecordingStateChangedEventHandler handler)
        {
            _ICameraRecordingTaskEvents_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                // Lock on this instance; the lockTaken flag makes sure finally releases only a
                // held lock.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraRecordingTaskEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, nothing is added to the list and the handler is not attached.
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_RecordingStateChangedDelegate = handler;
                // The helper is listed with its cookie already set, which
                // remove_RecordingStateChanged relies on when it calls Unadvise.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper holding an equal delegate and unregisters it with its cookie.
        /// An unknown handler, or a call made after everything has been released, returns without
        /// effect.
        /// </summary>
        public void remove_RecordingStateChanged(_ICameraRecordingTaskEvents_RecordingStateChangedEventHandler handler)
        {
            int i, count;
            _ICameraRecordingTaskEvents_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    // Read before removal, so count == 1 identifies the last remaining
                    // subscription.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraRecordingTaskEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_RecordingStateChangedDelegate != null && SinkHelper.m_RecordingStateChangedDelegate.Equals(handler))
                        {
                            // The break that follows keeps the loop from running on past the
                            // shortened list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Releasing the connection point and nulling the list returns this
                            // provider to its unconnected state, so the next add runs Init.
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores only a weak handle to the source; the connection point is looked up later, on the
        /// first add. The cast rejects objects that are not connection point containers.
        /// </summary>
        public _ICameraRecordingTaskEvents_EventProvider(object ConnectionPointContainer)
        {
            // Remember the connection point container. It has a reference to us so
            // we want to keep a 'weak' reference to it
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Runs Finalize through reflection, then suppresses the GC finalizer so it does not repeat.
        /// </summary>
        public void Dispose()
        {
            typeof(_ICameraRecordingTaskEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// One helper type serves seven callback kinds, each with its own delegate slot. Each helper
    /// the provider creates has exactly one slot set, matching the add method that created it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICameraDetector2Events_SinkHelper : _ICameraDetector2Events
    {
        /// <summary>
        /// Each slot is independent. A COM callback uses only the slot for its own event, and a
        /// null slot makes that callback do nothing.
        /// </summary>
        public _ICameraDetector2Events_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;
        public _ICameraDetector2Events_IsEnabledChangedEventHandler m_IsEnabledChangedDelegate;
        public _ICameraDetector2Events_InsertionStateChangedEventHandler m_InsertionStateChangedDelegate;
        public _ICameraDetector2Events_ShutterStateChangedEventHandler m_ShutterStateChangedDelegate;
        public _ICameraDetector2Events_ErrorEventHandler m_ErrorDelegate;
        public _ICameraDetector2Events_WarningEventHandler m_WarningDelegate;
        public _ICameraDetector2Events_InformationalEventHandler m_InformationalDelegate;
        /// <summary>
        /// Holds the cookie from Advise, which the matching remove method passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
        #region _ICameraDetector2Events Members

        /// <summary>
        /// The source calls this on every advised helper, including those added for other events.
        /// Only helpers whose IsAvailableChanged slot is set forward the call.
        /// </summary>
        public void IsAvailableChanged(bool isAvailable)
        {
            if (m_IsAvailableChangedDelegate != null)
                m_IsAvailableChangedDelegate(isAvailable);
        }

        /// <summary>
        /// Forwards the flag unchanged when the IsEnabledChanged slot is set; otherwise it does
        /// nothing.
        /// </summary>
        public void IsEnabledChanged(bool isEnabled)
        {
            if (m_IsEnabledChangedDelegate != null)
                m_IsEnabledChangedDelegate(isEnabled);
        }

        /// <summary>
        /// Passes the new insertion state through to the delegate without interpreting it.
        /// </summary>
        public void InsertionStateChanged(DetectorInsertionState newState)
        {
            if (m_InsertionStateChangedDelegate != null)
                m_InsertionStateChangedDelegate(newState);
        }

        /// <summary>
        /// Passes the shutter state through unchanged, and only when a handler is attached.
        /// </summary>
        public void ShutterStateChanged(CameraShutter newState)
        {
            if (m_ShutterStateChangedDelegate != null)
                m_ShutterStateChangedDelegate(newState);
        }

        /// <summary>
        /// Forwards the error argument as-is. A helper added for any other event ignores it.
        /// </summary>
        public void Error(CameraDetector2Error error)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(error);
        }

        /// <summary>
        /// Forwards the warning argument only when the Warning slot is set.
        /// </summary>
        public void Warning(CameraDetector2Warning warning)
        {
            if (m_WarningDelegate != null)
                m_WarningDelegate(warning);
        }

        /// <summary>
        /// Forwards the informational argument only when the Informational slot is set.
        /// </summary>
        public void Informational(CameraDetector2Informational info)
        {
            if (m_InformationalDelegate != null)
                m_InformationalDelegate(info);
        }

        #endregion

        /// <summary>
        /// All seven slots start null, so a helper that has been advised but not yet given a
        /// delegate ignores every callback.
        /// </summary>
        internal _ICameraDetector2Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_IsAvailableChangedDelegate = null;
            m_IsEnabledChangedDelegate = null;
            m_InsertionStateChangedDelegate = null;
            m_ShutterStateChangedDelegate = null;
            m_ErrorDelegate = null;
            m_WarningDelegate = null;
            m_InformationalDelegate = null;
        }
    }
    internal sealed partial class _ICameraDetector2Events_EventProvider : _ICameraDetector2Events_Event, System.IDisposable
    {
        /// <summary>
        /// Weak handle to the detector source. Init reads it while m_ConnectionPoint is null.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds helpers for all seven detector events together. It is null when no subscription
        /// exists.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A single connection point shared by all seven add and remove pairs. It is released only
        /// when the last helper of any kind goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs under an add method's lock. It looks up the detector event connection point and
        /// resets the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The identifier comes from a fixed byte array through Guid(byte[]), and
            // FindConnectionPoint matches on it.
            System.Guid ICameraDetector2EventsGUID = new System.Guid(new byte[16] { 119, 215, 172, 180, 84, 15, 145, 64, 141, 113, 167, 229, 166, 174, 121, 109 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref ICameraDetector2EventsGUID, out connectionPoint);
            // Stays null if the lookup throws, so the next add retries Init.
            m_ConnectionPoint = connectionPoint;

            // Init the list for the sink helpers
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper with only its IsAvailableChanged slot filled. Each COM callback
        /// reaches every advised helper, so a provider with one handler per event kind receives
        /// seven helper calls per event, and only the helper with the matching slot forwards it.
        /// </summary>
        public void add_IsAvailableChanged(_ICameraDetector2Events_IsAvailableChangedEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                // The cookie from Advise identifies this subscription for Unadvise later. If
                // Advise throws, the helper is dropped.
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_IsAvailableChangedDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches only the IsAvailableChanged slots and removes the first equal delegate. Helpers
        /// for other detector events never match here.
        /// </summary>
        public void remove_IsAvailableChanged(_ICameraDetector2Events_IsAvailableChangedEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    // Read before RemoveAt. A value of 1 means this was the only helper of any
                    // kind, so the shared connection point can be released.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        // The null test skips helpers that were added for the other six events.
                        if (SinkHelper.m_IsAvailableChangedDelegate != null && SinkHelper.m_IsAvailableChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // For example, with one IsAvailableChanged helper and one Error
                            // helper, count is 2 here and the connection point stays set for the
                            // Error subscription.
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_IsAvailableChanged; the handler goes into the IsEnabledChanged slot of
        /// its own helper.
        /// </summary>
        public void add_IsEnabledChanged(_ICameraDetector2Events_IsEnabledChangedEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_IsEnabledChangedDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose IsEnabledChanged delegate equals the handler, unregisters
        /// its cookie, and stops.
        /// </summary>
        public void remove_IsEnabledChanged(_ICameraDetector2Events_IsEnabledChangedEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal, so 1 means the list is now empty.
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_IsEnabledChangedDelegate != null && SinkHelper.m_IsEnabledChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises one helper per call, with the handler placed in the InsertionStateChanged slot
        /// after Advise returns.
        /// </summary>
        public void add_InsertionStateChanged(_ICameraDetector2Events_InsertionStateChangedEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_InsertionStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only InsertionStateChanged slots. It releases the shared connection point only
        /// when this helper was the last one of any kind.
        /// </summary>
        public void remove_InsertionStateChanged(_ICameraDetector2Events_InsertionStateChangedEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_InsertionStateChangedDelegate != null && SinkHelper.m_InsertionStateChangedDelegate.Equals(handler))
                        {
                            // Removal comes before Unadvise. The break keeps the loop from reading
                            // past the shortened list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a shutter state handler on its own helper, using the same lazy Init and
        /// locking as the other detector adds.
        /// </summary>
        public void add_ShutterStateChanged(_ICameraDetector2Events_ShutterStateChangedEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_ShutterStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first equal ShutterStateChanged delegate. Duplicates added separately need
        /// one call each.
        /// </summary>
        public void remove_ShutterStateChanged(_ICameraDetector2Events_ShutterStateChangedEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_ShutterStateChangedDelegate != null && SinkHelper.m_ShutterStateChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler goes into the Error slot of a new helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_Error(_ICameraDetector2Events_ErrorEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_ErrorDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only Error slots. A handler that was never added leaves the list and the
        /// connection point untouched.
        /// </summary>
        public void remove_Error(_ICameraDetector2Events_ErrorEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_ErrorDelegate != null && SinkHelper.m_ErrorDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a warning handler on a new helper, advised before the delegate is attached.
        /// </summary>
        public void add_Warning(_ICameraDetector2Events_WarningEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_WarningDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose Warning slot equals the handler, and releases the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_Warning(_ICameraDetector2Events_WarningEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_WarningDelegate != null && SinkHelper.m_WarningDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Last of the seven detector adds; the handler lands in the Informational slot.
        /// </summary>
        public void add_Informational(_ICameraDetector2Events_InformationalEventHandler handler)
        {
            _ICameraDetector2Events_SinkHelper SinkHelper;
            int cookie;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _ICameraDetector2Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_InformationalDelegate = handler;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only Informational slots. Like the other removes, it reads the count first so
        /// that count == 1 marks the final helper.
        /// </summary>
        public void remove_Informational(_ICameraDetector2Events_InformationalEventHandler handler)
        {
            int i, count;
            _ICameraDetector2Events_SinkHelper SinkHelper;

            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Find the right sink and Unadvise it
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        SinkHelper = (_ICameraDetector2Events_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (SinkHelper.m_InformationalDelegate != null && SinkHelper.m_InformationalDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps only a weak handle to the detector source. The connection point is looked up on
        /// the first add, and the cast throws for objects that are not connection point containers.
        /// </summary>
        public _ICameraDetector2Events_EventProvider(object ConnectionPointContainer)
        {
            // Remember the connection point container. It has a reference to us so
            // we want to keep a 'weak' reference to it
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Calls the non-public instance Finalize method through reflection, then suppresses the
        /// garbage collector's own finalizer call. No lock is taken here.
        /// </summary>
        public void Dispose()
        {
            typeof(_ICameraDetector2Events_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for non-embedded camera state callbacks. It has the same COM visibility attributes as
    /// the other helpers and a single delegate slot.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _INonEmbeddedCameraEvents_SinkHelper : _INonEmbeddedCameraEvents
    {
        /// <summary>
        /// Null until assigned, and callbacks are ignored while it is null.
        /// </summary>
        public _INonEmbeddedCameraEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        /// <summary>
        /// Holds the subscription cookie; 0 on a newly constructed helper.
        /// </summary>
        public int m_dwCookie;
        #region _INonEmbeddedCameraEvents Members

        /// <summary>
        /// Passes the new state through unchanged when a delegate is attached; otherwise it does
        /// nothing.
        /// </summary>
        public void OnStateChanged(NonEmbeddedCameraState newState)
        {
            if (m_OnStateChangedDelegate != null)
                m_OnStateChangedDelegate(newState);
        }

        #endregion

        /// <summary>
        /// Internal constructor that starts the helper with a zero cookie and no delegate.
        /// </summary>
        internal _INonEmbeddedCameraEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
        }
    }
}
