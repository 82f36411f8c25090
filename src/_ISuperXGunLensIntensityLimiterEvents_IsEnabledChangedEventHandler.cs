/*
 * Delegate type for handlers of the gun lens intensity limiter's enabled-changed event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler([In()] bool IsEnabled);

}
