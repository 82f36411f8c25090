/*
 * Idle is 0, so a default TaskState reads as Idle; Active is 1 and Stopping is 2.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum TaskState
    {
        TaskState_Idle,
        TaskState_Active,
        TaskState_Stopping
    }
}
