namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraAcquisitionAndPreviewTaskEvents2. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraAcquisitionAndPreviewTaskEvents2), typeof(_ICameraAcquisitionAndPreviewTaskEvents2_EventProvider))]
    public interface _ICameraAcquisitionAndPreviewTaskEvents2_Event
    {
        event _ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler OnStopped;
        event _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler OnFailed;
    }
}
