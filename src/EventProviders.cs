/*
 * Gives each LORDEREL event provider its public events and its teardown. A subscriber's += or -=
 * on an _Event reference lands in one of the explicit event accessors below, which pass the
 * delegate straight to the provider's add_ or remove_ method of the same event name, adding no
 * checks or state of their own. Main in Program.cs follows this path, creating an
 * _ICameraTaskEvents_EventProvider over its event source and subscribing OnStateChanged and
 * OnError. Each finalizer works under Monitor on the provider itself and reads two fields,
 * m_ConnectionPoint and m_aEventSinkHelpers, whose elements must be that provider's own sink
 * helper type for the cast in its loop to succeed.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.InteropServices;

    // The other half of each partial event provider: the events of its _Event interface,
    // forwarded to the provider's add_ and remove_ methods where the first half is written with
    // them, and the finalizer that Dispose runs. The finalizer unadvises every sink still in the
    // list and releases the connection point; like any finalizer it lets no exception out.

    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events are reachable only through a
        /// _ICameraAcquisitionAndPreviewTaskEvents_Event reference, such as a
        /// CameraAcquisitionAndPreviewTask, and never as members of the provider class itself.
        /// </summary>
        event _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnStateChanged {
            // The delegate passes through unchanged, so what happens for a null handler or one
            // added twice is decided by add_OnStateChanged, not here.
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        /// <summary>
        /// Has its own handler type and its own add_ and remove_ pair, apart from OnStateChanged
        /// above.
        /// </summary>
        event _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnCameraAcquisitionAndPreviewStateChanged {
            add { add_OnCameraAcquisitionAndPreviewStateChanged(value); }
            remove { remove_OnCameraAcquisitionAndPreviewStateChanged(value); }
        }

        event _ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        /// <summary>
        /// When the collector runs this, it is on the finalizer thread; Monitor.Enter on this
        /// blocks that thread while any other code holds the provider's lock.
        /// </summary>
        ~_ICameraAcquisitionAndPreviewTaskEvents_EventProvider() {
            try {
                // Taken inside the try so that the Exit in finally always pairs with it and the
                // lock is freed even when an Unadvise or the release throws.
                System.Threading.Monitor.Enter(this);
                // Null means the provider holds no connection point: nothing is unadvised or
                // released, and the lock is still taken and freed.
                if (m_ConnectionPoint != null) {
                    // The count is read once and the loop only reads the list, so with three
                    // helpers it unadvises indexes 0, 1 and 2 and stops.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        // An element of any other type throws InvalidCastException here, which
                        // ends the loop, skips the release below and is absorbed by the catch.
                        _ICameraAcquisitionAndPreviewTaskEvents_SinkHelper aSink = (_ICameraAcquisitionAndPreviewTaskEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // m_dwCookie is the value that identifies this sink's connection on the
                        // connection point; each helper's cookie is passed once.
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    // Lowers the runtime wrapper's reference count for the connection point; this
                    // is reached only after every Unadvise in the loop returned normally.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                // Runs on every way out of the try, including after an exception the empty catch
                // has absorbed.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents2_EventProvider
    {
        /// <summary>
        /// OnStopped and OnFailed come from the second event interface of
        /// CameraAcquisitionAndPreviewTask, through this provider and its own connection point
        /// rather than the one above.
        /// </summary>
        event _ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler _ICameraAcquisitionAndPreviewTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler _ICameraAcquisitionAndPreviewTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }

        /// <summary>
        /// This finalizer touches only this provider's fields, so the sinks of the provider above
        /// stay advised until that one is finalized or disposed too.
        /// </summary>
        ~_ICameraAcquisitionAndPreviewTaskEvents2_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        // Cast to the Events2 sink helper type; a helper belonging to the provider
                        // above would throw here.
                        _ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper aSink = (_ICameraAcquisitionAndPreviewTaskEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraDetector2Events_EventProvider
    {
        /// <summary>
        /// These seven events back _ICameraDetector2Events_Event, which Ceta, Falcon, FalconEC,
        /// Flucam, GatanDirectDetectionCamera and CameraDetector2 all list, so a subscription on
        /// any of them comes through these accessors.
        /// </summary>
        event _ICameraDetector2Events_IsAvailableChangedEventHandler _ICameraDetector2Events_Event.IsAvailableChanged {
            add { add_IsAvailableChanged(value); }
            remove { remove_IsAvailableChanged(value); }
        }

        event _ICameraDetector2Events_IsEnabledChangedEventHandler _ICameraDetector2Events_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }

        event _ICameraDetector2Events_InsertionStateChangedEventHandler _ICameraDetector2Events_Event.InsertionStateChanged {
            add { add_InsertionStateChanged(value); }
            remove { remove_InsertionStateChanged(value); }
        }

        event _ICameraDetector2Events_ShutterStateChangedEventHandler _ICameraDetector2Events_Event.ShutterStateChanged {
            add { add_ShutterStateChanged(value); }
            remove { remove_ShutterStateChanged(value); }
        }

        /// <summary>
        /// Error, Warning and Informational each have their own handler type and their own add_ and
        /// remove_ pair.
        /// </summary>
        event _ICameraDetector2Events_ErrorEventHandler _ICameraDetector2Events_Event.Error {
            add { add_Error(value); }
            remove { remove_Error(value); }
        }

        event _ICameraDetector2Events_WarningEventHandler _ICameraDetector2Events_Event.Warning {
            add { add_Warning(value); }
            remove { remove_Warning(value); }
        }

        event _ICameraDetector2Events_InformationalEventHandler _ICameraDetector2Events_Event.Informational {
            add { add_Informational(value); }
            remove { remove_Informational(value); }
        }

        /// <summary>
        /// Teardown does not look at which of the seven events a helper serves; every element of
        /// m_aEventSinkHelpers is cast to _ICameraDetector2Events_SinkHelper and unadvised by its
        /// cookie.
        /// </summary>
        ~_ICameraDetector2Events_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICameraDetector2Events_SinkHelper aSink = (_ICameraDetector2Events_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraRecordingTaskEvents_EventProvider
    {
        /// <summary>
        /// A CameraRecordingTask subscriber's RecordingStateChanged handler arrives at
        /// add_RecordingStateChanged through here.
        /// </summary>
        event _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler _ICameraRecordingTaskEvents_Event.RecordingStateChanged {
            add { add_RecordingStateChanged(value); }
            remove { remove_RecordingStateChanged(value); }
        }

        ~_ICameraRecordingTaskEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    // With an empty list the loop body never runs, and the connection point is
                    // still released below.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICameraRecordingTaskEvents_SinkHelper aSink = (_ICameraRecordingTaskEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraTaskEvents_EventProvider
    {
        /// <summary>
        /// Main in Program.cs reaches this accessor through events.OnStateChanged +=; its handler
        /// takes one argument, which Main supplies by firing the result of Enum.Parse on a
        /// command-line name, a boxed TaskState.
        /// </summary>
        event _ICameraTaskEvents_OnStateChangedEventHandler _ICameraTaskEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        /// <summary>
        /// The handler takes no arguments, matching Main's () =&gt; lambda and its Fire call with
        /// no values, made for each command-line name that is no TaskState member.
        /// </summary>
        event _ICameraTaskEvents_OnErrorEventHandler _ICameraTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        /// <summary>
        /// Main never disposes the provider it creates, so in that program any unadvising comes
        /// from this finalizer, and only if the collector runs it before the process ends.
        /// </summary>
        ~_ICameraTaskEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICameraTaskEvents_SinkHelper aSink = (_ICameraTaskEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraTaskEvents2_EventProvider
    {
        /// <summary>
        /// CameraTask lists this interface after _ICameraTaskEvents_Event, so OnStopped and
        /// OnFailed come through a second provider with a connection point of its own.
        /// </summary>
        event _ICameraTaskEvents2_OnStoppedEventHandler _ICameraTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _ICameraTaskEvents2_OnFailedEventHandler _ICameraTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }

        /// <summary>
        /// Finalizing this provider unadvises only its own list; sinks held by the
        /// _ICameraTaskEvents provider wait for that provider's teardown.
        /// </summary>
        ~_ICameraTaskEvents2_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICameraTaskEvents2_SinkHelper aSink = (_ICameraTaskEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICameraTemperatureControlEvents_EventProvider
    {
        /// <summary>
        /// CameraTemperatureControl declares no members of its own and no CoClass, so this event is
        /// all such a reference offers, and it cannot be created with new.
        /// </summary>
        event _ICameraTemperatureControlEvents_StateChangedEventHandler _ICameraTemperatureControlEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }

        ~_ICameraTemperatureControlEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICameraTemperatureControlEvents_SinkHelper aSink = (_ICameraTemperatureControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICmosProtectorEvents_EventProvider
    {
        /// <summary>
        /// Three other providers in this file name an event StateChanged, each with its own handler
        /// type; a delegate instance of one of those types can't be added here, though a lambda
        /// converts to any of them.
        /// </summary>
        event _ICmosProtectorEvents_StateChangedEventHandler _ICmosProtectorEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }

        ~_ICmosProtectorEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ICmosProtectorEvents_SinkHelper aSink = (_ICmosProtectorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IDetector2Events_EventProvider
    {
        /// <summary>
        /// These three serve Detector2 and EdxDetector2; the names repeat three of the camera
        /// detector events, but the handler types and the interface differ.
        /// </summary>
        event _IDetector2Events_IsAvailableChangedEventHandler _IDetector2Events_Event.IsAvailableChanged {
            add { add_IsAvailableChanged(value); }
            remove { remove_IsAvailableChanged(value); }
        }

        event _IDetector2Events_IsEnabledChangedEventHandler _IDetector2Events_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }

        event _IDetector2Events_InsertionStateChangedEventHandler _IDetector2Events_Event.InsertionStateChanged {
            add { add_InsertionStateChanged(value); }
            remove { remove_InsertionStateChanged(value); }
        }

        /// <summary>
        /// Same teardown shape, casting each element to _IDetector2Events_SinkHelper.
        /// </summary>
        ~_IDetector2Events_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IDetector2Events_SinkHelper aSink = (_IDetector2Events_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IEdxTaskEvents_EventProvider
    {
        /// <summary>
        /// EdxTask lists this interface and _IEdxTaskEvents2_Event, so its events are split over
        /// this provider and the one below, each with its own sink list.
        /// </summary>
        event _IEdxTaskEvents_OnStateChangedEventHandler _IEdxTaskEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        event _IEdxTaskEvents_OnErrorEventHandler _IEdxTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        ~_IEdxTaskEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IEdxTaskEvents_SinkHelper aSink = (_IEdxTaskEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IEdxTaskEvents2_EventProvider
    {
        /// <summary>
        /// Same event names as CameraTask's Events2 provider, but with _IEdxTaskEvents2 handler
        /// types, so the delegate types of the two are distinct.
        /// </summary>
        event _IEdxTaskEvents2_OnStoppedEventHandler _IEdxTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _IEdxTaskEvents2_OnFailedEventHandler _IEdxTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }

        ~_IEdxTaskEvents2_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IEdxTaskEvents2_SinkHelper aSink = (_IEdxTaskEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IMultiSegmentStemDetectorEvents_EventProvider
    {
        /// <summary>
        /// Six events back MultiSegmentStemDetector; GainChanged and OffsetChanged also appear on
        /// the segment provider below, each bound to its own interface and connection point.
        /// </summary>
        event _IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.IsAvailableChanged {
            add { add_IsAvailableChanged(value); }
            remove { remove_IsAvailableChanged(value); }
        }

        event _IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }

        event _IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.InsertionStateChanged {
            add { add_InsertionStateChanged(value); }
            remove { remove_InsertionStateChanged(value); }
        }

        event _IMultiSegmentStemDetectorEvents_GainChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.GainChanged {
            add { add_GainChanged(value); }
            remove { remove_GainChanged(value); }
        }

        event _IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.OffsetChanged {
            add { add_OffsetChanged(value); }
            remove { remove_OffsetChanged(value); }
        }

        /// <summary>
        /// No other provider in this file carries CollectionAngleRangeChanged.
        /// </summary>
        event _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.CollectionAngleRangeChanged {
            add { add_CollectionAngleRangeChanged(value); }
            remove { remove_CollectionAngleRangeChanged(value); }
        }

        ~_IMultiSegmentStemDetectorEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IMultiSegmentStemDetectorEvents_SinkHelper aSink = (_IMultiSegmentStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _INonEmbeddedCameraEvents_EventProvider
    {
        /// <summary>
        /// NonEmbeddedCamera subscribes here; its OnStateChanged handler type is its own, not that
        /// of the task providers.
        /// </summary>
        event _INonEmbeddedCameraEvents_OnStateChangedEventHandler _INonEmbeddedCameraEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        ~_INonEmbeddedCameraEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _INonEmbeddedCameraEvents_SinkHelper aSink = (_INonEmbeddedCameraEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IScanEvents_EventProvider
    {
        /// <summary>
        /// These two back Scan; this event keeps an On prefix that the detector providers'
        /// IsAvailableChanged lacks, and the name must match the interface member it implements.
        /// </summary>
        event _IScanEvents_OnIsAvailableChangedEventHandler _IScanEvents_Event.OnIsAvailableChanged {
            add { add_OnIsAvailableChanged(value); }
            remove { remove_OnIsAvailableChanged(value); }
        }

        event _IScanEvents_OnIdleScanPatternChangedEventHandler _IScanEvents_Event.OnIdleScanPatternChanged {
            add { add_OnIdleScanPatternChanged(value); }
            remove { remove_OnIdleScanPatternChanged(value); }
        }

        ~_IScanEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IScanEvents_SinkHelper aSink = (_IScanEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IScanTaskEvents_EventProvider
    {
        /// <summary>
        /// Teardown for the provider behind ScanTask's first event interface; ScanTask also lists
        /// _IScanTaskEvents2_Event, whose provider below is finalized on its own.
        /// </summary>
        ~_IScanTaskEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IScanTaskEvents_SinkHelper aSink = (_IScanTaskEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IScanTaskEvents2_EventProvider
    {
        /// <summary>
        /// Casts to _IScanTaskEvents2_SinkHelper; finalizing this provider leaves the sinks of the
        /// _IScanTaskEvents provider to that one.
        /// </summary>
        ~_IScanTaskEvents2_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IScanTaskEvents2_SinkHelper aSink = (_IScanTaskEvents2_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IStemDetectorEvents_EventProvider
    {
        /// <summary>
        /// Teardown for the provider behind StemDetector's event interface, casting each list
        /// element to _IStemDetectorEvents_SinkHelper.
        /// </summary>
        ~_IStemDetectorEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IStemDetectorEvents_SinkHelper aSink = (_IStemDetectorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IStemDetectorSegmentEvents_EventProvider
    {
        /// <summary>
        /// GainChanged and OffsetChanged of a StemDetectorSegment; these go through this provider,
        /// apart from the same-named events of MultiSegmentStemDetector.
        /// </summary>
        event _IStemDetectorSegmentEvents_GainChangedEventHandler _IStemDetectorSegmentEvents_Event.GainChanged {
            add { add_GainChanged(value); }
            remove { remove_GainChanged(value); }
        }

        event _IStemDetectorSegmentEvents_OffsetChangedEventHandler _IStemDetectorSegmentEvents_Event.OffsetChanged {
            add { add_OffsetChanged(value); }
            remove { remove_OffsetChanged(value); }
        }

        ~_IStemDetectorSegmentEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _IStemDetectorSegmentEvents_SinkHelper aSink = (_IStemDetectorSegmentEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISuperXDetectorEvents_EventProvider
    {
        /// <summary>
        /// Four events back SuperXDetector: the availability, enabled and insertion events that the
        /// detector providers share, plus ConnectedChanged.
        /// </summary>
        event _ISuperXDetectorEvents_IsAvailableChangedEventHandler _ISuperXDetectorEvents_Event.IsAvailableChanged {
            add { add_IsAvailableChanged(value); }
            remove { remove_IsAvailableChanged(value); }
        }

        event _ISuperXDetectorEvents_IsEnabledChangedEventHandler _ISuperXDetectorEvents_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }

        event _ISuperXDetectorEvents_InsertionStateChangedEventHandler _ISuperXDetectorEvents_Event.InsertionStateChanged {
            add { add_InsertionStateChanged(value); }
            remove { remove_InsertionStateChanged(value); }
        }

        /// <summary>
        /// ConnectedChanged appears on no other provider in this file.
        /// </summary>
        event _ISuperXDetectorEvents_ConnectedChangedEventHandler _ISuperXDetectorEvents_Event.ConnectedChanged {
            add { add_ConnectedChanged(value); }
            remove { remove_ConnectedChanged(value); }
        }

        ~_ISuperXDetectorEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ISuperXDetectorEvents_SinkHelper aSink = (_ISuperXDetectorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISuperXGunLensIntensityLimiterEvents_EventProvider
    {
        /// <summary>
        /// IsEnabledChanged is the event SuperXGunLensIntensityLimiter offers through this
        /// provider.
        /// </summary>
        event _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler _ISuperXGunLensIntensityLimiterEvents_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }

        ~_ISuperXGunLensIntensityLimiterEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ISuperXGunLensIntensityLimiterEvents_SinkHelper aSink = (_ISuperXGunLensIntensityLimiterEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISuperXProtectorEvents_EventProvider
    {
        /// <summary>
        /// Intervened is reached through SuperXProtector, which, like CameraTemperatureControl,
        /// declares nothing but this _Event base and has no CoClass.
        /// </summary>
        event _ISuperXProtectorEvents_IntervenedEventHandler _ISuperXProtectorEvents_Event.Intervened {
            add { add_Intervened(value); }
            remove { remove_Intervened(value); }
        }

        ~_ISuperXProtectorEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ISuperXProtectorEvents_SinkHelper aSink = (_ISuperXProtectorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISuperXShutterEvents_EventProvider
    {
        /// <summary>
        /// StateChanged for SuperXShutter, with a handler type distinct from the other StateChanged
        /// events.
        /// </summary>
        event _ISuperXShutterEvents_StateChangedEventHandler _ISuperXShutterEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }

        ~_ISuperXShutterEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ISuperXShutterEvents_SinkHelper aSink = (_ISuperXShutterEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISuperXTemperatureControlEvents_EventProvider
    {
        /// <summary>
        /// StateChanged for SuperXTemperatureControl; the camera temperature control's StateChanged
        /// is a separate event on a separate provider.
        /// </summary>
        event _ISuperXTemperatureControlEvents_StateChangedEventHandler _ISuperXTemperatureControlEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }

        ~_ISuperXTemperatureControlEvents_EventProvider() {
            try {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null) {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++) {
                        _ISuperXTemperatureControlEvents_SinkHelper aSink = (_ISuperXTemperatureControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                    }
                    // As in every finalizer here, the release comes after the loop, so each sink
                    // is unadvised before the connection point is let go.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                // Frees the lock taken at the top, whether the teardown finished or an exception
                // stopped it.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
