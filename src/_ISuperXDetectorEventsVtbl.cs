/*
 * Declares the IUnknown-based form of the super-X detector event interface, with the same four
 * callbacks, for sinks called through the vtable instead of by DispId.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    /// <summary>
    /// For an IUnknown interface, the order of declaration fixes each method's vtable slot, so
    /// these four methods must keep this order. FHidden keeps the interface out of type-library
    /// browsers.
    /// </summary>
    [ComImport(), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden), Guid("B24AA4C4-E541-4729-AA94-D3E52AB294A8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("IsAvailableChanged")]
    public interface _ISuperXDetectorEventsVtbl : _IDetector2EventsVtbl {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void IsAvailableChanged([In()] bool IsAvailable);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void IsEnabledChanged([In()] bool IsEnabled);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void InsertionStateChanged([In(), ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ConnectedChanged([In()] bool IsConnected);

    }

}
