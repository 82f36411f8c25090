/*
 * Declares the wrapper for an EDX acquisition task coclass. TypeLibType FCanCreate marks it as
 * directly creatable, and ComSourceInterfaces names two source interfaces. Events from both
 * interfaces surface here: state and error from the first, stopped and failed from the second. The
 * lifecycle members and the two context queries are extern and forward to the COM object by
 * DispId.
 */
namespace LORDEREL {
     using System.Runtime.CompilerServices;
     using System.Runtime.InteropServices;
              
    /// <summary>
    /// Defines the coclass EdxTaskClass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("CE208E97-A8C1-4102-A650-96C563DB6F80")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("LORDEREL._IEdxTaskEvents\0LORDEREL._IEdxTaskEvents2\0\0")]
    public class EdxTaskClass : IEdxTask, EdxTask, _IEdxTaskEvents_Event, _IEdxTaskEvents2_Event {
        
        /// <summary>
        /// Start, Stop, Abort and Wait are distinct COM members in consecutive DispIds; any
        /// ordering rules among them are enforced by the server.
        /// </summary>
        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsStartable();
        
        [DispIdAttribute(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [DispIdAttribute(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        
        [DispIdAttribute(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Wait();
        
        /// <summary>
        /// pIContext is passed into the server as an interface pointer and marked in-only, so the
        /// context is never replaced through this parameter.
        /// </summary>
        [DispIdAttribute(1610874881)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSelectable([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);
        
        [DispIdAttribute(1610874882)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSelected([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);

        /// <summary>
        /// OnStateChanged and OnError come from _IEdxTaskEvents; OnStopped and OnFailed come from
        /// _IEdxTaskEvents2.
        /// </summary>
        public virtual extern event _IEdxTaskEvents_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event _IEdxTaskEvents_OnErrorEventHandler OnError;
        public virtual extern event _IEdxTaskEvents2_OnStoppedEventHandler OnStopped;
        public virtual extern event _IEdxTaskEvents2_OnFailedEventHandler OnFailed;
    }
}
