/*
 * Lists the five insertion states a detector reports; values 0 to 4 cross the COM boundary as
 * plain integers.
 */
namespace LORDEREL {
    /// <summary>
    /// Enumeration returned by IDetector2.GetInsertionState.
    /// </summary>
    public enum DetectorInsertionState {
        DetectorInsertionState_Inserting = 0,
        DetectorInsertionState_Inserted = 1,
        DetectorInsertionState_Retracting = 2,
        DetectorInsertionState_Retracted = 3,
        DetectorInsertionState_Error = 4,
    }
}
