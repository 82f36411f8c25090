namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _ISuperXGunLensIntensityLimiterEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISuperXGunLensIntensityLimiterEvents), typeof(_ISuperXGunLensIntensityLimiterEvents_EventProvider))]
    public interface _ISuperXGunLensIntensityLimiterEvents_Event
    {
        event _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler IsEnabledChanged;
    }
}
