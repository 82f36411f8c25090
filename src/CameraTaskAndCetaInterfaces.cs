/*
 * Declares managed bindings for native COM interfaces: a camera task with start, stop and context
 * calls, two event-callback interfaces, and two detector interfaces, ICeta and the larger ICeta2
 * that restates it. No type here has a body. Every method is InternalCall on a ComImport
 * interface, so the runtime forwards each call to the native object behind the reference. Objects
 * pass between the interfaces through factory methods. ICeta2.CreateTask returns the CameraTask
 * type that CreateCameraRecordingTask accepts, and the detectors' CreateContext returns the
 * ICameraContext type that ICameraTask.SetContext takes. Declaration order, DispIds and
 * marshalling attributes must match the native type library, because the runtime builds every call
 * from them.
 */
namespace LORDEREL {
    using System;
    
    
    /// <summary>
    /// Marked FDual with no InterfaceType attribute, so the runtime treats it as a dual interface.
    /// Callers can bind early through the vtable, or late through IDispatch using the DispIds
    /// below. The Guid is the interface ID the runtime sends to QueryInterface when a COM object is
    /// cast to this type, and the cast throws InvalidCastException if the native object does not
    /// answer it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5C857312-3F66-40FD-8B68-A03235D412D0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICameraTask : LORDEREL.ITask {
        
        /// <summary>
        /// There is no PreserveSig here, so the native method is taken to return an HRESULT and to
        /// write its result through a trailing out parameter. The runtime hands that value back as
        /// the bool and throws for a failure HRESULT. The bool uses the COM default marshalling, a
        /// 2-byte VARIANT_BOOL, with zero read as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsStartable();
        
        /// <summary>
        /// The method has no managed return value, but a failure HRESULT from the native call
        /// surfaces as an exception. A caller that must carry on after a refused start has to catch
        /// it. A check with IsStartable and a later Start are two separate native calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start();
        
        /// <summary>
        /// Stop, Abort and Wait follow Start with DispIds that rise by one in declaration order.
        /// The runtime assigns vtable slots by position, so inserting or reordering a method here
        /// shifts every later call onto the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// Like Stop, this takes no arguments and returns no value, so the caller sees an outcome
        /// only as an exception when a failure HRESULT comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// Control stays in the native method until it returns. There is no timeout parameter, so
        /// any limit on the wait has to come from the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Wait();
        
        /// <summary>
        /// MarshalAs Interface wraps the returned native pointer in a runtime callable wrapper. The
        /// wrapper holds a reference on the native context until it is released or collected. The
        /// DispId starts a new run after Wait, and SetContext continues that run.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraContext GetContext();
        
        /// <summary>
        /// The In attribute sends the context only into the native call. A context made by a
        /// detector's CreateContext is of the type this method accepts. Passing null sends a null
        /// interface pointer, and what the native task does with it is not defined here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874883)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetContext([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LORDEREL.ICameraContext pIContext);
    }
    
    /// <summary>
    /// InterfaceIsIUnknown makes this a vtable-only interface with no IDispatch, so only
    /// early-bound calls reach it. DefaultMember names OnStopped as the member that
    /// reflection-based late binding picks when no member name is given.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("OnStopped")]
    [System.Runtime.InteropServices.GuidAttribute("82A90A34-30D2-44AF-A983-D518C0DDD76F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraTaskEvents2Vtbl : LORDEREL.ITaskEvents2Vtbl {
        
        /// <summary>
        /// PreserveSig turns off HRESULT translation, so the signature is used exactly as written.
        /// A void method therefore has no HRESULT for the runtime to turn into an exception, in
        /// either direction of the call.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStopped();
        
        /// <summary>
        /// The callback carries an int named hr and a description marshalled as a BSTR. The runtime
        /// converts between BSTR and string at the boundary, and a null BSTR arrives as a null
        /// string, so a handler should allow description to be null.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFailed(int hr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
    }
    
    /// <summary>
    /// This has the same vtable-only form as the event interface above, but with its own interface
    /// ID and OnStateChanged as the default member. A class that implements one of these two event
    /// interfaces does not implement the other, since each is reached through its own Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4762C098-A713-4795-95B0-C14B82F1256B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Reflection.DefaultMemberAttribute("OnStateChanged")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraTaskEventsVtbl : LORDEREL.ITaskEventsVtbl {
        
        /// <summary>
        /// The TaskState value crosses as its underlying integer. ComAliasName only records the
        /// type library name and has no effect on marshalling, so a value outside the enum's named
        /// members still arrives as that number instead of failing.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChanged([System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.TaskState")] LORDEREL.TaskState argTaskState);
        
        /// <summary>
        /// This takes no arguments, unlike OnFailed on the second event interface, so no status
        /// code or text reaches the handler through this call.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError();
    }
    
    /// <summary>
    /// Like ICameraTask it is dual and dispatchable, and it is also non-extensible. It derives from
    /// ICameraDetector2 in managed code, but for a ComImport interface the runtime lays out vtable
    /// slots only from the members declared in the interface itself, in the order written.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("55CF8ECE-A83B-47DA-82B0-5D60711901B3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICeta : LORDEREL.ICameraDetector2 {
        
        /// <summary>
        /// Each bool query here returns a value the runtime unwraps from the native out parameter.
        /// A failure HRESULT raises an exception instead of returning false, so a returned false
        /// means the native call succeeded and answered no.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRetractable();
        
        /// <summary>
        /// The enum comes back by value as its underlying integer. ComAliasName carries the type
        /// library alias and changes nothing at runtime.
        /// </summary>
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.DetectorInsertionState GetInsertionState();
        
        /// <summary>
        /// Each parameterless method here throws for a failure HRESULT, so a caller learns of a
        /// refused insert from an exception rather than from a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert();
        
        /// <summary>
        /// The Begin and WaitFor methods are separate calls with their own DispIds, so a caller can
        /// do other work between them. No handle ties a WaitForInsert call to a particular
        /// BeginInsert call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginInsert();
        
        /// <summary>
        /// There is no timeout parameter, so control returns only when the native method does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForInsert();
        
        /// <summary>
        /// Retraction follows the same three-call pattern as insertion, with the plain, Begin and
        /// WaitFor forms at consecutive DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Retract();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginRetract();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForRetract();
        
        /// <summary>
        /// This is another blocking call without a timeout argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForSettling();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsAvailable();
        
        /// <summary>
        /// IsEnabled, Enable and Disable are separate native calls. The answer from IsEnabled
        /// reflects the state at the moment it is called and can change before a later call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEnabled();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enable();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disable();
        
        /// <summary>
        /// Returns an interface reference wrapped by the runtime. The ICameraContext type it yields
        /// is the type that ICameraTask.SetContext accepts.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraContext CreateContext();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraExposureSettings CreateExposureSettings();
        
        /// <summary>
        /// GetShutter and SetShutter exchange one CameraShutter value as its integer. The In
        /// attribute on the setter's argument marks it as flowing only to the native side.
        /// </summary>
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.CameraShutter")]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.CameraShutter GetShutter();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetShutter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.CameraShutter")] LORDEREL.CameraShutter Shutter);
        
        /// <summary>
        /// Returns LORDEREL.CameraTask marshalled as an interface. On ICeta2 the same type is the
        /// argument of CreateCameraRecordingTask, so a task made here can be handed on to that
        /// method.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.CameraTask CreateTask();
        
        /// <summary>
        /// Returns ICetaContext, which is a different type from the ICameraContext returned by
        /// CreateContext. Its DispId opens the run that CreateFrameTimeSettings continues.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICetaContext CreateCetaContext();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraFrameTimeSettings CreateFrameTimeSettings();
    }
    
    /// <summary>
    /// Extends ICeta and restates every ICeta member under the same DispId, with Name, Type and a
    /// block of read-only properties placed among them. Slots follow declaration order, so each
    /// restated member must keep its position relative to the new ones. The restated members hide
    /// the inherited ones in C#, so a call through an ICeta2 reference uses this interface's slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3EF525E5-B2F3-414E-B57B-3959F0EB26BD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICeta2 : LORDEREL.ICeta {
        
        /// <summary>
        /// The runtime calls the native getter and converts the BSTR it returns into a string,
        /// freeing the BSTR. The property and its getter carry the same DispId, so late-bound
        /// access reaches the same member either way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a System.Guid copied by value from the native GUID structure. No MarshalAs is
        /// needed because GUID is blittable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        System.Guid Type {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRetractable();
        
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.DetectorInsertionState")]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.DetectorInsertionState GetInsertionState();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginInsert();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForInsert();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Retract();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginRetract();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForRetract();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WaitForSettling();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsAvailable();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEnabled();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enable();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disable();
        
        /// <summary>
        /// Unlike Type, this value comes back as a COM interface. Reading the property yields a
        /// wrapper around a native object rather than a copied struct, and each read is a separate
        /// native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        Fei.Common.gen.Size2DFloat PixelSize {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ComAliasName appears on both the property and its getter's return, recording the type
        /// library name of the enum. It affects neither layout nor marshalling.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.enCameraLocation")]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        LORDEREL.enCameraLocation Location {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.enCameraLocation")]
            [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        double PositionFactor {
            [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        Fei.Common.gen.RectangleInt MaximumReadOutArea {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The runtime copies the SAFEARRAY of VT_I4 elements into a new managed array, one
        /// CameraCorrectionMode per integer. Changing the returned array changes nothing on the
        /// native side. An empty SAFEARRAY gives a zero-length array, and a null one gives null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        LORDEREL.CameraCorrectionMode[] SupportedCorrectionModes {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both pre-exposure ranges come back as interface objects, and each property read is a
        /// separate native call. Keep the reference if the bounds are needed several times.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        Fei.Common.gen.RangeFloat SupportedPreExposureTimeRange {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        Fei.Common.gen.RangeFloat SupportedPreExposurePauseTimeRange {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is marshalled like SupportedCorrectionModes, so each VT_I4 element becomes a
        /// CameraShutter, the same type that GetShutter and SetShutter exchange. The enum must stay
        /// 4 bytes wide for the elements to map.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        LORDEREL.CameraShutter[] AvailableShutters {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as an ISize2DIntCollection interface rather than an array. Elements are read
        /// through that interface, and each read is a further native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        LORDEREL.ISize2DIntCollection SupportedPixelBinningValues {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The four Supports properties are read-only bool getters marshalled as VARIANT_BOOL, and
        /// each read asks the native object again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        bool SupportsPreExposure {
            [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        bool SupportsSingleImageAcquisition {
            [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool SupportsContinuousImageAcquisition {
            [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        bool SupportsCustomReadoutArea {
            [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Restated from ICeta with the same DispId so that this interface has its own slot for the
        /// method at this position.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraContext CreateContext();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraExposureSettings CreateExposureSettings();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        bool IsDoseSensitive {
            [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        double MaxAllowedDose {
            [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the CameraTemperatureControl type as an interface reference, so the caller works
        /// with the native object behind it rather than with a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        LORDEREL.CameraTemperatureControl TemperatureControl {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.CameraShutter")]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.CameraShutter GetShutter();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetShutter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("LORDEREL.CameraShutter")] LORDEREL.CameraShutter Shutter);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.CameraTask CreateTask();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICetaContext CreateCetaContext();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraFrameTimeSettings CreateFrameTimeSettings();
        
        /// <summary>
        /// This range uses an integer range type, unlike the float ranges used for pre-exposure
        /// times. It opens the members that ICeta2 adds after the last restated ICeta member,
        /// continuing the DispId run of CreateCetaContext.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        Fei.Common.gen.RangeInt SupportedNumberOfCombinedSubFramesRange {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Uses the same collection interface as SupportedPixelBinningValues, so its elements are
        /// read the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874883)]
        LORDEREL.ISize2DIntCollection SupportedPixelSkippingValues {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(1610874883)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes a CameraTask, the type CreateTask returns, and passes it in only, as an interface
        /// pointer. Passing null sends a null pointer, and any failure HRESULT the native side
        /// returns becomes an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.CameraRecordingTask CreateCameraRecordingTask([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LORDEREL.CameraTask pICameraTask);
        
        /// <summary>
        /// Returns ICameraRecordingContext, but GetAvailableRecordingLength takes an ICeta2Context.
        /// In C#, a context from here must first be cast to that type, and the cast queries the
        /// native object for that interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940417)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraRecordingContext CreateRecordingContext();
        
        /// <summary>
        /// A third settings factory beside CreateExposureSettings and CreateFrameTimeSettings. Each
        /// of the three returns its own interface type.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICameraExposureAndFrameTimeSettings CreateExposureAndFrameTimeSettings();
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LORDEREL.ICetaViewSettings CreateViewSettings();
        
        /// <summary>
        /// The int comes from the native out parameter and depends on the context passed in one way
        /// through the In attribute. A failure HRESULT becomes an exception rather than a sentinel
        /// value, so a returned zero or negative number is what the native object reported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940420)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableRecordingLength([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LORDEREL.ICeta2Context pIAcquisitionContext);
    }
}
