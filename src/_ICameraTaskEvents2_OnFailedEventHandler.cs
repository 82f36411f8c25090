/*
 * Handler type for the camera task OnFailed event that receives the failure code and a description
 * marshaled from a BSTR.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraTaskEvents2_OnFailedEventHandler(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
}
