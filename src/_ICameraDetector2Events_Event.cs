namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ICameraDetector2Events. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ICameraDetector2Events), typeof(_ICameraDetector2Events_EventProvider))]
    public interface _ICameraDetector2Events_Event
    {
        event _ICameraDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        event _ICameraDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        event _ICameraDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
        event _ICameraDetector2Events_ShutterStateChangedEventHandler ShutterStateChanged;
        event _ICameraDetector2Events_ErrorEventHandler Error;
        event _ICameraDetector2Events_WarningEventHandler Warning;
        event _ICameraDetector2Events_InformationalEventHandler Informational;
    }
}
