/*
 * Off is 0, the default; Average is 1 and Integrate is 2.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraFilterMode
    {
        CameraFilterMode_Off,
        CameraFilterMode_Average,
        CameraFilterMode_Integrate
    }
}
