/*
 * Handler type with no arguments for the camera task OnError event; ComVisible false hides it from
 * COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraTaskEvents_OnErrorEventHandler();
}
