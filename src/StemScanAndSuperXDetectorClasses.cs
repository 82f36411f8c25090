/*
 * Declares runtime wrappers for COM classes: stem detectors and their segments, a scan engine and
 * its tasks, a camera, and a SuperX detector, plus enums of states and event ids. Each wrapper is
 * marked ComImport with a Guid, so constructing one asks COM to create that class. No member has a
 * managed body: the runtime forwards every call to the underlying COM object. Events come from the
 * source interfaces named in ComSourceInterfaces. Contexts, tasks, ranges and positions handed
 * back are themselves COM objects, so any required call order and any shared state live in the
 * server, not in these classes.
 */
namespace LORDEREL {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using LORDEREL;

  /// <summary>
  /// Multi-segment stem detector. Its members are StemDetectorClass's plus one extra factory, and
  /// the shared members carry identical DispIds (GetGain is 0x60030001 in both), so late-bound code
  /// written for either class binds the same ids.
  /// </summary>
  [Guid("B7E05C95-18EF-4394-AFA4-5D84B375B537")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(_IMultiSegmentStemDetectorEvents))]
  [ComImport]
  public class MultiSegmentStemDetectorClass : IMultiSegmentStemDetector, MultiSegmentStemDetector, _IMultiSegmentStemDetectorEvents_Event {
      /// <summary>
      /// The runtime supplies the body and forwards the call through the COM object's interface. A
      /// failing HRESULT from the server is raised as an exception rather than returned. The DispId
      /// is the number an IDispatch caller uses for this member.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020002)]
      public virtual extern bool IsRetractable();
      /// <summary>
      /// The return alias only records the type-library name of the enum. The managed result is an
      /// ordinary DetectorInsertionState, and any integer the server sends comes through without
      /// checking, including values that no member names.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020003)]
      [return: ComAliasName("LORDEREL.DetectorInsertionState")]
      public virtual extern DetectorInsertionState GetInsertionState();
      /// <summary>
      /// Insert, BeginInsert and WaitForInsert are three independent COM calls with no managed
      /// coordination between them. Whether Begin and WaitFor must be paired, and what happens when
      /// the detector is already in place, is up to the server. The retract trio below has the same
      /// layout.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020004)]
      public virtual extern void Insert();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020005)]
      public virtual extern void BeginInsert();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020006)]
      public virtual extern void WaitForInsert();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020007)]
      public virtual extern void Retract();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020008)]
      public virtual extern void BeginRetract();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020009)]
      public virtual extern void WaitForRetract();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x6002000a)]
      public virtual extern void WaitForSettling();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x6002000b)]
      public virtual extern bool IsAvailable();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x6002000c)]
      public virtual extern bool IsEnabled();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x6002000d)]
      public virtual extern void Enable();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x6002000e)]
      public virtual extern void Disable();
      /// <summary>
      /// Returns an interface reference wrapped by the runtime, and a null pointer from the server
      /// becomes null. The wrapper holds a COM reference until it is collected or passed to
      /// Marshal.ReleaseComObject, so contexts created in a loop keep server objects alive until
      /// then.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern IStemDetectorContext CreateContext();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030001)]
      public virtual extern double GetGain();
      /// <summary>
      /// The value goes to the server as an in-only double. This wrapper does no clamping against
      /// GetGainRange, so any range check happens in the server, and a rejected value surfaces as
      /// an exception.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030002)]
      public virtual extern void SetGain([In] double newVal);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030003)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern Fei.Common.gen.RangeFloat GetGainRange();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030004)]
      public virtual extern double GetOffset();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030005)]
      public virtual extern void SetOffset([In] double newVal);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030006)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern Fei.Common.gen.RangeFloat GetOffsetRange();
      /// <summary>
      /// The range comes back as a COM object whose bounds are read through further calls.
      /// CollectionAngleRangeChanged is the event paired with it by name, so numbers cached from it
      /// can be refreshed when that event fires.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030007)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern Fei.Common.gen.RangeFloat GetCollectionAngleRange();
      /// <summary>
      /// This is the only member this class has beyond StemDetectorClass and the only one in the
      /// 0x6004 DispId block. CreateContext above still returns the plain stem detector context.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60040000)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern IMultiSegmentStemDetectorContext CreateMultiSegmentContext();
      /// <summary>
      /// Adding a handler makes the runtime find the object's connection point for
      /// _IMultiSegmentStemDetectorEvents and advise a sink; removing handlers unadvises it. Each
      /// handler delegate type fixes the argument list of its event.
      /// </summary>
      public virtual extern event _IMultiSegmentStemDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
      public virtual extern event _IMultiSegmentStemDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
      public virtual extern event _IMultiSegmentStemDetectorEvents_InsertionStateChangedEventHandler InsertionStateChanged;
      public virtual extern event _IMultiSegmentStemDetectorEvents_GainChangedEventHandler GainChanged;
      public virtual extern event _IMultiSegmentStemDetectorEvents_OffsetChangedEventHandler OffsetChanged;
      public virtual extern event _IMultiSegmentStemDetectorEvents_CollectionAngleRangeChangedEventHandler CollectionAngleRangeChanged;
    }

  /// <summary>
  /// Camera wrapper with only Activate, Deactivate and one event. No member reads the current
  /// state, so OnStateChanged is the only way these members offer to learn when it moves.
  /// </summary>
  [Guid("880A4DCC-68FE-4E6F-8315-0A74DFEC14F9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(_INonEmbeddedCameraEvents))]
  [ComImport]
  public class NonEmbeddedCameraClass : INonEmbeddedCamera, NonEmbeddedCamera, _INonEmbeddedCameraEvents_Event {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020002)]
      public virtual extern void Activate();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020003)]
      public virtual extern void Deactivate();
      /// <summary>
      /// Subscribe before calling Activate, because this wrapper keeps no history and does not
      /// replay a change raised before the handler was attached.
      /// </summary>
      public virtual extern event _INonEmbeddedCameraEvents_OnStateChangedEventHandler OnStateChanged;
    }

  /// <summary>
  /// Scan engine wrapper; unlike the detector classes it carries the FCanCreate type-library flag.
  /// It keeps no fields, so patterns passed in are held, if at all, by the server.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("95BF94B2-7E55-4DEA-AD48-56D25B2AA5FC")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComSourceInterfaces(typeof(_IScanEvents))]
  [ComImport]
  public class ScanClass : IScan, Scan, _IScanEvents_Event {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020000)]
      public virtual extern bool IsAvailable();
    /// <summary>
    /// The pattern crosses as an interface pointer, so the server receives a reference to the
    /// caller's object, not a snapshot. Whether the server reads it at once or keeps the reference
    /// is the server's choice.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020003)]
    public virtual extern void SetIdleScanPattern([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(0x60020004)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern Fei.Imaging.gen.Scanning.IPattern GetIdleScanPattern();
    /// <summary>
    /// The result is a RectangleFloat COM object computed by the server for the given pattern. A
    /// null argument sends a null interface pointer, and the server's HRESULT decides whether an
    /// exception follows.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020005)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Fei.Common.gen.RectangleFloat GetBoundingBox([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    /// <summary>
    /// Returns a TransformationMatrix2D, the same type that ScanTaskClass gets and sets as its scan
    /// transformation.
    /// </summary>
    [DispId(0x60020006)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Fei.Common.gen.TransformationMatrix2D GetScanRange();
    /// <summary>
    /// A plain double comes back by value, so unlike the object results it holds no COM reference.
    /// Its units are set by the server.
    /// </summary>
    [DispId(0x60020007)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern double GetFrameTime([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    /// <summary>
    /// The result is typed as the ScanTask coclass interface, whose members are those declared on
    /// ScanTaskClass below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020008)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ScanTask CreateTask();
    /// <summary>
    /// Both events arrive through _IScanEvents; ScanEventIds numbers them 0 and 1.
    /// </summary>
    public virtual extern event _IScanEvents_OnIsAvailableChangedEventHandler OnIsAvailableChanged;
    public virtual extern event _IScanEvents_OnIdleScanPatternChangedEventHandler OnIdleScanPatternChanged;
    }

  /// <summary>
  /// Wrapper for one scan run. IsStartable, Start, Stop, Abort and Wait sit in the 0x6003 DispId
  /// block, and the pattern, position, transformation and sync members in 0x6004. It listens on two
  /// source interfaces, so a caller wanting every outcome must subscribe to events from both.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(_IScanTaskEvents), typeof(_IScanTaskEvents2))]
  [Guid("BFCB36DA-7CED-4D20-ADAB-56F46B514CD8")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class ScanTaskClass : IScanTask, ScanTask, _IScanTaskEvents_Event, _IScanTaskEvents2_Event {
    /// <summary>
    /// IsStartable is only a query, so its answer can change before Start is called. A failure
    /// inside Start is still raised as an exception from its own HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60030001)]
    public virtual extern bool IsStartable();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60030002)]
    public virtual extern void Start();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60030003)]
    public virtual extern void Stop();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60030004)]
    public virtual extern void Abort();
    [DispId(0x60030005)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Wait();
    [DispId(0x60040001)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Synchronize();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040002)]
    public virtual extern void Continue();
    [DispId(0x60040004)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetScanPattern([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.IPattern pIPattern);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040005)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Fei.Imaging.gen.Scanning.IPattern GetScanPattern();
    /// <summary>
    /// IsSelectable and IsSelected pass the context as an interface pointer and return the server's
    /// bool. This class declares no member that changes the selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040007)]
    public virtual extern bool IsSelectable([In, MarshalAs(UnmanagedType.Interface)] IScanningDetectorContext pIContext);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040008)]
    public virtual extern bool IsSelected([In, MarshalAs(UnmanagedType.Interface)] IScanningDetectorContext pIContext);
    /// <summary>
    /// Current and end positions cross as ScanPosition interface references, not as values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040009)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Fei.Imaging.gen.Scanning.ScanPosition GetCurrentPosition();
    [DispId(0x6004000a)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetCurrentPosition([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.ScanPosition pIScanPosition);
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x6004000b)]
    public virtual extern Fei.Imaging.gen.Scanning.ScanPosition GetEndPosition();
    [DispId(0x6004000c)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetEndPosition([In, MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.Scanning.ScanPosition pIScanPosition);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x6004000d)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Fei.Common.gen.TransformationMatrix2D GetScanTransformation();
    [DispId(0x6004000e)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetScanTransformation([MarshalAs(UnmanagedType.Interface), In] Fei.Common.gen.TransformationMatrix2D pITransformation);
    /// <summary>
    /// These three events come through _IScanTaskEvents; ScanTaskEventIds names only
    /// OnScanStateChanged, as 2.
    /// </summary>
    public virtual extern event _IScanTaskEvents_OnStateChangedEventHandler OnStateChanged;
    public virtual extern event _IScanTaskEvents_OnErrorEventHandler OnError;
    public virtual extern event _IScanTaskEvents_OnScanStateChangedEventHandler OnScanStateChanged;
    /// <summary>
    /// These events come through _IScanTaskEvents2, and ScanTaskEvent2Ids also uses 2, for
    /// OnWaiting. Ids therefore repeat across the two interfaces and only mean something together
    /// with the interface they belong to.
    /// </summary>
    public virtual extern event _IScanTaskEvents2_OnStoppedEventHandler OnStopped;
    public virtual extern event _IScanTaskEvents2_OnFailedEventHandler OnFailed;
    public virtual extern event _IScanTaskEvents2_OnWaitingEventHandler OnWaiting;
    }

  /// <summary>
  /// Single stem detector wrapper. The 0x6002 block holds insertion, availability and enable
  /// control, and the 0x6003 block holds the context factory, gain, offset and ranges.
  /// </summary>
  [ComSourceInterfaces(typeof(_IStemDetectorEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("7BFA75E2-2A5A-4D8A-880D-2B1C4C6CC915")]
  [ComImport]
  public class StemDetectorClass : IStemDetector, StemDetector, _IStemDetectorEvents_Event {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020002)]
      public virtual extern bool IsRetractable();
      [DispId(0x60020003)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: ComAliasName("LORDEREL.DetectorInsertionState")]
      public virtual extern DetectorInsertionState GetInsertionState();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020004)]
      public virtual extern void Insert();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020005)]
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
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020009)]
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
      /// <summary>
      /// Returns the plain stem detector context. The multi-segment wrapper adds a separate factory
      /// rather than changing this one.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030000)]
      public virtual extern IStemDetectorContext CreateContext();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030001)]
      public virtual extern double GetGain();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030002)]
      public virtual extern void SetGain([In] double newVal);
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(0x60030003)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern Fei.Common.gen.RangeFloat GetGainRange();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030004)]
      public virtual extern double GetOffset();
      [DispId(0x60030005)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void SetOffset([In] double newVal);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030006)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern Fei.Common.gen.RangeFloat GetOffsetRange();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030007)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern Fei.Common.gen.RangeFloat GetCollectionAngleRange();
      /// <summary>
      /// These six events arrive through _IStemDetectorEvents; StemDetectorEventIds names only the
      /// last three, as 3, 4 and 5.
      /// </summary>
      public virtual extern event _IStemDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
      public virtual extern event _IStemDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
      public virtual extern event _IStemDetectorEvents_InsertionStateChangedEventHandler InsertionStateChanged;
      public virtual extern event _IStemDetectorEvents_GainChangedEventHandler GainChanged;
      public virtual extern event _IStemDetectorEvents_OffsetChangedEventHandler OffsetChanged;
      public virtual extern event _IStemDetectorEvents_CollectionAngleRangeChangedEventHandler CollectionAngleRangeChanged;
    }

  /// <summary>
  /// Segment wrapper with gain, offset and their change events but no range getters. Its DispIds
  /// restart at 0x60030000, so one number names different members on different classes: 0x60030001
  /// is SetGain here but GetGain on StemDetectorClass. Late-bound callers must pick ids per
  /// interface.
  /// </summary>
  [Guid("ECF76015-4837-4D8C-BE4F-24CF8A1EAECB")]
  [ComSourceInterfaces(typeof(_IStemDetectorSegmentEvents))]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class StemDetectorSegmentClass : IStemDetectorSegment, StemDetectorSegment, _IStemDetectorSegmentEvents_Event {
      [DispId(0x60030000)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern double GetGain();
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030001)]
      public virtual extern void SetGain([In] double newVal);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030002)]
      public virtual extern double GetOffset();
      [DispId(0x60030003)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void SetOffset([In] double newVal);
      /// <summary>
      /// Handlers attach through _IStemDetectorSegmentEvents; StemDetectorSegmentEventIds numbers
      /// these two 0 and 1.
      /// </summary>
      public virtual extern event _IStemDetectorSegmentEvents_GainChangedEventHandler GainChanged;
      public virtual extern event _IStemDetectorSegmentEvents_OffsetChangedEventHandler OffsetChanged;
    }

  /// <summary>
  /// The underlying values are +1 and -1, not 0 and 1, so casting to int yields a sign.
  /// default(StemDetectorSegmentPolarity), which is 0, matches neither member and fails
  /// Enum.IsDefined.
  /// </summary>
  public enum StemDetectorSegmentPolarity {
    StemDetectorSegmentPolarity_Positive = 1,
    StemDetectorSegmentPolarity_Negative = -1,
  }

  /// <summary>
  /// Implicit values run from 0 to 3 in declaration order, so default(ScanState) is ScanState_Idle.
  /// Inserting a member anywhere but the end would renumber every later member.
  /// </summary>
  public enum ScanState {
    ScanState_Idle,
    ScanState_Running,
    ScanState_Waiting,
    ScanState_Stopping
  }

  /// <summary>
  /// Idle is 0, so it is also the default value of this enum.
  /// </summary>
  public enum NonEmbeddedCameraState {
    NonEmbeddedCameraState_Idle,
    NonEmbeddedCameraState_Active
  }

  /// <summary>
  /// Each value equals the bit count in its name (0x10 is 16), so casting to int gives that count
  /// directly. 0 is not a member.
  /// </summary>
  public enum StemDetectorBitDepth {
    StemDetectorBitDepth_8 = 8,
    StemDetectorBitDepth_16 = 0x10,
  }

  /// <summary>
  /// Values start at 3, so casting 0, 1 or 2 to this enum gives an unnamed value.
  /// </summary>
  public enum StemDetectorEventIds {
    dispid_IStemDetectorEvents_GainChanged = 3,
    dispid_IStemDetectorEvents_OffsetChanged = 4,
    dispid_IStemDetectorEvents_CollectionAngleRangeChanged = 5
  }

  public enum StemDetectorSegmentEventIds {
    dispid_IStemDetectorSegmentEvents_GainChanged,
    dispid_IStemDetectorSegmentEvents_OffsetChanged
  }

  public enum ScanTaskEventIds {
    dispid_ScanTaskEvents_OnScanStateChanged = 2
  }

  /// <summary>
  /// This enum shares the value 2 with ScanTaskEventIds, but the two are distinct types, so the
  /// compiler will not mix them without a cast.
  /// </summary>
  public enum ScanTaskEvent2Ids {
    dispid_ScanTaskEvents2_OnWaiting = 2
  }

  public enum ScanEventIds {
    dispid_ScanEvents_OnIsAvailableChanged,
    dispid_ScanEvents_OnIdleScanPatternChanged
  }

  public enum NonEmbeddedCameraEventIds {
    dispid_INonEmbeddedCameraEvents_StateChanged
  }

  /// <summary>
  /// The single member has the value 3; the other ids of _ISuperXDetectorEvents are not named in
  /// this enum.
  /// </summary>
  public enum SuperXDetectorEventIds {
    dispid_ISuperXDetectorEvents_ConnectedChanged = 3
  }

  /// <summary>
  /// SuperX detector wrapper. The 0x6002 block holds the same insertion and enable members as the
  /// stem detectors. The 0x6003 block holds read-only properties plus CreateTask, and 0x6004 holds
  /// CreateContext and IsConnected. Its CreateContext differs from the stem detectors' in both
  /// return type and DispId.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(_ISuperXDetectorEvents))]
  [Guid("8CE26A3D-4164-4A8D-A9F8-5DE80940734C")]
  public class SuperXDetectorClass : ISuperXDetector, SuperXDetector, _ISuperXDetectorEvents_Event {
    /// <summary>
    /// This is a read-only property with the DispId on both the property and its getter. The BSTR
    /// is converted to a managed string, and a null BSTR gives null.
    /// </summary>
    [DispId(0x60020000)]
    public virtual extern string Name {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020000)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    /// <summary>
    /// The Guid is returned by value as a struct, so == compares its contents.
    /// </summary>
    [DispId(0x60020001)]
    public virtual extern Guid Type {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020001)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020002)]
    public virtual extern bool IsRetractable();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020003)]
    [return: ComAliasName("LORDEREL.DetectorInsertionState")]
    public virtual extern DetectorInsertionState GetInsertionState();
    [DispId(0x60020004)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Insert();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020005)]
    public virtual extern void BeginInsert();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020006)]
    public virtual extern void WaitForInsert();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60020007)]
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
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x6002000d)]
    public virtual extern void Enable();
    [DispId(0x6002000e)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Disable();
    /// <summary>
    /// Each get makes one COM call and marshals a SAFEARRAY of 32-bit integers into a new managed
    /// int[]. Writing into the returned array does not change the detector, and every read produces
    /// another array.
    /// </summary>
    [DispId(0x60030000)]
    public virtual extern int[] BinCounts {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030000)]
      [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)]
      get;
    }
    /// <summary>
    /// This works like BinCounts but for VT_R8 values in a double[]. The array lengths are whatever
    /// the server returns, and nothing here ties them to each other or to the length of BinCounts.
    /// </summary>
    [DispId(0x60030001)]
    public virtual extern double[] ShapingTimes {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030001)]
      [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
      get;
    }
    [DispId(0x60030002)]
    public virtual extern double[] Dispersions {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030002)]
      [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
      get;
    }
    /// <summary>
    /// Each scalar getter is its own COM call. Reading DeadTimeFraction, InputCountRate and
    /// OutputCountRate in turn gives three separate samples, which need not come from the same
    /// moment.
    /// </summary>
    [DispId(0x60030003)]
    public virtual extern double DeadTimeFraction {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030003)]
      get;
    }
    [DispId(0x60030004)]
    public virtual extern int InputCountRate {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030004)]
      get;
    }
    [DispId(0x60030005)]
    public virtual extern int OutputCountRate {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030005)]
      get;
    }
    /// <summary>
    /// This single double is separate from the ShapingTimes array, and nothing here says which
    /// element, if any, it equals.
    /// </summary>
    [DispId(0x60030006)]
    public virtual extern double ShapingTime {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60030006)]
      get;
    }
    /// <summary>
    /// Returns an EdxTask interface, a different task type from the ScanTask that
    /// ScanClass.CreateTask returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60030007)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern EdxTask CreateTask();
    /// <summary>
    /// As with the other factories, the returned context's COM reference lives until its wrapper is
    /// collected or released.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040000)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ISuperXDetectorContext CreateContext();
    /// <summary>
    /// This is a separate COM query from IsAvailable and IsEnabled; ConnectedChanged is the event
    /// paired with it by name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(0x60040001)]
    public virtual extern bool IsConnected();
    /// <summary>
    /// These four events arrive through _ISuperXDetectorEvents; unlike the stem detectors, this
    /// class has no gain, offset or range events.
    /// </summary>
    public virtual extern event _ISuperXDetectorEvents_IsAvailableChangedEventHandler IsAvailableChanged;
    public virtual extern event _ISuperXDetectorEvents_IsEnabledChangedEventHandler IsEnabledChanged;
    public virtual extern event _ISuperXDetectorEvents_InsertionStateChangedEventHandler InsertionStateChanged;
    public virtual extern event _ISuperXDetectorEvents_ConnectedChangedEventHandler ConnectedChanged;
    }
}
