/*
 * Delegate type for handlers of the detector's connection-changed event, receiving the new flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXDetectorEvents_ConnectedChangedEventHandler([In()] bool IsConnected);

}
