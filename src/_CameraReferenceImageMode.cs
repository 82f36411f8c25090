/*
 * Dark is 0, the default, and Gain is 1.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraReferenceImageMode
    {
        CameraReferenceImageMode_Dark,
        CameraReferenceImageMode_Gain
    }
}
