namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ISuperXProtectorEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISuperXProtectorEvents), typeof(_ISuperXProtectorEvents_EventProvider))]
    public interface _ISuperXProtectorEvents_Event
    {
        event _ISuperXProtectorEvents_IntervenedEventHandler Intervened;
    }
}
