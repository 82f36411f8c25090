/*
 * Dispatch event interface with one callback, StateChanged, which reports each new state of the
 * super-X temperature control.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for temperature control</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("21278D15-4F28-4C00-8F13-C2E5399EE2A8")]
    [DefaultMember("StateChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXTemperatureControlEvents {
        /// <summary>
        /// The new state arrives under the LORDEREL.SuperXTemperatureControlState alias at DispId
        /// 0.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([ComAliasName("LORDEREL.SuperXTemperatureControlState")] SuperXTemperatureControlState pValue);

    }

}
