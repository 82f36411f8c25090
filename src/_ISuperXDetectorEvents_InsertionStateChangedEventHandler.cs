/*
 * Delegate type for insertion-state handlers; its argument keeps the same
 * LORDEREL.DetectorInsertionState alias as the event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXDetectorEvents_InsertionStateChangedEventHandler([In(), ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);

}
