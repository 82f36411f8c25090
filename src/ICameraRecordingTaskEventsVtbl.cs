/*
 * ICameraRecordingTaskEventsVtbl.cs: Declares a hidden, IUnknown-only interface carrying one
 * callback that reports a recording task state together with a reason string.
 */
namespace LORDEREL
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("RecordingStateChanged"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80406C34-275B-4883-9B62-E387DED4E505")]
    public interface ICameraRecordingTaskEventsVtbl
    {
        /// <summary>
        /// PreserveSig keeps the signature as written, so no HRESULT-to-exception translation is
        /// applied to this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RecordingStateChanged([In, ComAliasName("LORDEREL.CameraRecordingTaskState")] CameraRecordingTaskState State, [In, MarshalAs(UnmanagedType.BStr)] string reason);
    }
}
