/*
 * Temperature control states: 0 and 1 are the stable operational and room temperatures, 2 and 3
 * the moves toward them, 4 defrosting and 5 error. A zero-initialized value therefore reads as
 * operational temperature.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the states of a super-X temperature control.</summary>
    public enum _SuperXTemperatureControlState {
        SuperXTemperatureControlState_OperationalTemperature = 0,

        SuperXTemperatureControlState_RoomTemperature = 1,

        SuperXTemperatureControlState_ToOperationalTemperature = 2,

        SuperXTemperatureControlState_ToRoomTemperature = 3,
        
        SuperXTemperatureControlState_Defrosting = 4,

        SuperXTemperatureControlState_Error = 5,
    }

}
