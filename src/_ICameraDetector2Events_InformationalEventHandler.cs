/*
 * Handler type for the detector Informational event that receives the notice code as an input;
 * ComVisible false hides the delegate from COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_InformationalEventHandler([ComAliasName("LORDEREL.CameraDetector2Informational"), In] CameraDetector2Informational info);
}
