namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IScanEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IScanEvents), typeof(_IScanEvents_EventProvider))]
    public interface _IScanEvents_Event
    {
        event _IScanEvents_OnIsAvailableChangedEventHandler OnIsAvailableChanged;
        event _IScanEvents_OnIdleScanPatternChangedEventHandler OnIdleScanPatternChanged;
    }
}
