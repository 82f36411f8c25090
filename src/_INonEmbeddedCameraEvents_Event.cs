namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _INonEmbeddedCameraEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_INonEmbeddedCameraEvents), typeof(_INonEmbeddedCameraEvents_EventProvider))]
    public interface _INonEmbeddedCameraEvents_Event
    {
        event _INonEmbeddedCameraEvents_OnStateChangedEventHandler OnStateChanged;
    }
}
