using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates states of a CMOS protector.</summary>
    public enum enCmosProtectorState {
        /// <summary>
        /// Off is 0, so a default value reads as Off.
        /// </summary>
        enCmosProtState_Off = 0,

        enCmosProtState_DoseOk = 1,

        enCmosProtState_ForcedBlankOn = 2,

        enCmosProtState_Error = 3,
    }

}
