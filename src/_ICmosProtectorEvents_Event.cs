namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICmosProtectorEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICmosProtectorEvents), typeof(_ICmosProtectorEvents_EventProvider))]
    public interface _ICmosProtectorEvents_Event
    {
        event _ICmosProtectorEvents_StateChangedEventHandler StateChanged;
    }
}
