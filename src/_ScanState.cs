using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the scan states of a Task</summary>
    public enum _ScanState {
        /// <summary>
        /// Stopping is 3 here, whereas TaskState uses 2 for Stopping.
        /// </summary>
        ScanState_Idle = 0,

        ScanState_Running = 1,

        ScanState_Waiting = 2,

        ScanState_Stopping = 3,
    }

}
