/*
 * Handler type for RecordingStateChanged that receives the recording state and a reason string
 * marshaled from a BSTR; ComVisible false hides it from COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler([ComAliasName("LORDEREL.CameraRecordingTaskState"), In] CameraRecordingTaskState State, [MarshalAs(UnmanagedType.BStr), In] string reason);
}
