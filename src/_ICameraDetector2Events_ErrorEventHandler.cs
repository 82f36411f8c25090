/*
 * Handler type for the detector Error event that receives the error code as an input; ComVisible
 * false hides it from COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_ErrorEventHandler([In, ComAliasName("LORDEREL.CameraDetector2Error")] CameraDetector2Error Error);
}
