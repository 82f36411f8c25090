namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraTemperatureControlEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraTemperatureControlEvents), typeof(_ICameraTemperatureControlEvents_EventProvider))]
    public interface _ICameraTemperatureControlEvents_Event
    {
        event _ICameraTemperatureControlEvents_StateChangedEventHandler StateChanged;
    }
}
