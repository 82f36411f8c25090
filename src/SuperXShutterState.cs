/*
 * Six shutter states with values 0 to 5; Unknown is 0, so a default SuperXShutterState reads as
 * Unknown.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum SuperXShutterState
    {
        SuperXShutterState_Unknown,
        SuperXShutterState_Closed,
        SuperXShutterState_Opened,
        SuperXShutterState_Closing,
        SuperXShutterState_Opening,
        SuperXShutterState_Error
    }
}
