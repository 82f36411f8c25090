/*
 * Holds two segment event ids: OnUpdateCountRate is 0 and OnUpdateTemperature is 1.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXSegmentEventIds
    {
        dispid_ISuperXSegmentEvents_OnUpdateCountRate,
        dispid_ISuperXSegmentEvents_OnUpdateTemperature
    }
}
