/*
 * Declares a managed wrapper for a COM coclass: constructing it creates the COM object registered
 * under the GUID below, and each extern member forwards to the COM member with the matching
 * DispId. The class holds no managed fields, so every call, return value and event crosses into
 * the COM server. Its members fall into three DispId ranges: detector control, camera setup, and
 * the Ceta-specific factories. Events arrive through the _ICameraDetector2Events source interface.
 */
namespace LORDEREL { 
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Defines the coclass CetaClass.
    /// </summary>
    [GuidAttribute("0033676D-2932-4A59-A508-E7EC4AEC9FA4")]
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("LORDEREL._ICameraDetector2Events\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CetaClass : ICeta, Ceta, _ICameraDetector2Events_Event {
        
        /// <summary>
        /// The runtime converts the COM boolean result to bool. DispIds 1610743810 to 1610743822
        /// recur with the same method names in every detector class in this namespace, so these
        /// members must keep those numbers to stay bound to the server.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRetractable();
        
        /// <summary>
        /// ComAliasName keeps the type library alias for the result, which arrives as the integer
        /// of a DetectorInsertionState member, so the enum numbering must match the server's.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        public virtual extern DetectorInsertionState GetInsertionState();
        
        /// <summary>
        /// Insert, BeginInsert and WaitForInsert are three distinct COM members with consecutive
        /// DispIds; any timing relation between them is decided by the server, not by this wrapper.
        /// </summary>
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginInsert();
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForInsert();
        
        /// <summary>
        /// The retract trio mirrors the insert trio in the next three DispIds.
        /// </summary>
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
        /// WaitForSettling has no parameters or result, so any outcome other than returning reaches
        /// the caller only as a COM failure or through an event.
        /// </summary>
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForSettling();
        
        /// <summary>
        /// IsAvailable and IsEnabled have matching change events at the end of the class, which let
        /// callers follow state without polling these queries.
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
        /// Camera members start the second DispId range. MarshalAs Interface makes the returned
        /// pointer arrive as a runtime-callable wrapper typed as ICameraContext.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICameraContext CreateContext();
        
        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICameraExposureSettings CreateExposureSettings();
        
        [DispIdAttribute(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("LORDEREL.CameraShutter")]
        public virtual extern CameraShutter GetShutter();
        
        /// <summary>
        /// InAttribute marks Shutter as sent into the server only, so no value comes back through
        /// the parameter.
        /// </summary>
        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetShutter([InAttribute()] [ComAliasNameAttribute("LORDEREL.CameraShutter")] CameraShutter Shutter);
        
        /// <summary>
        /// Returns CameraTask, the same task type the Falcon classes return. EdxDetector2Class
        /// returns EdxTask from its own CreateTask.
        /// </summary>
        [DispIdAttribute(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CameraTask CreateTask();
        
        /// <summary>
        /// The third DispId range holds the members only this camera exposes.
        /// </summary>
        [DispIdAttribute(1610874880)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICetaContext CreateCetaContext();
        
        [DispIdAttribute(1610874881)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICameraFrameTimeSettings CreateFrameTimeSettings();

        /// <summary>
        /// Extern events have no managed backing field. Subscribing goes through interop event
        /// support for the source interface named in ComSourceInterfacesAttribute, whose string
        /// lists interface names separated and ended by null characters.
        /// </summary>
        public virtual extern event _ICameraDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _ICameraDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _ICameraDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
        public virtual extern event _ICameraDetector2Events_ShutterStateChangedEventHandler ShutterStateChanged;
        /// <summary>
        /// Error, Warning and Informational belong to the same source interface as the state
        /// events, so one subscription mechanism serves all seven.
        /// </summary>
        public virtual extern event _ICameraDetector2Events_ErrorEventHandler Error;
        public virtual extern event _ICameraDetector2Events_WarningEventHandler Warning;
        public virtual extern event _ICameraDetector2Events_InformationalEventHandler Informational;
    }
}
