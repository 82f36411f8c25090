/*
 * Declares the wrapper for a plain detector coclass. It carries only the shared detector-control
 * members, whose DispIds and names match those in the camera and EDX classes, and nothing from the
 * camera or task ranges. Creating an instance activates the COM object under the GUID below. State
 * changes arrive through three events from _IDetector2Events.
 */
namespace LORDEREL {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Defines the coclass Detector2Class.
    /// </summary>
    [GuidAttribute("D6793C15-88BF-4096-A008-8502AADA3FBB")]
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("LORDEREL._IDetector2Events\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class Detector2Class : IDetector2, Detector2, _IDetector2Events_Event {
        
        /// <summary>
        /// The bool result is converted from the COM boolean by the runtime's default marshalling.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRetractable();
        
        /// <summary>
        /// The insertion state comes back as a DetectorInsertionState integer, and that enum's
        /// values must match the server's numbering.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        public virtual extern DetectorInsertionState GetInsertionState();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        
        /// <summary>
        /// The Begin and WaitFor members are separate COM calls. This class adds no coordination
        /// between them and keeps no record of a pending operation.
        /// </summary>
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginInsert();
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForInsert();
        
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Retract();
        
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginRetract();
        
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForRetract();
        
        /// <summary>
        /// WaitForSettling takes no arguments and returns nothing.
        /// </summary>
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForSettling();
        
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAvailable();
        
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEnabled();
        
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Enable();
        
        [DispIdAttribute(1610743822)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Disable();

        /// <summary>
        /// These three events are the whole of _IDetector2Events. The camera source interface adds
        /// shutter, error, warning and informational events on top of them.
        /// </summary>
        public virtual extern event _IDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _IDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _IDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
    }
}
