namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IEdxTaskEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IEdxTaskEvents), typeof(_IEdxTaskEvents_EventProvider))]
    public interface _IEdxTaskEvents_Event
    {
        event _IEdxTaskEvents_OnStateChangedEventHandler OnStateChanged;
        event _IEdxTaskEvents_OnErrorEventHandler OnError;
    }
}
