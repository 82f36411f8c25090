/*
 * Three camera errors with values 0 to 2: two vacuum seal failures and a water leak.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraDetector2Error
    {
        CameraDetector2Error_Vacuum_OpenVacuumSeal,
        CameraDetector2Error_Vacuum_CloseVacuumSeal,
        CameraDetector2Error_Camera_WaterLeak
    }
}
