/*
 * Declares the dispatch event interface that an acquisition-and-preview task calls to report its
 * general task state, a camera-specific state and errors.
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
    /// DefaultMember names OnStateChanged, the member at dispatch id 0.
    /// </summary>
    [ComImport, DefaultMember("OnStateChanged"), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A8EF559F-5205-4FD6-AB17-730ACF99A596"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICameraAcquisitionAndPreviewTaskEvents
    {
        [PreserveSig]
        [DispId(0)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        /// <summary>
        /// Its id, 2, is declared between 0 and 1; dispatch binds by id, so declaration order has
        /// no effect here.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void OnCameraAcquisitionAndPreviewStateChanged([ComAliasName("LORDEREL.CameraAcquisitionAndPreviewTaskState")] CameraAcquisitionAndPreviewTaskState argCameraTaskState);
        [PreserveSig]
        [DispId(1)]
        void OnError();
    }
}
