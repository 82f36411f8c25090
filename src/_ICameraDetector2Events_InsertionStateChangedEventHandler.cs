/*
 * Handler type for the detector InsertionStateChanged event that receives the new insertion state
 * as an input; ComVisible false hides it from COM.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraDetector2Events_InsertionStateChangedEventHandler([In, ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
}
