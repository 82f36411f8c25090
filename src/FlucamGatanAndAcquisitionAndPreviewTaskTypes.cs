/*
 * Declares the managed side of a COM camera-control library: two creatable detector coclasses, a
 * data-format enum, an acquisition object model with its factory, an acquisition-and-preview task
 * interface and two callback interfaces for that task. No member here has a managed body. The
 * runtime supplies each call and forwards it to the COM object, and it turns a failing HRESULT
 * into an exception except where PreserveSig is set. The factory binds an object model to a
 * LorderelConnection, and the model exposes detector collections and other services as read-only
 * properties. Detector objects create contexts, settings and tasks, and state changes come back
 * through connection-point events or the callback vtables.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LORDEREL {

    /// <summary>
    /// The Guid is the CLSID, so constructing this class activates the COM object registered under
    /// it and returns a runtime callable wrapper. ClassInterfaceType.None means no class interface
    /// exists, so callers work through the implemented interfaces. The ComSourceInterfaces string
    /// names the event source interface and ends in two null characters, which terminate its list.
    /// </summary>
    [Guid("054A544D-8F86-494D-9CB0-62C3600E7122")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraDetector2Events\0\0")]
    [ComImport()]
    public class FlucamClass : IFlucam, Flucam, _ICameraDetector2Events_Event, IFlucamReferenceImageCalibration {
        /// <summary>
        /// Each extern member is InternalCall with MethodCodeType.Runtime, so the body comes from
        /// the runtime and the DispId must match the COM object's dispatch ID for late-bound calls
        /// to reach the right method.
        /// </summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsRetractable();

        /// <summary>
        /// ComAliasName records the type-library alias only. The enum crosses the boundary as its
        /// underlying integer, so DetectorInsertionState members must keep the numbers the COM side
        /// uses.
        /// </summary>
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DetectorInsertionState GetInsertionState();

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert();

        /// <summary>
        /// Insert, BeginInsert and WaitForInsert are three separate COM calls. Nothing in this
        /// declaration links a wait to an earlier begin, so any required order is enforced by the
        /// COM object.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginInsert();

        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WaitForInsert();

        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Retract();

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginRetract();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WaitForRetract();

        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WaitForSettling();

        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsAvailable();

        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEnabled();

        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Enable();

        [DispId(0x6002000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disable();

        /// <summary>
        /// MarshalAs Interface wraps the returned pointer in a runtime callable wrapper. The COM
        /// object stays referenced until that wrapper is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICameraContext CreateContext();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICameraExposureSettings CreateExposureSettings();

        [return: ComAliasName("LORDEREL.CameraShutter")]
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CameraShutter GetShutter();

        /// <summary>
        /// The shutter value is passed in by value as its enum integer. Nothing flows back through
        /// the parameter.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetShutter([In, ComAliasName("LORDEREL.CameraShutter")] CameraShutter Shutter);

        /// <summary>
        /// The task comes back typed as the coclass interface. Casting it to a task interface such
        /// as ICameraAcquisitionAndPreviewTask performs a QueryInterface, which throws
        /// InvalidCastException if the object does not support that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CameraTask CreateTask();

        /// <summary>
        /// Members from here to the end of the class have no counterpart on the second coclass,
        /// which stops at its own context factory.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFlucamContext CreateFlucamContext();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICameraHDRExposureSettings CreateHDRExposureSettings();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFlucamAutoExposureSettings CreateAutoExposureSettings();

        /// <summary>
        /// Fei.Common.gen.RangeFloat and RangeInt come back as COM interfaces, not value
        /// structs. Reading their bounds is a further cross-apartment call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Fei.Common.gen.RangeFloat GetGainRange();

        /// <summary>
        /// The integer range follows the same pattern as the gain range above: the returned
        /// interface must be queried again for its bounds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Fei.Common.gen.RangeInt GetFilterFactorRange();

        /// <summary>
        /// Mode and preset are plain input values. SetReferenceImage takes the same pair plus an
        /// image, so code that creates a reference context and later stores an image should pass
        /// matching values to both calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFlucamReferenceImageContext CreateReferenceImageContext([In, ComAliasName("LORDEREL.CameraReferenceImageMode")] CameraReferenceImageMode mode, [In] int preset);

        /// <summary>
        /// The image is passed as an interface pointer. A managed implementation of IRawImage
        /// reaches the COM side through a COM-callable wrapper rather than as a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetReferenceImage([In, ComAliasName("LORDEREL.CameraReferenceImageMode")] CameraReferenceImageMode mode, [In] int preset, [In, MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.IRawImage img);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPresetsCount();

        /// <summary>
        /// Each event is extern. Adding a handler goes through a runtime-supplied accessor that
        /// advises on the connection point of the source interface named above. Handlers run on
        /// whatever thread COM delivers the call on, so UI code must marshal back to its own
        /// thread.
        /// </summary>
        public virtual extern event _ICameraDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _ICameraDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _ICameraDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
        public virtual extern event _ICameraDetector2Events_ShutterStateChangedEventHandler ShutterStateChanged;
        public virtual extern event _ICameraDetector2Events_ErrorEventHandler Error;
        public virtual extern event _ICameraDetector2Events_WarningEventHandler Warning;
        public virtual extern event _ICameraDetector2Events_InformationalEventHandler Informational;
    }

    /// <summary>
    /// This second coclass has its own CLSID but the same detector members, dispatch IDs and events
    /// as the first. It adds only a context factory of its own and has no HDR, auto-exposure, range
    /// or reference-image calls. The differing attribute order on some members has no effect.
    /// </summary>
    [ComImport()]
    [Guid("5DFC1D44-BBBE-4092-A10E-EA70430A2370")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraDetector2Events\0\0")]
    public class GatanDirectDetectionCameraClass : IGatanDirectDetectionCamera, GatanDirectDetectionCamera, _ICameraDetector2Events_Event {
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsRetractable();

        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DetectorInsertionState GetInsertionState();

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert();

        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginInsert();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        public virtual extern void WaitForInsert();

        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Retract();

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginRetract();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WaitForRetract();

        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WaitForSettling();

        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsAvailable();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000c)]
        public virtual extern bool IsEnabled();

        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Enable();

        [DispId(0x6002000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disable();

        [DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICameraContext CreateContext();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICameraExposureSettings CreateExposureSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("LORDEREL.CameraShutter")]
        [DispId(0x60030012)]
        public virtual extern CameraShutter GetShutter();

        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetShutter([In, ComAliasName("LORDEREL.CameraShutter")] CameraShutter Shutter);

        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CameraTask CreateTask();

        /// <summary>
        /// The context returned here is specific to this detector type, whereas CreateContext above
        /// returns the general ICameraContext.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040000)]
        public virtual extern IGatanDirectDetectionCameraContext CreateGatanDirectDetectionCameraContext();

        public virtual extern event _ICameraDetector2Events_IsAvailableChangedEventHandler IsAvailableChanged;
        public virtual extern event _ICameraDetector2Events_IsEnabledChangedEventHandler IsEnabledChanged;
        public virtual extern event _ICameraDetector2Events_InsertionStateChangedEventHandler InsertionStateChanged;
        public virtual extern event _ICameraDetector2Events_ShutterStateChangedEventHandler ShutterStateChanged;
        public virtual extern event _ICameraDetector2Events_ErrorEventHandler Error;
        public virtual extern event _ICameraDetector2Events_WarningEventHandler Warning;
        public virtual extern event _ICameraDetector2Events_InformationalEventHandler Informational;
    }

    /// <summary>
    /// The values are explicit because they cross the COM boundary as integers. Renumbering or
    /// inserting a member would make the COM side read a different format.
    /// </summary>
    public enum GatanDoseFractionsDataFormat {
        GatanDoseFractionsDataFormat_Uncorrected = 0,
        GatanDoseFractionsDataFormat_UncorrectedPacked = 1,
        GatanDoseFractionsDataFormat_Corrected = 2
    }

    /// <summary>
    /// FDual means the interface is reachable both through its vtable and through IDispatch.
    /// Declaration order therefore sets the vtable slots after the IDispatch methods, and the
    /// DispIds serve late binding. FNonExtensible fixes the dispatch member set, so unknown names
    /// fail instead of being resolved at run time.
    /// </summary>
    [Guid("2B71FDBB-791C-48F7-A2D6-6E11DE05980D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAcquisitionObjectmodel {
        /// <summary>
        /// Every property is get-only. Each read is a COM call that returns an interface pointer
        /// wrapped for managed use, not a cached field.
        /// </summary>
        [DispId(1)]
        IStemDetectorCollection StemDetectors { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IEdxDetector2Collection EdxDetectors { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        Scan Scan { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        ICameraDetector2Collection CameraDetectors { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        CmosProtector CmosProtector { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        INonEmbeddedCameraCollection NonEmbeddedCameras { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The factory derives from IUnknown only, so it has no IDispatch entry and is called purely
    /// through its vtable. FOleAutomation restricts its signatures to automation-compatible types.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("68E28F44-8BCE-42A7-8791-1CE028D640A3")]
    public interface IAcquisitionObjectmodelFactory {
        /// <summary>
        /// The returned object model is bound to the given LorderelConnection. A null connection is
        /// passed through to the COM side unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAcquisitionObjectmodel CreateAcquisitionObjectmodel([In, MarshalAs(UnmanagedType.Interface)] LorderelConnection pIClient);
    }

    /// <summary>
    /// COM interop does not merge an inherited interface's vtable, so the members inherited from
    /// ICameraTask are declared again first, in slot order. These are the task controls, then the
    /// context accessors, then the preview members. Reordering any of them sends calls to the wrong
    /// native slot.
    /// </summary>
    [ComImport()]
    [Guid("9675C7DB-DFF1-4F37-862A-C6A7F0249005")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraAcquisitionAndPreviewTask : ICameraTask {
        /// <summary>
        /// The method returns a bool through a COM call. A failing HRESULT throws rather than
        /// yielding false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809345)]
        bool IsStartable();
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Wait();
        /// <summary>
        /// GetContext and SetContext handle the acquisition context. The preview context further
        /// down is a separate object with its own accessors, so setting one leaves the other as it
        /// was.
        /// </summary>
        [DispId(1610874882)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext GetContext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874883)]
        void SetContext([In, MarshalAs(UnmanagedType.Interface)] ICameraContext pIContext);
        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitForPreview();
        [DispId(1610940418)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraPreviewContext GetPreviewContext();
        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPreviewContext([In, MarshalAs(UnmanagedType.Interface)] ICameraPreviewContext pContext);
        /// <summary>
        /// Frame numbers go to the COM object as plain ints with no check on this side. Any range
        /// or ordering rule for ViewRange's start and end values is applied, if at all, by the COM
        /// object.
        /// </summary>
        [DispId(1610940420)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewSingle([In] int frameNo);
        [DispId(1610940421)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewRange([In] int startFrameNo, [In] int endFrameNo);
    }

    /// <summary>
    /// This vtable-only callback interface derives from IUnknown and is hidden from type-library
    /// browsers. Its members are declared after the inherited ones in slot order. DefaultMember
    /// names the member that late-bound callers treat as the default.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C611B6B5-C292-408D-9B3E-5F3F88118099")]
    [DefaultMember("OnStopped")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface ICameraAcquisitionAndPreviewTaskEvents2Vtbl : ICameraTaskEvents2Vtbl {
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, so the runtime neither adds an
        /// HRESULT return nor converts one into an exception for these callbacks.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStopped();

        /// <summary>
        /// The hr argument is the raw HRESULT as a signed int, so failure codes, which have the
        /// high bit set, arrive negative. For example, 0x80004005 arrives as -2147467259. The BSTR
        /// description is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    }

    /// <summary>
    /// This second callback vtable carries a generic TaskState change, an argument-less error
    /// notice and a task-specific state change. A listener that needs both the general and the
    /// acquisition-and-preview state must handle the two state callbacks separately.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [Guid("C9D4D930-6E49-4A55-89D6-79AEFE42A0E6")]
    [DefaultMember("OnStateChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraAcquisitionAndPreviewTaskEventsVtbl : ICameraTaskEventsVtbl {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError();

        /// <summary>
        /// The argument uses the task-specific state enum. Its integer values must match the COM
        /// side, as with the other aliased enums in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void OnCameraAcquisitionAndPreviewStateChanged([ComAliasName("LORDEREL.CameraAcquisitionAndPreviewTaskState")] CameraAcquisitionAndPreviewTaskState argCameraTaskState);
    }
}
