namespace LORDEREL {
    /// <summary>
    /// Contains all of the Dispatch Identifiers listed in the Interface _IDetector2Events.
    /// </summary>
    public enum Detector2EventIds {
        dispid_IDetector2Events_IsAvailableChanged = 0,
        dispid_IDetector2Events_IsEnabledChanged = 1,
        dispid_IDetector2Events_InsertionStateChanged = 2,
        /// <summary>
        /// End is a sentinel after the real events, not an event; new events would need to be
        /// placed before it.
        /// </summary>
        dispid_IDetector2Events_End = 3,
    }
}
