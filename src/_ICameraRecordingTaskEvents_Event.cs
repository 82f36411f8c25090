namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraRecordingTaskEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraRecordingTaskEvents), typeof(_ICameraRecordingTaskEvents_EventProvider))]
    public interface _ICameraRecordingTaskEvents_Event
    {
        event _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler RecordingStateChanged;
    }
}
