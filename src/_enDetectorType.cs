/*
 * Detector types from 0 to 4, the same values and names as enDetectorType, so a cast between the
 * two keeps its meaning.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the detector types.</summary>
    public enum _enDetectorType {
        enDetectorType_Scanning = 0,

        enDetectorType_Dispersive = 1,

        enDetectorType_Camera = 2,

        enDetectorType_PlateCamera = 3,

        enDetectorType_FluScreen = 4,
    }

}
