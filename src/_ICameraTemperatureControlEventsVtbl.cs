/*
 * Declares the vtable form of the camera temperature control event; with no base interface, its
 * one method takes the slot right after IUnknown's three, and adding a member before it would move
 * that slot.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [DefaultMember("StateChanged"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78BE608A-142E-4C06-A22F-603BD7E6D6C1"), ComImport]
    public interface _ICameraTemperatureControlEventsVtbl
    {
        [PreserveSig]
        void StateChanged([In] CameraTemperatureControlState pValue);
    }
}
