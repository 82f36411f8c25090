/*
 * Receives STEM detector callbacks from COM and passes each one to an optional .NET delegate. Six
 * delegate fields match the six callbacks; each callback checks its field and does nothing when it
 * is null. The cookie field records the registration made for this sink so it can be unadvised
 * later.
 */
namespace LORDEREL {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IStemDetectorEvents_SinkHelper : global::LORDEREL._IStemDetectorEvents {
        public _IStemDetectorEvents_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;
        public _IStemDetectorEvents_IsEnabledChangedEventHandler m_IsEnabledChangedDelegate;
        public _IStemDetectorEvents_InsertionStateChangedEventHandler m_InsertionStateChangedDelegate;
        /// <summary>
        /// Gain and offset changes arrive as doubles and are passed on without change.
        /// </summary>
        public _IStemDetectorEvents_GainChangedEventHandler m_GainChangedDelegate;
        public _IStemDetectorEvents_OffsetChangedEventHandler m_OffsetChangedDelegate;
        public _IStemDetectorEvents_CollectionAngleRangeChangedEventHandler m_CollectionAngleRangeChangedDelegate;
        /// <summary>
        /// Cookie from Advise for this sink, 0 until it has been registered.
        /// </summary>
        public int m_dwCookie;
        public void IsAvailableChanged(bool bNewValue) {
            if (m_IsAvailableChangedDelegate != null){
                m_IsAvailableChangedDelegate(bNewValue);
                return;
            }
        }
        public void IsEnabledChanged(bool bNewValue) {
            if (m_IsEnabledChangedDelegate != null){
                m_IsEnabledChangedDelegate(bNewValue);
                return;
            }
        }
        public void InsertionStateChanged(global::LORDEREL.DetectorInsertionState newState) {
            if (m_InsertionStateChangedDelegate != null){
                m_InsertionStateChangedDelegate(newState);
                return;
            }
        }
        public void GainChanged(double newValue) {
            if (m_GainChangedDelegate != null){
                m_GainChangedDelegate(newValue);
                return;
            }
        }
        public void OffsetChanged(double newValue) {
            if (m_OffsetChangedDelegate != null){
                m_OffsetChangedDelegate(newValue);
                return;
            }
        }
        /// <summary>
        /// Hands the RangeFloat value to the delegate as received; when no delegate is set the new
        /// range is dropped.
        /// </summary>
        public void CollectionAngleRangeChanged(Fei.Common.gen.RangeFloat newRange) {
            if (m_CollectionAngleRangeChangedDelegate != null){
                m_CollectionAngleRangeChangedDelegate(newRange);
                return;
            }
        }
        
        /// <summary>
        /// All delegates start null, so the sink forwards nothing until one is assigned.
        /// </summary>
        internal _IStemDetectorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_IsAvailableChangedDelegate = null;
            this.m_IsEnabledChangedDelegate = null;
            this.m_InsertionStateChangedDelegate = null;
            this.m_GainChangedDelegate = null;
            this.m_OffsetChangedDelegate = null;
            this.m_CollectionAngleRangeChangedDelegate = null;
        }
    }
}
