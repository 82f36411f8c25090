/*
 * None is 0, and PreAndPostSpecimen is 3, right after the single pre (1) and post (2) values.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;

    public enum _CameraShutter
    {
        CameraShutter_None,
        CameraShutter_PreSpecimen,
        CameraShutter_PostSpecimen,
        CameraShutter_PreAndPostSpecimen
    }
}
