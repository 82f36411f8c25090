/*
 * Declares the wrapper for a camera coclass. It combines the shared detector-control members, the
 * camera members also found on CetaClass, and a third range of Falcon factories for contexts,
 * preview contexts and a combined acquisition-and-preview task. Constructing it activates the COM
 * object under the GUID below. Each extern member forwards by DispId, and the class keeps no
 * managed fields. Events come from _ICameraDetector2Events, the same source interface CetaClass
 * uses.
 */
namespace LORDEREL {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Defines the coclass FalconClass.
    /// </summary>
    [GuidAttribute("D32B9D0B-ED0B-4D91-B224-95043C94B7D0")]
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("LORDEREL._ICameraDetector2Events\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FalconClass : IFalcon, Falcon, _ICameraDetector2Events_Event {
        
        /// <summary>
        /// The bool result comes back through the runtime's default COM boolean conversion.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsRetractable();
        
        /// <summary>
        /// The value is returned as the server's integer under the DetectorInsertionState alias, so
        /// server and enum numbering must agree.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        public virtual extern DetectorInsertionState GetInsertionState();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Insert();
        
        /// <summary>
        /// The Begin and WaitFor members are separate COM calls; this class keeps no
        /// pending-operation state between them.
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
        /// WaitForSettling has no parameters and no result.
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
        /// The camera range matches CetaClass member for member, including DispIds, so code written
        /// against those interfaces can drive either class.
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
        /// Shutter is sent in-only as a CameraShutter value, and the matching ShutterStateChanged
        /// event is declared below.
        /// </summary>
        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetShutter([InAttribute()] [ComAliasNameAttribute("LORDEREL.CameraShutter")] CameraShutter Shutter);
        
        /// <summary>
        /// Returns CameraTask. CreateAcquisitionAndPreviewTask below returns a separate task type.
        /// </summary>
        [DispIdAttribute(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CameraTask CreateTask();
        
        /// <summary>
        /// From here the third DispId range diverges from CetaClass: the same first DispId,
        /// 1610874880, creates an IFalconContext instead of an ICetaContext.
        /// </summary>
        [DispIdAttribute(1610874880)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFalconContext CreateFalconContext();
        
        /// <summary>
        /// The second DispId in this range, 1610874881, is CreateFrameTimeSettings on CetaClass but
        /// CreateFalconPreviewContext here, so the numbers are only meaningful per class.
        /// </summary>
        [DispIdAttribute(1610874881)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFalconPreviewContext CreateFalconPreviewContext();
        
        /// <summary>
        /// The result arrives as a runtime-callable wrapper typed CameraAcquisitionAndPreviewTask.
        /// </summary>
        [DispIdAttribute(1610874882)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CameraAcquisitionAndPreviewTask CreateAcquisitionAndPreviewTask();

        /// <summary>
        /// Extern events have no managed backing; interop event support for _ICameraDetector2Events
        /// connects subscribers to the COM object.
        /// </summary>
        public virtual extern event _ICameraDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _ICameraDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _ICameraDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
        public virtual extern event _ICameraDetector2Events_ShutterStateChangedEventHandler ShutterStateChanged;
        /// <summary>
        /// Error, Warning and Informational share the source interface with the state events
        /// declared above.
        /// </summary>
        public virtual extern event _ICameraDetector2Events_ErrorEventHandler Error;
        public virtual extern event _ICameraDetector2Events_WarningEventHandler Warning;
        public virtual extern event _ICameraDetector2Events_InformationalEventHandler Informational;
    }
}
