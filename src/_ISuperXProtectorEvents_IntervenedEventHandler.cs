/*
 * Delegate type for Intervened handlers; its argument keeps the same SuperXProtectorAction alias
 * as the event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXProtectorEvents_IntervenedEventHandler([ComAliasName("LORDEREL.SuperXProtectorAction")] SuperXProtectorAction pValue);

}
