/*
 * Segment polarity is stored as a sign, +1 or -1, so no member is 0 and a zero-initialized value
 * has no name.
 */
using System.Runtime.CompilerServices;
namespace LORDEREL {
    ///  <summary>Detector Polarity enumeration</summary>
    public enum _StemDetectorSegmentPolarity {
        StemDetectorSegmentPolarity_Positive = 1,

        StemDetectorSegmentPolarity_Negative = -1,
    }

}
