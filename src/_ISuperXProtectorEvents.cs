/*
 * Dispatch event interface with a single callback, Intervened, which tells sinks what protective
 * action the super-X protector has taken.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for super-X protector.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("0BF8D32A-8A4C-4410-880B-29007BD89CBF")]
    [DefaultMember("Intervened")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXProtectorEvents {
        /// <summary>
        /// The action arrives under the LORDEREL.SuperXProtectorAction alias; DispId 0 is the
        /// default member.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void Intervened([ComAliasName("LORDEREL.SuperXProtectorAction")] SuperXProtectorAction pValue);

    }

}
