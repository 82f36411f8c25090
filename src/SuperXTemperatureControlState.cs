/*
 * Six states with values 0 to 5; OperationalTemperature is 0, so a default value reads as
 * operational, while Defrosting is 4 and Error is 5.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXTemperatureControlState
    {
        SuperXTemperatureControlState_OperationalTemperature,
        SuperXTemperatureControlState_RoomTemperature,
        SuperXTemperatureControlState_ToOperationalTemperature,
        SuperXTemperatureControlState_ToRoomTemperature,
        SuperXTemperatureControlState_Defrosting,
        SuperXTemperatureControlState_Error
    }
}
