/*
 * Codes for the action taken by the super-X protector. Each name joins a trigger (optical
 * settings, vacuum, EDX disconnected or high count rate) to a response. The values run from 0 to
 * 11 with no gaps, but they are not grouped by trigger: for example, 9 and 10 add retraction for
 * triggers that already appear at 0 and 4 to 7.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    public enum _SuperXProtectorAction {
        SuperXProtectorAction_OpticalSettings_CloseShutters = 0,

        SuperXProtectorAction_VacuumNotReady_SuperXDisabled = 1,

        SuperXProtectorAction_EdxDisconnected_ClipSpotSize = 2,

        SuperXProtectorAction_EdxDisconnected_CloseColumnValves = 3,

        SuperXProtectorAction_HighCountRate_ClipSpotSize = 4,

        SuperXProtectorAction_HighCountRate_CloseColumnValves = 5,

        SuperXProtectorAction_HighCountRate_CloseShutters = 6,

        SuperXProtectorAction_HighCountRate_AcquisitionStopped = 7,

        SuperXProtectorAction_VacuumInterlock_SuperXDisabled = 8,
        
        SuperXProtectorAction_OpticalSettings_Retract = 9,

        SuperXProtectorAction_HighCountRate_Retract = 10,

        SuperXProtectorAction_HighCountRate_LimitGunLens = 11,
    }

}
