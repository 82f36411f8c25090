/*
 * Receives calls on the _ISuperXDetectorEvents interface and forwards each one to the managed
 * delegate stored for it. A call whose delegate is null is ignored. The event provider creates one
 * instance per subscription and sets exactly one delegate field plus m_dwCookie after Advise.
 * Later it passes that cookie to Unadvise.
 */
namespace LORDEREL {
    using System.Runtime.InteropServices;


    /// <summary>
    /// With no class interface generated, COM clients reach this object only through the
    /// implemented event interface, and FHidden keeps it out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISuperXDetectorEvents_SinkHelper : _ISuperXDetectorEvents {
        public _ISuperXDetectorEvents_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;
        public _ISuperXDetectorEvents_IsEnabledChangedEventHandler m_IsEnabledChangedDelegate;
        public _ISuperXDetectorEvents_InsertionStateChangedEventHandler m_InsertionStateChangedDelegate;
        public _ISuperXDetectorEvents_ConnectedChangedEventHandler m_ConnectedChangedDelegate;
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; Unadvise uses this value.
        /// </summary>
        public int m_dwCookie;

        public void IsAvailableChanged(bool IsAvailable) {
            if (m_IsAvailableChangedDelegate != null) {
                m_IsAvailableChangedDelegate(IsAvailable);
                return;
            }
        }

        public void IsEnabledChanged(bool IsEnabled) {
            if (m_IsEnabledChangedDelegate != null) {
                m_IsEnabledChangedDelegate(IsEnabled);
                return;
            }
        }

        /// <summary>
        /// The enum value from the COM caller is passed to the delegate as received.
        /// </summary>
        public void InsertionStateChanged(DetectorInsertionState InsertionState) {
            if (m_InsertionStateChangedDelegate != null) {
                m_InsertionStateChangedDelegate(InsertionState);
                return;
            }
        }

        public void ConnectedChanged(bool IsConnected) {
            if (m_ConnectedChangedDelegate != null) {
                m_ConnectedChangedDelegate(IsConnected);
                return;
            }
        }

        /// <summary>
        /// Internal, so sinks are created only within this assembly, and each starts with no
        /// delegates and a zero cookie.
        /// </summary>
        internal _ISuperXDetectorEvents_SinkHelper() {
            m_dwCookie = 0;
            m_IsAvailableChangedDelegate = null;
            m_IsEnabledChangedDelegate = null;
            m_InsertionStateChangedDelegate = null;
            m_ConnectedChangedDelegate = null;
        }

    }
}
