/*
 * Five insertion states with values 0 to 4; Inserting is 0, so a default value reads as Inserting
 * rather than Retracted, which is 3.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _DetectorInsertionState
    {
        DetectorInsertionState_Inserting,
        DetectorInsertionState_Inserted,
        DetectorInsertionState_Retracting,
        DetectorInsertionState_Retracted,
        DetectorInsertionState_Error
    }
}
