/*
 * Single is 0, the default, and Continuous is 1.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraAcquisitionMode
    {
        CameraAcquisitionMode_Single,
        CameraAcquisitionMode_Continuous
    }
}
