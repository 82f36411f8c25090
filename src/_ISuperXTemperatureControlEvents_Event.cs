namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ISuperXTemperatureControlEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISuperXTemperatureControlEvents), typeof(_ISuperXTemperatureControlEvents_EventProvider))]
    public interface _ISuperXTemperatureControlEvents_Event
    {
        event _ISuperXTemperatureControlEvents_StateChangedEventHandler StateChanged;
    }
}
