/*
 * Camera locations numbered 0 to 3, the same values and names as enCameraLocation, so a cast
 * between the two keeps its meaning.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary> Enumerates the camera location.</summary>
    public enum _enCameraLocation {
        enCameraLocation_WideAngle = 0,

        enCameraLocation_BottomMounted = 1,

        enCameraLocation_EnergyFilter = 2,

        enCameraLocation_FluorescentScreen = 3,
    }

}
