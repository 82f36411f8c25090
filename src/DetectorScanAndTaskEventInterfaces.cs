/*
 * Declares the managed shapes of COM event interfaces that report detector, camera, scan and task
 * changes, plus one delegate type per event method. Most interfaces are dispatch interfaces: a
 * sink on one is reached through IDispatch, and each callback is chosen by its DispId rather than
 * by its name. Four of them also have IUnknown-based "Vtbl" counterparts, where the callee is
 * chosen by vtable slot order instead. Those Vtbl interfaces chain by inheritance from detector to
 * stem detector to multi-segment stem detector, and each one redeclares the inherited methods
 * first. No method bodies are written here, since the runtime supplies the COM calls and the
 * delegate invocations.
 */
namespace LORDEREL
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch event interface whose callbacks are routed by DispId 0, 1 and 2, so renumbering or
    /// swapping them sends events to the wrong handler. DefaultMember names the DispId 0 method,
    /// and every interface in this namespace follows that pattern.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("IsAvailableChanged")]
    [Guid("B75F5AC7-7550-442F-B7A8-964D24243CE9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IDetector2Events
    {
        /// <summary>
        /// PreserveSig keeps the declared signature as the native one, so no hidden HRESULT return
        /// is added and no failures are turned into exceptions. In COM interop a bool parameter is
        /// marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void IsAvailableChanged([In()] bool IsAvailable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void IsEnabledChanged([In()] bool IsEnabled);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
    }
    
    /// <summary>
    /// IUnknown-based twin of _IDetector2Events, with no DispIds because calls go straight through
    /// the vtable. IUnknown fills slots 0 to 2, so IsAvailableChanged is slot 3, IsEnabledChanged
    /// slot 4 and InsertionStateChanged slot 5. Reordering or inserting a method shifts every later
    /// slot. FHidden keeps the interface out of type browsers, and FOleAutomation marks it as using
    /// only Automation-compatible types.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [Guid("5243C34D-FF5E-4C8A-AE9E-9929BE6D5DE7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [DefaultMember("IsAvailableChanged")]
    [ComImport()]
    public interface _IDetector2EventsVtbl
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsAvailableChanged([In()] bool IsAvailable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsEnabledChanged([In()] bool IsEnabled);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM type exports. Each delegate copies its
    /// parameter list and marshaling attributes from the matching event method, so a handler takes
    /// exactly the arguments the interface receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDetector2Events_InsertionStateChangedEventHandler([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
    
    [ComVisible(false)]
    public delegate void _IDetector2Events_IsAvailableChangedEventHandler([In()] bool IsAvailable);
    
    [ComVisible(false)]
    public delegate void _IDetector2Events_IsEnabledChangedEventHandler([In()] bool IsEnabled);
    
    /// <summary>
    /// Task event interface with two callbacks. A state change carries the new TaskState, while
    /// OnError carries no detail at all.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStateChanged")]
    [Guid("E489497A-A0FE-4AF1-A539-5B7F8563EAAD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IEdxTaskEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnError();
    }
    
    /// <summary>
    /// Separate dispatch interface with its own GUID, so its DispIds 0 and 1 restart and do not
    /// clash with those of _IEdxTaskEvents.
    /// </summary>
    [Guid("10BFC6C4-BAFC-4ED7-872C-933CADF23552")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStopped")]
    [ComImport()]
    public interface _IEdxTaskEvents2
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStopped();
        /// <summary>
        /// The hr value arrives as a plain int and is never thrown. The description is marshaled
        /// from a BSTR into a managed string, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    }
    
    /// <summary>
    /// Repeats the BStr marshaling of OnFailed so the string conversion matches the interface
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEdxTaskEvents2_OnFailedEventHandler(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    
    [ComVisible(false)]
    public delegate void _IEdxTaskEvents2_OnStoppedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IEdxTaskEvents_OnErrorEventHandler();
    
    [ComVisible(false)]
    public delegate void _IEdxTaskEvents_OnStateChangedEventHandler([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
    
    /// <summary>
    /// Shares the same six DispIds and signatures as _IStemDetectorEvents, and only the GUID tells
    /// them apart. Code that looks up a sink by interface ID therefore treats the two as different
    /// interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("IsAvailableChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1E963E7D-56AF-40FA-AF58-D7D4F788E832")]
    [ComImport()]
    public interface _IMultiSegmentStemDetectorEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void IsAvailableChanged([In()] bool IsAvailable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void IsEnabledChanged([In()] bool IsEnabled);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
        /// <summary>
        /// DispIds 3 to 5 extend the detector set at 0 to 2 with gain, offset and angle-range
        /// changes, and the first two pass their new value as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GainChanged([In()] double newVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OffsetChanged([In()] double newVal);
        /// <summary>
        /// The range is passed as a COM interface pointer and wrapped by the runtime, so reads
        /// through the wrapper go back to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void CollectionAngleRangeChanged([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    }
    
    /// <summary>
    /// Derives from _IStemDetectorEventsVtbl, but for ComImport interfaces the inherited methods
    /// are not laid out in the derived vtable. All six are therefore redeclared in the parent's
    /// order, and because no new methods are added, the slot layout is identical to the parent's.
    /// </summary>
    [Guid("16D18905-F19E-4444-85C0-52368AB93D53")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [DefaultMember("IsAvailableChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface _IMultiSegmentStemDetectorEventsVtbl : _IStemDetectorEventsVtbl
    {
        
        /// <summary>
        /// The order must match the parent exactly: with IUnknown in slots 0 to 2,
        /// IsAvailableChanged is slot 3 and CollectionAngleRangeChanged is slot 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsAvailableChanged([In()] bool IsAvailable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsEnabledChanged([In()] bool IsEnabled);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GainChanged([In()] double newVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OffsetChanged([In()] double newVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CollectionAngleRangeChanged([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    }
    
    /// <summary>
    /// Keeps the interface-pointer marshaling of CollectionAngleRangeChanged so the handler
    /// receives the same wrapped RangeFloat.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_GainChangedEventHandler([In()] double newVal);
    
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
    
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler([In()] bool IsAvailable);
    
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler([In()] bool IsEnabled);
    
    [ComVisible(false)]
    public delegate void _IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler([In()] double newVal);
    
    /// <summary>
    /// Camera event interface with a single callback, carrying the new NonEmbeddedCameraState.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStateChanged")]
    [Guid("457604D4-8FEB-477D-9502-E9AF418BC139")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _INonEmbeddedCameraEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([In()] [ComAliasName("LORDEREL.NonEmbeddedCameraState")] NonEmbeddedCameraState State);
    }
    
    /// <summary>
    /// IUnknown-based twin of _INonEmbeddedCameraEvents, whose only method occupies slot 3, right
    /// after IUnknown's three slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [Guid("2E7EE449-A994-4B16-A650-FA521CC43C6C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [DefaultMember("OnStateChanged")]
    [ComImport()]
    public interface _INonEmbeddedCameraEventsVtbl
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] [ComAliasName("LORDEREL.NonEmbeddedCameraState")] NonEmbeddedCameraState State);
    }
    
    [ComVisible(false)]
    public delegate void _INonEmbeddedCameraEvents_OnStateChangedEventHandler([In()] [ComAliasName("LORDEREL.NonEmbeddedCameraState")] NonEmbeddedCameraState State);
    
    /// <summary>
    /// Scan event interface that reports availability changes at DispId 0 and idle scan pattern
    /// changes at DispId 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnIsAvailableChanged")]
    [Guid("B4C2962D-4A98-42BA-ABE3-9B37ED8C3B7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IScanEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnIsAvailableChanged([In()] bool IsAvailable);
        /// <summary>
        /// The pattern arrives as a COM interface pointer wrapped by the runtime, not as a managed
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnIdleScanPatternChanged([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    }
    
    [ComVisible(false)]
    public delegate void _IScanEvents_OnIdleScanPatternChangedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    
    [ComVisible(false)]
    public delegate void _IScanEvents_OnIsAvailableChangedEventHandler([In()] bool IsAvailable);
    
    /// <summary>
    /// DispIds 0 and 1 have the same shapes as _IEdxTaskEvents, and DispId 2 adds a scan-state
    /// callback. The two interfaces are still unrelated .NET types, so a sink written for one
    /// cannot be passed as the other.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStateChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("188A5F55-17D9-4423-B492-FD647B011542")]
    [ComImport()]
    public interface _IScanTaskEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnError();
        /// <summary>
        /// Scan state is reported through its own ScanState enum, separately from the TaskState
        /// sent to OnStateChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnScanStateChanged([ComAliasName("LORDEREL.ScanState")] ScanState ScanState);
    }
    
    /// <summary>
    /// Follows the _IEdxTaskEvents2 layout for DispIds 0 and 1 and adds OnWaiting at DispId 2,
    /// which takes no arguments.
    /// </summary>
    [Guid("41474F4F-5610-4366-959B-70FD67570BC1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("OnStopped")]
    [ComImport()]
    public interface _IScanTaskEvents2
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void OnStopped();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnWaiting();
    }
    
    /// <summary>
    /// The hr value stays a plain int and the description uses BSTR marshaling, matching
    /// _IScanTaskEvents2.OnFailed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IScanTaskEvents2_OnFailedEventHandler(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    
    [ComVisible(false)]
    public delegate void _IScanTaskEvents2_OnStoppedEventHandler();
    
    /// <summary>
    /// Handler type for OnWaiting, which carries no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IScanTaskEvents2_OnWaitingEventHandler();
    
    [ComVisible(false)]
    public delegate void _IScanTaskEvents_OnErrorEventHandler();
    
    /// <summary>
    /// Takes the ScanState value sent at DispId 2 of _IScanTaskEvents.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IScanTaskEvents_OnScanStateChangedEventHandler([ComAliasName("LORDEREL.ScanState")] ScanState ScanState);
    
    [ComVisible(false)]
    public delegate void _IScanTaskEvents_OnStateChangedEventHandler([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
    
    /// <summary>
    /// DispIds 0 to 2 match _IDetector2Events and 3 to 5 add gain, offset and angle range. It is a
    /// separate dispatch interface rather than a derived one, so the shared callbacks are declared
    /// again here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("IsAvailableChanged")]
    [Guid("368F9B7E-22AB-40B1-AE08-C97233CF8507")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IStemDetectorEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void IsAvailableChanged([In()] bool IsAvailable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void IsEnabledChanged([In()] bool IsEnabled);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GainChanged([In()] double newVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OffsetChanged([In()] double newVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void CollectionAngleRangeChanged([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    }
    
    /// <summary>
    /// Derives from _IDetector2EventsVtbl and redeclares its three methods first, so slots 3 to 5
    /// line up with the base. The new methods then take slots 6 to 8.
    /// </summary>
    [Guid("820FF073-2A2B-485D-AD92-F8BB68FBF819")]
    [DefaultMember("IsAvailableChanged")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface _IStemDetectorEventsVtbl : _IDetector2EventsVtbl
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsAvailableChanged([In()] bool IsAvailable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsEnabledChanged([In()] bool IsEnabled);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertionStateChanged([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
        
        /// <summary>
        /// Slot 6 follows InsertionStateChanged at slot 5. Moving this method above the inherited
        /// ones would break the match with _IDetector2EventsVtbl.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GainChanged([In()] double newVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OffsetChanged([In()] double newVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CollectionAngleRangeChanged([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    }
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_CollectionAngleRangeChangedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] Fei.Common.gen.RangeFloat pIRangeFloat);
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_GainChangedEventHandler([In()] double newVal);
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_InsertionStateChangedEventHandler([In()] [ComAliasName("LORDEREL.DetectorInsertionState")] DetectorInsertionState pValue);
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_IsAvailableChangedEventHandler([In()] bool IsAvailable);
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_IsEnabledChangedEventHandler([In()] bool IsEnabled);
    
    [ComVisible(false)]
    public delegate void _IStemDetectorEvents_OffsetChangedEventHandler([In()] double newVal);
    
    /// <summary>
    /// Per-segment events for gain and offset only, at DispIds 0 and 1. The parameters lack [In],
    /// but a double passed by value is marshaled in only by default, so the marshaling is the same
    /// as elsewhere.
    /// </summary>
    [Guid("DBA9CAA5-A387-4817-AB2F-109BB3ED5F75")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("GainChanged")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IStemDetectorSegmentEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        void GainChanged(double newVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OffsetChanged(double newVal);
    }
    
    /// <summary>
    /// Handler for segment gain changes, with the same by-value double as the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IStemDetectorSegmentEvents_GainChangedEventHandler(double newVal);
    
    /// <summary>
    /// Handler for segment offset changes, with the same by-value double as the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IStemDetectorSegmentEvents_OffsetChangedEventHandler(double newVal);
}
