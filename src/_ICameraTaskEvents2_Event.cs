namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraTaskEvents2. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraTaskEvents2), typeof(_ICameraTaskEvents2_EventProvider))]
    public interface _ICameraTaskEvents2_Event
    {
        event _ICameraTaskEvents2_OnStoppedEventHandler OnStopped;
        event _ICameraTaskEvents2_OnFailedEventHandler OnFailed;
    }
}
