/*
 * Declares the dispatch event interface a camera recording task calls with its new state and a
 * reason string; its only member sits at dispatch id 0.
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

    [DefaultMember("RecordingStateChanged"), Guid("D0034F34-E49B-4E2E-BCB1-5B9ED2317D8A"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICameraRecordingTaskEvents
    {
        /// <summary>
        /// Both arguments are inputs, and reason arrives as a BSTR marshaled to a managed string.
        /// </summary>
        [PreserveSig]
        [DispId(0)]
        void RecordingStateChanged([In, ComAliasName("LORDEREL.CameraRecordingTaskState")] CameraRecordingTaskState State, [In, MarshalAs(UnmanagedType.BStr)] string reason);
    }
}
