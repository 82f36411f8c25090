/*
 * ICameraFilter.cs: Declares a COM interface with a settable filter mode enum and an integer
 * filter factor.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual, reachable
    /// both by vtable and by IDispatch.
    /// </summary>
    [ComImport, Guid("1c656daa-9993-495e-9f6e-d07e13c176ab"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraFilter
    {
        /// <summary>
        /// Here the DispId sits only on the property, not on each accessor, and the runtime applies
        /// it to both the get and the put.
        /// </summary>
        [DispId(0x60020000), ComAliasName("LORDEREL.CameraFilterMode")]
        CameraFilterMode FilterMode { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("LORDEREL.CameraFilterMode")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("LORDEREL.CameraFilterMode")] set; }

        [DispId(0x60020002)]
        int FilterFactor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
