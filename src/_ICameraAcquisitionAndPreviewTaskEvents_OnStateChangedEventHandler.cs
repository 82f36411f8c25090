/*
 * Handler type for the acquisition-and-preview OnStateChanged event that receives the general
 * TaskState, such as Idle (0) or Active (1).
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
}
