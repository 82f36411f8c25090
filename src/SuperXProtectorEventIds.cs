/*
 * Holds one event id: Intervened, which takes the value 0 by default numbering.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXProtectorEventIds
    {
        dispid_ISuperXProtectorEvents_Intervened
    }
}
