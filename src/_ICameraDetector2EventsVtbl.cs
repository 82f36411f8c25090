/*
 * Declares the vtable form of the camera detector event interface, with the same seven events as
 * _ICameraDetector2Events but reached by slot position instead of dispatch id.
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

    /// <summary>
    /// For an IUnknown interface, the runtime lays out only the members declared here, after
    /// IUnknown's three slots, which is why they are redeclared with new; IsAvailableChanged takes
    /// the first custom slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), DefaultMember("IsAvailableChanged"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("597BB850-5151-4A07-96DE-AF9393071C32")]
    public interface _ICameraDetector2EventsVtbl : _IDetector2EventsVtbl
    {
        [PreserveSig]
        new void IsAvailableChanged([In] bool IsAvailable);
        [PreserveSig]
        new void IsEnabledChanged([In] bool IsEnabled);
        [PreserveSig]
        new void InsertionStateChanged([ComAliasName("LORDEREL.DetectorInsertionState"), In] DetectorInsertionState pValue);
        [PreserveSig]
        new void ShutterStateChanged([ComAliasName("LORDEREL.CameraShutter"), In] CameraShutter Shutter);
        [PreserveSig]
        new void Error([ComAliasName("LORDEREL.CameraDetector2Error"), In] CameraDetector2Error Error);
        [PreserveSig]
        new void Warning([ComAliasName("LORDEREL.CameraDetector2Warning"), In] CameraDetector2Warning Warning);
        /// <summary>
        /// Informational is the seventh custom slot; adding, removing or reordering members shifts
        /// the later slots and routes calls to the wrong method.
        /// </summary>
        [PreserveSig]
        new void Informational([In, ComAliasName("LORDEREL.CameraDetector2Informational")] CameraDetector2Informational info);
    }
}
