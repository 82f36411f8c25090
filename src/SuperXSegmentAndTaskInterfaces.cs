/*
 * Declares the COM interop contracts through which managed code reaches a native component. They
 * cover segments and segment contexts with their collections, segment calibration, shutter,
 * temperature and intensity-limiter controls, tasks with their event sink interfaces, an image
 * file format enum, and a creatable connection class. Every member is an extern runtime stub, so
 * the CLR forwards each call to the native object. Collections hand out items by index, by Count
 * or by enumeration, and a context reaches its segment through Segment. The G2 interfaces repeat
 * their base interface's members in the same order, so their slots line up with the native layout.
 */
namespace LORDEREL
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Managed interface inheritance does not lay the base members into this interface's COM
    /// vtable, so the ISuperXSegment members are declared again here. They must keep the same order
    /// and DispIds before the one member this interface adds.
    /// </summary>
    [Guid("D704550A-77C7-4293-A7D5-075C7E34B61E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXG2Segment : ISuperXSegment
    {
        /// <summary>
        /// Repeats ISuperXSegment.Name with the same DispId. Reordering or dropping any of these
        /// repeated members shifts every later vtable slot, including Calibration.
        /// </summary>
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60030000)]
        bool IsAvailable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] get; }
        [DispId(0x60030001)]
        int SegmentId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)] get; }
        [DispId(0x60030002)]
        double Temperature { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)] get; }
        [DispId(0x60030003)]
        int InputCountRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)] get; }
        [DispId(0x60030004)]
        int OutputCountRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)] get; }
        [DispId(0x60030005)]
        double DeadTimeFraction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)] get; }
        /// <summary>
        /// Calibration is the only member the G2 segment adds. It is declared after all repeated
        /// base members, so its vtable slot follows theirs. The interface pointer it returns is
        /// wrapped as ISuperXSegmentCalibration.
        /// </summary>
        [DispId(0x60040000)]
        ISuperXSegmentCalibration Calibration { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Follows the same pattern as ISuperXG2Segment: the ISuperXSegmentContext members come first,
    /// in order, and Output is appended after them.
    /// </summary>
    [Guid("CAD7A702-D291-48BD-8FA0-82C78AF02263"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXG2SegmentContext : ISuperXSegmentContext
    {
        [DispId(0x60020000)]
        ISegment Segment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030000)]
        bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void Enable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Disable();
        /// <summary>
        /// Output is typed with an interface from another assembly's namespace. The marshaller
        /// wraps the returned pointer as that interface without further conversion.
        /// </summary>
        [DispId(0x60040000)]
        Fei.Imaging.gen.Pipeline.IPipelineSource Output { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Collection of G2 contexts, readable through foreach, the indexer or Count.
    /// </summary>
    [Guid("ADC7E253-9165-4E2A-8327-C40DB65CAB61"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXG2SegmentContextCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member. The native side returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator so foreach works. The new
        /// keyword hides IEnumerable.GetEnumerator so that this marshalled version is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 marks the indexer as the default member for late-bound callers. The accepted
        /// index range is decided by the native object.
        /// </summary>
        [DispId(0)]
        ISuperXG2SegmentContext this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
    }

    /// <summary>
    /// Offers only Enable and Disable, with no member to read back the current state.
    /// </summary>
    [Guid("10DD209E-36F0-4213-B339-412D39A6FF17"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXGunLensIntensityLimiter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Enable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Disable();
    }

    /// <summary>
    /// The G2 segment interface repeats these same seven members with identical DispIds, so a
    /// change here has to be mirrored there.
    /// </summary>
    [Guid("8DF03ED4-2451-47FE-89E7-F50C0AC244E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXSegment : ISegment
    {
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60030000)]
        bool IsAvailable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] get; }
        [DispId(0x60030001)]
        int SegmentId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)] get; }
        [DispId(0x60030002)]
        double Temperature { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)] get; }
        [DispId(0x60030003)]
        int InputCountRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)] get; }
        [DispId(0x60030004)]
        int OutputCountRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)] get; }
        [DispId(0x60030005)]
        double DeadTimeFraction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)] get; }
    }

    /// <summary>
    /// Offset and Gain can both be read and written. The [param: In] attribute marks each setter's
    /// value as passed in only.
    /// </summary>
    [Guid("7F1B1BF7-AE24-4734-9F22-3AB60A841579"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXSegmentCalibration
    {
        [DispId(1)]
        double Offset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }
        [DispId(2)]
        double Gain { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        /// <summary>
        /// Its DispId is numbered apart from the two properties. Its effect on Offset and Gain is
        /// not defined by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void Reset();
    }

    /// <summary>
    /// Unlike the other dual interfaces here, this one lacks FNonExtensible. The native object may
    /// therefore expose further dispatch members at run time beyond those declared.
    /// </summary>
    [Guid("1B6CAA8C-4E22-43BE-8181-B237EC1BC47A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXSegmentCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        ISuperXSegment this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
    }

    [Guid("6A6A7CEA-76D1-44EA-B9A6-B4E85642D13C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXSegmentContext : ISegmentContext
    {
        /// <summary>
        /// Returns the base ISegment rather than ISuperXSegment. Callers must cast, which queries
        /// the native object, to reach members such as Temperature or SegmentId.
        /// </summary>
        [DispId(0x60020000)]
        ISegment Segment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030000)]
        bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] get; }
        /// <summary>
        /// Enable and Disable change the state that IsEnabled reports. Nothing here shows whether a
        /// repeated call is ignored or reported as an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        void Enable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Disable();
    }

    /// <summary>
    /// Same shape as the other collections: a custom-marshalled enumerator, a default indexer and a
    /// Count.
    /// </summary>
    [Guid("2E7E5691-6FE8-49B1-892C-44A4664A1E45"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXSegmentContextCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        ISuperXSegmentContext this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
    }

    [Guid("DD2CE3CB-926C-480B-8FE4-7D1994007EE5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXShutter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Close();
    }

    [Guid("26FC6F7B-2052-4BBB-8079-13DE0E9D0002"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISuperXTemperatureControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void GotoOperationalTemperature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void StartDefrosting();
    }

    /// <summary>
    /// Declared as IUnknown-based, so calls go straight through vtable slots and the DispId
    /// attribute is not used to dispatch them. FOleAutomation limits the member types to
    /// automation-compatible ones.
    /// </summary>
    [Guid("BE6C2C32-5753-48CE-80C6-4B3EBD4A5B81"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface ISuperXTemperatureControlService
    {
        /// <summary>
        /// Read-only. It returns a single value rather than one per segment.
        /// </summary>
        [DispId(0x60010000)]
        double HighestSegmentTemperature { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Base of ITask. The type library's GUID is not given in this assembly; this one is newly
    /// made.
    /// </summary>
    [Guid("FB55891A-4833-45D1-91F3-3501054E122E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ITaskBase
    {
    }

    /// <summary>
    /// Because ITaskBase declares no members, ITask's slots follow directly after IDispatch's. Any
    /// member added to ITaskBase would also have to be repeated here, first and in order.
    /// </summary>
    [Guid("B62C5EB9-0309-4907-81CE-F6CB9AE298AD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ITask : ITaskBase
    {
        /// <summary>
        /// Returns a plain bool, converted from the native automation boolean by the default
        /// marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        bool IsStartable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Abort();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Wait();
    }

    [Guid("A5F772BE-9B14-477D-911C-3836589064CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ITaskCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Items are typed as Task, not ITask, and marshalled from an interface pointer.
        /// </summary>
        [DispId(0)]
        Task this[int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
    }

    /// <summary>
    /// An IUnknown-based, hidden sink interface. Its members are called by vtable slot in
    /// declaration order, so OnStopped must stay ahead of OnFailed.
    /// </summary>
    [Guid("62CE3BD7-CAC7-47DD-93BA-1806D0559780"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible), DefaultMember("OnStopped"), ComImport]
    public interface ITaskEvents2Vtbl
    {
        /// <summary>
        /// With PreserveSig and a void return, the native signature carries no HRESULT. An
        /// exception in a managed implementation is therefore not turned into a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnStopped();
        /// <summary>
        /// Passes the failure code as a raw int instead of throwing it. The description arrives as
        /// a BSTR and is converted to a managed string.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    }

    [Guid("A480C8CE-6438-4A54-892C-2A8C67349B4B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible), DefaultMember("OnStateChanged"), ComImport]
    public interface ITaskEventsVtbl
    {
        /// <summary>
        /// The argument is marshalled as the TaskState enum's underlying integer, so its values
        /// must match the type library's LORDEREL.TaskState.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        /// <summary>
        /// Takes no arguments, so any error details must be fetched some other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnError();
    }

    /// <summary>
    /// IUnknown-based, so both getters are reached by vtable slot, and their DispIds are not used
    /// for calls.
    /// </summary>
    [Guid("7AE606EB-DC6C-4777-ADAF-2ED3F4D0B6C2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface ITaskInternal
    {
        /// <summary>
        /// Returned as a BSTR and converted to a managed string.
        /// </summary>
        [DispId(0x60010000)]
        string Owner { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        int OwnerPid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Declaration order does not match the numeric values. Only the numbers cross the COM
    /// boundary: passing ImageFileFormat_MRC_STACKED sends 3, and a native 2 reads back as
    /// ImageFileFormat_DM4.
    /// </summary>
    public enum ImageFileFormat
    {
        ImageFileFormat_DM4 = 2,
        ImageFileFormat_MRC = 0,
        ImageFileFormat_MRC_STACKED = 3,
        ImageFileFormat_TIFF = 1
    }


    /// <summary>
    /// Because the class is ComImport, calling new on it creates the native object from this GUID;
    /// FCanCreate marks it as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so its members are reached only through the interfaces it lists.
    /// </summary>
    [Guid("BCECEFA8-A442-44FE-B14A-2DB042514909"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LorderelConnectionClass : ILorderelConnection, LorderelConnection
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Connect();
        /// <summary>
        /// Declared extern and virtual, like Connect. The call is forwarded through the connection
        /// interface the class implements, under DispId 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Disconnect();
    }
}
