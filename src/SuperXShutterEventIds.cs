/*
 * Holds one event id: StateChanged, which takes the value 0 by default numbering.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXShutterEventIds
    {
        dispid_ISuperXShutterEvents_StateChanged
    }
}
