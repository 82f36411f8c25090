/*
 * Handler type for the camera temperature control StateChanged event that receives the new state
 * as an input.
 */
namespace LORDEREL
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void _ICameraTemperatureControlEvents_StateChangedEventHandler([In] CameraTemperatureControlState pValue);
}
