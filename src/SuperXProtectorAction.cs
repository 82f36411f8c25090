/*
 * Lists twelve actions a protector can take, each named as a cause followed by a response, with
 * values 0 to 11 by position.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXProtectorAction
    {
        SuperXProtectorAction_OpticalSettings_CloseShutters,
        SuperXProtectorAction_VacuumNotReady_SuperXDisabled,
        SuperXProtectorAction_EdxDisconnected_ClipSpotSize,
        SuperXProtectorAction_EdxDisconnected_CloseColumnValves,
        SuperXProtectorAction_HighCountRate_ClipSpotSize,
        SuperXProtectorAction_HighCountRate_CloseColumnValves,
        SuperXProtectorAction_HighCountRate_CloseShutters,
        SuperXProtectorAction_HighCountRate_AcquisitionStopped,
        SuperXProtectorAction_VacuumInterlock_SuperXDisabled,
        /// <summary>
        /// The two Retract members come after VacuumInterlock, which is 8, so they are 9 and 10;
        /// inserting or reordering members shifts every later value.
        /// </summary>
        SuperXProtectorAction_OpticalSettings_Retract,
        SuperXProtectorAction_HighCountRate_Retract,
        SuperXProtectorAction_HighCountRate_LimitGunLens
    }
}
