/*
 * Declares COM-imported wrapper classes for camera acquisition-and-preview tasks, plain camera
 * tasks, a camera detector and a recording task, together with the enums for their states, modes,
 * shutters, filters, event ids and error codes. Each class is a runtime-callable wrapper whose
 * methods are extern InternalCall members, so every call is handed by the runtime to the
 * underlying COM object, identified by the DispId on the member. The classes hold no managed
 * fields, so any task or detector state lives behind the COM object. Handlers for their extern
 * events are connected through the COM source interfaces named in each ComSourceInterfaces
 * attribute, not stored in managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LORDEREL
{
    /// <summary>
    /// ComImport with this Guid makes new CameraAcquisitionAndPreviewTaskClass() create the COM
    /// object registered under that class id. ClassInterfaceType.None means no class interface is
    /// generated, so callers work through the implemented interfaces. The ComSourceInterfaces
    /// string lists two event source interfaces separated by \0 and ended by a double \0, which is
    /// why the class raises events from both the base and the 2 interface.
    /// </summary>
    [Guid("5B8D37DD-0F45-460B-ACEE-880EBB17D88D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraAcquisitionAndPreviewTaskEvents\0LORDEREL._ICameraAcquisitionAndPreviewTaskEvents2\0\0")]
    [ComImport]
    public class CameraAcquisitionAndPreviewTaskClass : ICameraAcquisitionAndPreviewTask, CameraAcquisitionAndPreviewTask, _ICameraAcquisitionAndPreviewTaskEvents_Event, _ICameraAcquisitionAndPreviewTaskEvents2_Event
    {
      /// <summary>
      /// IsStartable, Start, Stop, Abort and Wait use the same DispIds as the matching members of
      /// CameraTaskClass, and GetContext and SetContext share theirs as well.
      /// </summary>
      [DispId(1610809345)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsStartable();

      [DispId(1610809346)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Start();

      [DispId(1610809347)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Stop();

      [DispId(1610809348)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Abort();

      [DispId(1610809349)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Wait();

      /// <summary>
      /// The returned COM interface pointer is marshalled into an ICameraContext wrapper, and a
      /// null pointer comes back as null.
      /// </summary>
      [DispId(1610874882)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraContext GetContext();

      /// <summary>
      /// The [In] interface parameter is passed to the COM object as an interface pointer, and
      /// nothing is marshalled back into pIContext.
      /// </summary>
      [DispId(1610874883)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void SetContext([MarshalAs(UnmanagedType.Interface), In] ICameraContext pIContext);

      [DispId(1610940417)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void WaitForPreview();

      [DispId(1610940418)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraPreviewContext GetPreviewContext();

      [DispId(1610940419)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void SetPreviewContext([MarshalAs(UnmanagedType.Interface), In] ICameraPreviewContext pContext);

      /// <summary>
      /// frameNo is not checked on the managed side and goes straight to the COM method as a 32-bit
      /// value.
      /// </summary>
      [DispId(1610940420)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void ViewSingle([In] int frameNo);

      /// <summary>
      /// Both frame numbers are passed unchanged and in this order, and the managed side does not
      /// swap them if startFrameNo is larger than endFrameNo.
      /// </summary>
      [DispId(1610940421)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void ViewRange([In] int startFrameNo, [In] int endFrameNo);

      /// <summary>
      /// These extern events have no backing field. The handler types show the source interface:
      /// the first three come from _ICameraAcquisitionAndPreviewTaskEvents and the last two from
      /// _ICameraAcquisitionAndPreviewTaskEvents2.
      /// </summary>
      public virtual extern event _ICameraAcquisitionAndPreviewTaskEvents_OnStateChangedEventHandler OnStateChanged;
      public virtual extern event _ICameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChangedEventHandler OnCameraAcquisitionAndPreviewStateChanged;
      public virtual extern event _ICameraAcquisitionAndPreviewTaskEvents_OnErrorEventHandler OnError;
      public virtual extern event _ICameraAcquisitionAndPreviewTaskEvents2_OnStoppedEventHandler OnStopped;
      public virtual extern event _ICameraAcquisitionAndPreviewTaskEvents2_OnFailedEventHandler OnFailed;
}

    /// <summary>
    /// Its only member is the End marker with value 0, so this enum defines no event ids of its
    /// own.
    /// </summary>
    public enum CameraAcquisitionAndPreviewTaskEvents2Ids
    {
        dispid_CameraAcquisitionAndPreviewTaskEvents2_End = 0
    }

    /// <summary>
    /// Values are set explicitly: OnCameraAcquisitionAndPreviewStateChanged is 2 and End is 3, one
    /// past it, while 0 and 1 have no member here.
    /// </summary>
    public enum CameraAcquisitionAndPreviewTaskEventsIds
    {
        dispid_CameraAcquisitionAndPreviewTaskEvents_OnCameraAcquisitionAndPreviewStateChanged = 2,
        dispid_CameraAcquisitionAndPreviewTaskEvents_End = 3
    }

    /// <summary>
    /// Values are pinned from Idle = 0 through AcquisitionStopping = 4, so casting the integer 3
    /// gives Transferring. An integer outside 0 to 4 still casts without error but matches no named
    /// member.
    /// </summary>
    public enum CameraAcquisitionAndPreviewTaskState
    {
        CameraAcquisitionAndPreviewTaskState_Idle = 0,
        CameraAcquisitionAndPreviewTaskState_Acquiring = 1,
        CameraAcquisitionAndPreviewTaskState_Preview = 2,
        CameraAcquisitionAndPreviewTaskState_Transferring = 3,
        CameraAcquisitionAndPreviewTaskState_AcquisitionStopping = 4
    }

    /// <summary>
    /// Implicit values: Single is 0 and Continuous is 1.
    /// </summary>
    public enum CameraAcquisitionMode
    {
        CameraAcquisitionMode_Single,
        CameraAcquisitionMode_Continuous
    }

    /// <summary>
    /// Implicit values run from None = 0 through Dark = 1 to DarkAndGain = 2.
    /// </summary>
    public enum CameraCorrectionMode
    {
        CameraCorrectionMode_None,
        CameraCorrectionMode_Dark,
        CameraCorrectionMode_DarkAndGain
    }

    /// <summary>
    /// Has the same wrapper shape as CameraAcquisitionAndPreviewTaskClass minus the preview
    /// members. Its two source interfaces supply OnStateChanged and OnError (events) and OnStopped
    /// and OnFailed (events2).
    /// </summary>
    [Guid("F8BD6F74-5998-488D-ACB2-F07EC1B05344")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraTaskEvents\0LORDEREL._ICameraTaskEvents2\0\0")]
    [ComImport]
    public class CameraTaskClass : ICameraTask, CameraTask, _ICameraTaskEvents_Event, _ICameraTaskEvents2_Event
    {
      [DispId(1610809345)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsStartable();

      [DispId(1610809346)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Start();

      [DispId(1610809347)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Stop();

      [DispId(1610809348)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Abort();

      [DispId(1610809349)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Wait();

      /// <summary>
      /// Returns the context as an interface wrapper, giving null if the COM side returns a null
      /// pointer.
      /// </summary>
      [DispId(1610874882)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraContext GetContext();

      [DispId(1610874883)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void SetContext([MarshalAs(UnmanagedType.Interface), In] ICameraContext pIContext);

      /// <summary>
      /// The handler types show that OnStateChanged and OnError come from _ICameraTaskEvents and
      /// OnStopped and OnFailed from _ICameraTaskEvents2.
      /// </summary>
      public virtual extern event _ICameraTaskEvents_OnStateChangedEventHandler OnStateChanged;
      public virtual extern event _ICameraTaskEvents_OnErrorEventHandler OnError;
      public virtual extern event _ICameraTaskEvents2_OnStoppedEventHandler OnStopped;
      public virtual extern event _ICameraTaskEvents2_OnFailedEventHandler OnFailed;
    }

    /// <summary>
    /// The only member is End, set explicitly to 2.
    /// </summary>
    public enum CameraTaskEvents2Ids
    {
        dispid_CameraTaskEvents2_End = 2
    }

    /// <summary>
    /// As with CameraTaskEvents2Ids, End is the only member and is 2.
    /// </summary>
    public enum CameraTaskEventsIds
    {
        dispid_CameraTaskEvents_End = 2
    }

    /// <summary>
    /// Implicit values: StateChanged is 0 and End is 1, one past the last id.
    /// </summary>
    public enum CameraTemperatureControlEventIds
    {
        dispid_ICameraTemperatureControlEvents_StateChanged,
        dispid_ICameraTemperatureControlEvents_End
    }

    /// <summary>
    /// Implicit values run from Unknown = 0 to AtOperatingTemperature = 3, so a default-initialised
    /// field reads as Unknown.
    /// </summary>
    public enum CameraTemperatureControlState
    {
        CameraTemperatureControlState_Unknown,
        CameraTemperatureControlState_Off,
        CameraTemperatureControlState_Cooling,
        CameraTemperatureControlState_AtOperatingTemperature
    }

    /// <summary>
    /// A wrapper with a single event source interface, so the ComSourceInterfaces string holds one
    /// name followed by the double \0 terminator.
    /// </summary>
    [Guid("869A4AF7-4BD8-4D5B-8F9D-3566FCAE826F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraDetector2Events\0\0")]
    [ComImport]
    public class CameraDetector2Class : ICameraDetector2, CameraDetector2, _ICameraDetector2Events_Event
    {
      [DispId(1610743810)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsRetractable();

      /// <summary>
      /// ComAliasName only records the type-library name of the returned enum and does not change
      /// how the value is marshalled.
      /// </summary>
      [DispId(1610743811)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("LORDEREL.DetectorInsertionState")]
      public virtual extern DetectorInsertionState GetInsertionState();

      [DispId(1610743812)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Insert();

      [DispId(1610743813)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void BeginInsert();

      [DispId(1610743814)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void WaitForInsert();

      [DispId(1610743815)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Retract();

      [DispId(1610743816)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void BeginRetract();

      [DispId(1610743817)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void WaitForRetract();

      [DispId(1610743818)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void WaitForSettling();

      [DispId(1610743819)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsAvailable();

      [DispId(1610743820)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsEnabled();

      [DispId(1610743821)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Enable();

      [DispId(1610743822)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Disable();

      /// <summary>
      /// Each Create method returns a new COM interface pointer wrapped for managed use, or null if
      /// the COM side returns none.
      /// </summary>
      [DispId(1610809357)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraContext CreateContext();

      [DispId(1610809358)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraExposureSettings CreateExposureSettings();

      /// <summary>
      /// As with GetInsertionState, ComAliasName is metadata only, and the shutter value crosses as
      /// a plain enum integer.
      /// </summary>
      [DispId(1610809362)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: ComAliasName("LORDEREL.CameraShutter")]
      public virtual extern CameraShutter GetShutter();

      /// <summary>
      /// Shutter is passed in as an enum value; values outside CameraShutter still cast and are
      /// sent unchanged.
      /// </summary>
      [DispId(1610809363)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void SetShutter([ComAliasName("LORDEREL.CameraShutter"), In] CameraShutter Shutter);

      /// <summary>
      /// The return type is the CameraTask interface rather than ICameraTask, marshalled as an
      /// interface pointer.
      /// </summary>
      [DispId(1610809364)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern CameraTask CreateTask();

      /// <summary>
      /// All seven events come from the single _ICameraDetector2Events source interface.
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
    /// Explicit values 0 to 2.
    /// </summary>
    public enum CameraDetector2Error
    {
        CameraDetector2Error_Vacuum_OpenVacuumSeal = 0,
        CameraDetector2Error_Vacuum_CloseVacuumSeal = 1,
        CameraDetector2Error_Camera_WaterLeak = 2
    }

    /// <summary>
    /// Explicit ids run from 3 to 6, and 0 to 2 have no member in this enum.
    /// </summary>
    public enum CameraDetector2EventIds
    {
        dispid_ICameraDetector2Events_ShutterStateChanged = 3,
        dispid_ICameraDetector2Events_Error = 4,
        dispid_ICameraDetector2Events_Warning = 5,
        dispid_ICameraDetector2Events_Informational = 6
    }

    /// <summary>
    /// The only member is PlaceHolder with value 0.
    /// </summary>
    public enum CameraDetector2Informational
    {
        CameraDetector2Informational_PlaceHolder = 0
    }

    /// <summary>
    /// Explicit values 0 to 3.
    /// </summary>
    public enum CameraDetector2Warning
    {
        CameraDetector2Warning_Cooling_OperatingTemperatureNotReached = 0,
        CameraDetector2Warning_Cooling_Unstable = 1,
        CameraDetector2Warning_Cooling_WaterFlow = 2,
        CameraDetector2Warning_Frozen_Cooling_System = 3
    }

    /// <summary>
    /// Implicit values: Off 0, Average 1, Integrate 2.
    /// </summary>
    public enum CameraFilterMode
    {
        CameraFilterMode_Off,
        CameraFilterMode_Average,
        CameraFilterMode_Integrate
    }

    /// <summary>
    /// Wraps the recording task with one event source interface, whose only event is
    /// RecordingStateChanged.
    /// </summary>
    [Guid("FB367375-61BC-4859-9F39-C2664A77FD1B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LORDEREL._ICameraRecordingTaskEvents\0\0")]
    [ComImport]
    public class CameraRecordingTaskClass : ICameraRecordingTask, CameraRecordingTask, _ICameraRecordingTaskEvents_Event
    {
      [DispId(1610874880)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Record();

      [DispId(1610874881)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void PreRecord();

      [DispId(1610874882)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void EndRecording();

      /// <summary>
      /// SetContext and GetContext here take and return ICameraRecordingContext, not the
      /// ICameraContext used by the other task classes.
      /// </summary>
      [DispId(1610874884)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void SetContext([MarshalAs(UnmanagedType.Interface), In] ICameraRecordingContext pIContext);

      [DispId(1610874885)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern ICameraRecordingContext GetContext();

      public virtual extern event _ICameraRecordingTaskEvents_RecordingStateChangedEventHandler RecordingStateChanged;
    }

    public enum CameraRecordingTaskEventsIds
    {
        dispid_CameraRecordingTaskEvents_RecordingStateChanged = 0
    }

    /// <summary>
    /// Explicit values: Idle 0, PreRecording 1, Recording 2.
    /// </summary>
    public enum CameraRecordingTaskState
    {
        CameraRecordingTaskState_Idle = 0,
        CameraRecordingTaskState_PreRecording = 1,
        CameraRecordingTaskState_Recording = 2
    }

    /// <summary>
    /// Implicit values: Dark 0 and Gain 1.
    /// </summary>
    public enum CameraReferenceImageMode
    {
        CameraReferenceImageMode_Dark,
        CameraReferenceImageMode_Gain
    }

    /// <summary>
    /// None is 0, PreSpecimen 1 and PostSpecimen 2. PreAndPostSpecimen is pinned to 3, which is
    /// also the bitwise OR of 1 and 2.
    /// </summary>
    public enum CameraShutter
    {
        CameraShutter_None,
        CameraShutter_PreSpecimen,
        CameraShutter_PostSpecimen,
        CameraShutter_PreAndPostSpecimen = 3,
    }
}
