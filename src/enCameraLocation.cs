/*
 * Camera locations numbered 0 to 3, the same values as _enCameraLocation; 0 is the wide-angle
 * camera.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the camera location.</summary>
    public enum enCameraLocation {
        enCameraLocation_WideAngle = 0,

        enCameraLocation_BottomMounted = 1,

        enCameraLocation_EnergyFilter = 2,

        enCameraLocation_FluorescentScreen = 3,
    }

}
