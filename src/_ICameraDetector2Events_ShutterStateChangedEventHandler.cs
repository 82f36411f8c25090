/*
 * Handler type for the detector ShutterStateChanged event that receives, as an input, which camera
 * shutter the change concerns.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_ShutterStateChangedEventHandler([ComAliasName("LORDEREL.CameraShutter"), In] CameraShutter Shutter);
}
