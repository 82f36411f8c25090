/*
 * Delegate type for shutter StateChanged handlers, receiving the new shutter state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXShutterEvents_StateChangedEventHandler([ComAliasName("LORDEREL.SuperXShutterState")] SuperXShutterState pValue);

}
