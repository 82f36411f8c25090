namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraTaskEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraTaskEvents), typeof(_ICameraTaskEvents_EventProvider))]
    public interface _ICameraTaskEvents_Event
    {
        event _ICameraTaskEvents_OnStateChangedEventHandler OnStateChanged;
        event _ICameraTaskEvents_OnErrorEventHandler OnError;
    }
}
