/*
 * Delegate type for handlers of the detector's availability-changed event, receiving the new flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    [ComVisible(false)]
    public delegate void _ISuperXDetectorEvents_IsAvailableChangedEventHandler([In()] bool IsAvailable);

}
