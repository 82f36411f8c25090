/*
 * Forwards calls on the _IScanEvents interface to whichever of its two managed delegates is set,
 * and ignores a call whose delegate is null.
 */
namespace LORDEREL {
    using System.Runtime.InteropServices;
    using Fei.Imaging.gen.Scanning;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IScanEvents_SinkHelper : _IScanEvents {
        public _IScanEvents_OnIsAvailableChangedEventHandler m_OnIsAvailableChangedDelegate;
        public _IScanEvents_OnIdleScanPatternChangedEventHandler m_OnIdleScanPatternChangedDelegate;
        /// <summary>
        /// Starts at zero; this class never changes it, so any cookie value comes from whoever
        /// advises the sink.
        /// </summary>
        public int m_dwCookie;

        public void OnIsAvailableChanged(bool IsAvailable) {
            if (m_OnIsAvailableChangedDelegate != null) {
                m_OnIsAvailableChangedDelegate(IsAvailable);
                return;
            }
        }

        /// <summary>
        /// The IPattern reference is passed to the delegate unchanged.
        /// </summary>
        public void OnIdleScanPatternChanged(IPattern Pattern) {
            if (m_OnIdleScanPatternChangedDelegate != null) {
                m_OnIdleScanPatternChangedDelegate(Pattern);
                return;
            }
        }

        internal _IScanEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnIsAvailableChangedDelegate = null;
            m_OnIdleScanPatternChangedDelegate = null;
        }
    }
}
