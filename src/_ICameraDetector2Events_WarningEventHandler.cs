/*
 * Handler type for the detector Warning event that receives the warning code as an input;
 * ComVisible false hides it from COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_WarningEventHandler([ComAliasName("LORDEREL.CameraDetector2Warning"), In] CameraDetector2Warning Warning);
}
