namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IEdxTaskEvents2. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IEdxTaskEvents2), typeof(_IEdxTaskEvents2_EventProvider))]
    public interface _IEdxTaskEvents2_Event
    {
        event _IEdxTaskEvents2_OnStoppedEventHandler OnStopped;
        event _IEdxTaskEvents2_OnFailedEventHandler OnFailed;
    }
}
