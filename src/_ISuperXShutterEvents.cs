/*
 * Dispatch event interface with one callback, StateChanged, which reports each new state of a
 * super-X shutter.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for shutter.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4575D948-C96A-4161-B89A-0EAD6B44F1C9")]
    [DefaultMember("StateChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXShutterEvents {
        /// <summary>
        /// The new state arrives under the LORDEREL.SuperXShutterState alias at DispId 0.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void StateChanged([ComAliasName("LORDEREL.SuperXShutterState")] SuperXShutterState pValue);

    }

}
