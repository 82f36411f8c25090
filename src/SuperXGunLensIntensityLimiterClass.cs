/*
 * Exposes a COM class, found by its class id, that switches a limiter on with Enable and off with
 * Disable and reports the change through IsEnabledChanged.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("86DA4120-4372-4733-8053-3923282AA854")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ISuperXGunLensIntensityLimiterEvents\0\0")]
    public class SuperXGunLensIntensityLimiterClass : ISuperXGunLensIntensityLimiter, SuperXGunLensIntensityLimiter, _ISuperXGunLensIntensityLimiterEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Enable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
        public virtual extern void Disable();
        public virtual extern event _ISuperXGunLensIntensityLimiterEvents_IsEnabledChangedEventHandler IsEnabledChanged;
    }
}
