/*
 * Handler type for OnCameraAcquisitionAndPreviewStateChanged that receives the camera-specific
 * task state; ComVisible false keeps this delegate out of COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler([ComAliasName("LORDEREL.CameraAcquisitionAndPreviewTaskState")] CameraAcquisitionAndPreviewTaskState argCameraTaskState);
}
