namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraAcquisitionAndPreviewTaskEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraAcquisitionAndPreviewTaskEvents), typeof(_ICameraAcquisitionAndPreviewTaskEvents_EventProvider))]
    public interface _ICameraAcquisitionAndPreviewTaskEvents_Event
    {
        event _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler OnStateChanged;
        event _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler OnCameraAcquisitionAndPreviewStateChanged;
        event _ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler OnError;
    }
}
