/*
 * Handler type for the detector IsEnabledChanged event that receives true or false for the new
 * enabled state.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_IsEnabledChangedEventHandler([In] bool IsEnabled);
}
