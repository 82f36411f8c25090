namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ISuperXShutterEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISuperXShutterEvents), typeof(_ISuperXShutterEvents_EventProvider))]
    public interface _ISuperXShutterEvents_Event
    {
        event _ISuperXShutterEvents_StateChangedEventHandler StateChanged;
    }
}
