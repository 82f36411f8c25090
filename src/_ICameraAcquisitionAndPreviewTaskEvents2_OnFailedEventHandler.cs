/*
 * Handler type for the acquisition-and-preview OnFailed event: hr carries the failure code, and
 * description arrives as a BSTR marshaled to a string.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
}
