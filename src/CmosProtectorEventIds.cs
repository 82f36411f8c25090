namespace LORDEREL {
    /// <summary>
    /// Contains all of the Dispatch Identifiers listed in the Interface ICmosProtectorEvents.
    /// </summary>
    public enum CmosProtectorEventIds {
        /// <summary>
        /// StateChanged uses id 1, so the numbering in this event interface does not start at 0.
        /// </summary>
        dispid_ICmosProtectorEvents_StateChanged = 1,
    }
}
