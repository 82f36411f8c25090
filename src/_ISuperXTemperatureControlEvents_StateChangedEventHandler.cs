/*
 * Delegate type for temperature-control StateChanged handlers, receiving the new control state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXTemperatureControlEvents_StateChangedEventHandler([ComAliasName("LORDEREL.SuperXTemperatureControlState")] SuperXTemperatureControlState pValue);

}
