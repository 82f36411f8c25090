/*
 * Declares the dispatch event interface a camera detector calls to report changes in availability,
 * enablement, insertion and shutter state, along with errors, warnings and informational notices,
 * bound to dispatch ids 0 to 6.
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
    /// The same seven events also appear in _ICameraDetector2EventsVtbl as an IUnknown interface;
    /// this is the IDispatch form, so members are found by id rather than by position.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("B4ACD777-0F54-4091-8D71-A7E5A6AE796D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("IsAvailableChanged")]
    public interface _ICameraDetector2Events
    {
        [DispId(0), PreserveSig]
        void IsAvailableChanged([In] bool IsAvailable);
        [PreserveSig, DispId(1)]
        void IsEnabledChanged([In] bool IsEnabled);
        [DispId(2), PreserveSig]
        void InsertionStateChanged([ComAliasName("LORDEREL.DetectorInsertionState"), In] DetectorInsertionState pValue);
        [DispId(3), PreserveSig]
        void ShutterStateChanged([ComAliasName("LORDEREL.CameraShutter"), In] CameraShutter Shutter);
        [DispId(4), PreserveSig]
        void Error([In, ComAliasName("LORDEREL.CameraDetector2Error")] CameraDetector2Error Error);
        [PreserveSig, DispId(5)]
        void Warning([In, ComAliasName("LORDEREL.CameraDetector2Warning")] CameraDetector2Warning Warning);
        [PreserveSig, DispId(6)]
        void Informational([In, ComAliasName("LORDEREL.CameraDetector2Informational")] CameraDetector2Informational info);
    }
}
