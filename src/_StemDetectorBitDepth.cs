/*
 * Detector bit depths, where each member's value equals its bit count.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Detector Bit Depth enumeration</summary>
    public enum _StemDetectorBitDepth {
        /// <summary>
        /// A value of 8 means 8 bits per sample.
        /// </summary>
        StemDetectorBitDepth_8 = 8,

        StemDetectorBitDepth_16 = 16,
    }

}
