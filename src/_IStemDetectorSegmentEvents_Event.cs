namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IStemDetectorSegmentEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IStemDetectorSegmentEvents), typeof(_IStemDetectorSegmentEvents_EventProvider))]
    public interface _IStemDetectorSegmentEvents_Event
    {
        event _IStemDetectorSegmentEvents_GainChangedEventHandler GainChanged;
        event _IStemDetectorSegmentEvents_OffsetChangedEventHandler OffsetChanged;
    }
}
