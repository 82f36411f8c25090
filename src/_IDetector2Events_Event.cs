namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IDetector2Events. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IDetector2Events), typeof(_IDetector2Events_EventProvider))]
    public interface _IDetector2Events_Event
    {
        event _IDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        event _IDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        event _IDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
    }
}
