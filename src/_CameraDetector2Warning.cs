/*
 * Four cooling warnings with values 0 to 3, running from operating temperature not reached to a
 * frozen cooling system.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraDetector2Warning
    {
        CameraDetector2Warning_Cooling_OperatingTemperatureNotReached,
        CameraDetector2Warning_Cooling_Unstable,
        CameraDetector2Warning_Cooling_WaterFlow,
        CameraDetector2Warning_Frozen_Cooling_System
    }
}
