namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ISuperXDetectorEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISuperXDetectorEvents), typeof(_ISuperXDetectorEvents_EventProvider))]
    public interface _ISuperXDetectorEvents_Event
    {
        event _ISuperXDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
        event _ISuperXDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
        event _ISuperXDetectorEvents_InsertionStateChangedEventHandler InsertionStateChanged;
        event _ISuperXDetectorEvents_ConnectedChangedEventHandler ConnectedChanged;
    }
}
