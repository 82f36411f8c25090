/*
 * Five camera task states with values 0 to 4; Idle is 0, so a default value reads as Idle, and
 * AcquisitionStopping is 4.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraAcquisitionAndPreviewTaskState
    {
        CameraAcquisitionAndPreviewTaskState_Idle,
        CameraAcquisitionAndPreviewTaskState_Acquiring,
        CameraAcquisitionAndPreviewTaskState_Preview,
        CameraAcquisitionAndPreviewTaskState_Transferring,
        CameraAcquisitionAndPreviewTaskState_AcquisitionStopping
    }
}
