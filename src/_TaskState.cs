using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the states of a Task</summary>
    public enum _TaskState {
        /// <summary>
        /// Stopping here is 2, while ScanState uses 3 for Stopping.
        /// </summary>
        TaskState_Idle = 0,

        TaskState_Active = 1,

        TaskState_Stopping = 2,
    }

}
