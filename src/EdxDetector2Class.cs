/*
 * Declares the wrapper for an EDX detector coclass. It shares the detector-control members and the
 * _IDetector2Events source interface with Detector2Class, and adds one factory that yields an
 * EdxTask. Each extern call is routed by the runtime to the COM member with the listed DispId, and
 * the class holds no managed state. EdxTaskClass describes the task object that CreateTask hands
 * back.
 */
namespace LORDEREL {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Defines the coclass EdxDetector2Class.
    /// </summary>
    [GuidAttribute("632D1789-1F66-4097-A36B-5EF6782569AB")]
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("LORDEREL._IDetector2Events\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class EdxDetector2Class : IEdxDetector2, EdxDetector2, _IDetector2Events_Event {
        
        /// <summary>
        /// The DispIds from here to Disable match Detector2Class exactly, so both classes bind to
        /// the same member layout on the server.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRetractable();
        
        /// <summary>
        /// The result is cast from the server's integer into DetectorInsertionState without any
        /// range check in this wrapper.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        public virtual extern DetectorInsertionState GetInsertionState();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        
        /// <summary>
        /// This wrapper neither blocks nor tracks progress itself; waiting happens only inside the
        /// server call.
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
        
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForSettling();
        
        /// <summary>
        /// IsAvailable and IsEnabled pair with the IsAvailableChanged and IsEnabledChanged events
        /// below.
        /// </summary>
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
        /// This is the only member in the second DispId range here. It returns an EdxTask
        /// marshalled as an interface pointer, which arrives as a runtime-callable wrapper.
        /// </summary>
        [DispIdAttribute(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EdxTask CreateTask();

        /// <summary>
        /// Same three events as Detector2Class, taken from the shared _IDetector2Events source
        /// interface.
        /// </summary>
        public virtual extern event _IDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _IDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _IDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
    }
}
