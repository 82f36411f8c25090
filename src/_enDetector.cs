/*
 * Enumerates the detectors from 0 to 19, with the same values as enDetector. Related detectors
 * take consecutive values, such as the CCDs at 9 to 11, EDX 1 to 4 at 13 to 16 and GIF at 17 to
 * 18.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Enumerates the detectors.</summary>
    public enum _enDetector {
        enDetector_SE = 0,

        enDetector_BS = 1,

        enDetector_HAADF = 2,

        enDetector_BF = 3,

        enDetector_DF = 4,

        enDetector_DF4 = 5,

        enDetector_WAC = 6,

        enDetector_FluScreen = 7,

        enDetector_PlateCamera = 8,

        enDetector_CCD = 9,

        enDetector_CCD_2 = 10,

        enDetector_CCD_3 = 11,

        /// <summary>
        /// Undefined is 12, in the middle of real detectors, so 0 means SE and not an unset
        /// detector.
        /// </summary>
        enDetector_Undefined = 12,

        enDetector_Edx_1 = 13,

        enDetector_Edx_2 = 14,

        enDetector_Edx_3 = 15,

        enDetector_Edx_4 = 16,

        enDetector_GIF = 17,

        enDetector_GIF_2 = 18,

        enDetector_Gatan_BF_DF = 19,
    }

}
