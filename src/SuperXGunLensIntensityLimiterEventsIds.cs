/*
 * Holds one event id: IsEnabledChanged, which takes the value 0 by default numbering.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXGunLensIntensityLimiterEventsIds
    {
        dispid_ISuperXGunLensIntensityLimiterEvents_IsEnabledChanged
    }
}
