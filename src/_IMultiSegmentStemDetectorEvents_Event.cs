namespace LORDEREL
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One event per method of _IMultiSegmentStemDetectorEvents. ComEventInterface names the provider that hands a
    /// subscription on a COM object to the object's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IMultiSegmentStemDetectorEvents), typeof(_IMultiSegmentStemDetectorEvents_EventProvider))]
    public interface _IMultiSegmentStemDetectorEvents_Event
    {
        event _IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
        event _IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
        event _IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler InsertionStateChanged;
        event _IMultiSegmentStemDetectorEvents_GainChangedEventHandler GainChanged;
        event _IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler OffsetChanged;
        event _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler CollectionAngleRangeChanged;
    }
}
