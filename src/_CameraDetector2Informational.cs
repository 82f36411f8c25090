/*
 * Has a single member, PlaceHolder, with value 0.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraDetector2Informational
    {
        CameraDetector2Informational_PlaceHolder
    }
}
