/*
 * Declares the dispatch-only COM event interface through which a super-X detector reports changes
 * in availability, enabled state, insertion state and connection. Because the interface is
 * IDispatch-based, each callback is matched by its DispId, 0 to 3, and not by its position, so a
 * DispId must not change or be reused.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for super-X detector.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D5F3DABB-F47A-45B4-B998-E9018E0A746F")]
    [DefaultMember("IsAvailableChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXDetectorEvents {
        /// <summary>
        /// DispId 0 is also the default member named in the DefaultMember attribute above.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void IsAvailableChanged([In()] bool IsAvailable);

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void IsEnabledChanged([In()] bool IsEnabled);

        /// <summary>
        /// The value arrives as the LORDEREL.DetectorInsertionState alias, so it must stay in step with
        /// that type.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void InsertionStateChanged([In(), ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);

        /// <summary>
        /// Reports a change in connection, which is separate from availability and enabled state,
        /// under its own DispId 3.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ConnectedChanged([In()] bool IsConnected);

    }

}
