/*
 * Idle is 0, the default; PreRecording is 1 and Recording is 2.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraRecordingTaskState
    {
        CameraRecordingTaskState_Idle,
        CameraRecordingTaskState_PreRecording,
        CameraRecordingTaskState_Recording
    }
}
