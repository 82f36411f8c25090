namespace LORDEREL
{
    using System;
    using System.Runtime.InteropServices;

    // The other half of each partial event provider: the events of its _Event interface,
    // forwarded to the provider's add_ and remove_ methods where the first half is written with
    // them.

    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents_EventProvider
    {
        event _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        event _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnCameraAcquisitionAndPreviewStateChanged {
            add { add_OnCameraAcquisitionAndPreviewStateChanged(value); }
            remove { remove_OnCameraAcquisitionAndPreviewStateChanged(value); }
        }

        event _ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler _ICameraAcquisitionAndPreviewTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }
    }

    internal sealed partial class _ICameraAcquisitionAndPreviewTaskEvents2_EventProvider
    {
        event _ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler _ICameraAcquisitionAndPreviewTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler _ICameraAcquisitionAndPreviewTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }
    }

    internal sealed partial class _ICameraDetector2Events_EventProvider
    {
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
    }

    internal sealed partial class _ICameraRecordingTaskEvents_EventProvider
    {
        event _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler _ICameraRecordingTaskEvents_Event.RecordingStateChanged {
            add { add_RecordingStateChanged(value); }
            remove { remove_RecordingStateChanged(value); }
        }
    }

    internal sealed partial class _ICameraTaskEvents_EventProvider
    {
        event _ICameraTaskEvents_OnStateChangedEventHandler _ICameraTaskEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        event _ICameraTaskEvents_OnErrorEventHandler _ICameraTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }
    }

    internal sealed partial class _ICameraTaskEvents2_EventProvider
    {
        event _ICameraTaskEvents2_OnStoppedEventHandler _ICameraTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _ICameraTaskEvents2_OnFailedEventHandler _ICameraTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }
    }

    internal sealed partial class _ICameraTemperatureControlEvents_EventProvider
    {
        event _ICameraTemperatureControlEvents_StateChangedEventHandler _ICameraTemperatureControlEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }
    }

    internal sealed partial class _ICmosProtectorEvents_EventProvider
    {
        event _ICmosProtectorEvents_StateChangedEventHandler _ICmosProtectorEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }
    }

    internal sealed partial class _IDetector2Events_EventProvider
    {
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
    }

    internal sealed partial class _IEdxTaskEvents_EventProvider
    {
        event _IEdxTaskEvents_OnStateChangedEventHandler _IEdxTaskEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }

        event _IEdxTaskEvents_OnErrorEventHandler _IEdxTaskEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }
    }

    internal sealed partial class _IEdxTaskEvents2_EventProvider
    {
        event _IEdxTaskEvents2_OnStoppedEventHandler _IEdxTaskEvents2_Event.OnStopped {
            add { add_OnStopped(value); }
            remove { remove_OnStopped(value); }
        }

        event _IEdxTaskEvents2_OnFailedEventHandler _IEdxTaskEvents2_Event.OnFailed {
            add { add_OnFailed(value); }
            remove { remove_OnFailed(value); }
        }
    }

    internal sealed partial class _IMultiSegmentStemDetectorEvents_EventProvider
    {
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

        event _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler _IMultiSegmentStemDetectorEvents_Event.CollectionAngleRangeChanged {
            add { add_CollectionAngleRangeChanged(value); }
            remove { remove_CollectionAngleRangeChanged(value); }
        }
    }

    internal sealed partial class _INonEmbeddedCameraEvents_EventProvider
    {
        event _INonEmbeddedCameraEvents_OnStateChangedEventHandler _INonEmbeddedCameraEvents_Event.OnStateChanged {
            add { add_OnStateChanged(value); }
            remove { remove_OnStateChanged(value); }
        }
    }

    internal sealed partial class _IScanEvents_EventProvider
    {
        event _IScanEvents_OnIsAvailableChangedEventHandler _IScanEvents_Event.OnIsAvailableChanged {
            add { add_OnIsAvailableChanged(value); }
            remove { remove_OnIsAvailableChanged(value); }
        }

        event _IScanEvents_OnIdleScanPatternChangedEventHandler _IScanEvents_Event.OnIdleScanPatternChanged {
            add { add_OnIdleScanPatternChanged(value); }
            remove { remove_OnIdleScanPatternChanged(value); }
        }
    }

    internal sealed partial class _IStemDetectorSegmentEvents_EventProvider
    {
        event _IStemDetectorSegmentEvents_GainChangedEventHandler _IStemDetectorSegmentEvents_Event.GainChanged {
            add { add_GainChanged(value); }
            remove { remove_GainChanged(value); }
        }

        event _IStemDetectorSegmentEvents_OffsetChangedEventHandler _IStemDetectorSegmentEvents_Event.OffsetChanged {
            add { add_OffsetChanged(value); }
            remove { remove_OffsetChanged(value); }
        }
    }

    internal sealed partial class _ISuperXDetectorEvents_EventProvider
    {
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

        event _ISuperXDetectorEvents_ConnectedChangedEventHandler _ISuperXDetectorEvents_Event.ConnectedChanged {
            add { add_ConnectedChanged(value); }
            remove { remove_ConnectedChanged(value); }
        }
    }

    internal sealed partial class _ISuperXGunLensIntensityLimiterEvents_EventProvider
    {
        event _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler _ISuperXGunLensIntensityLimiterEvents_Event.IsEnabledChanged {
            add { add_IsEnabledChanged(value); }
            remove { remove_IsEnabledChanged(value); }
        }
    }

    internal sealed partial class _ISuperXProtectorEvents_EventProvider
    {
        event _ISuperXProtectorEvents_IntervenedEventHandler _ISuperXProtectorEvents_Event.Intervened {
            add { add_Intervened(value); }
            remove { remove_Intervened(value); }
        }
    }

    internal sealed partial class _ISuperXShutterEvents_EventProvider
    {
        event _ISuperXShutterEvents_StateChangedEventHandler _ISuperXShutterEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }
    }

    internal sealed partial class _ISuperXTemperatureControlEvents_EventProvider
    {
        event _ISuperXTemperatureControlEvents_StateChangedEventHandler _ISuperXTemperatureControlEvents_Event.StateChanged {
            add { add_StateChanged(value); }
            remove { remove_StateChanged(value); }
        }
    }
}
