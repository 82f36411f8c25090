/*
 * Declares managed views of COM interfaces for scan tasks, their event sinks, scanning and STEM
 * detector contexts, detector segments and several read-only or editable collections. Because
 * every interface is marked ComImport with a Guid, a cast of a COM object to one of them triggers
 * QueryInterface, and calls go to the native object. The types link through their signatures:
 * IStemDetector.CreateContext yields an IStemDetectorContext, which is an IScanningDetectorContext
 * and so can be passed to IScanTask.IsSelectable and IsSelected or added to
 * IScanningDetectorContextCollection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace LORDEREL
{
    /// <summary>
    /// Dual interface, so callers can bind early through the vtable or late through IDispatch with
    /// the DispIds below. For early binding, vtable slots follow declaration order, so members must
    /// not be reordered or inserted in between.
    /// </summary>
    [ComImport]
    [Guid("6181BD77-8B0C-47C3-B87D-1335DB35717E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScanTask : ITask
    {
        [DispId(0x60030001)]
        bool IsStartable();
        [DispId(0x60030002)]
        void Start();
        [DispId(0x60030003)]
        void Stop();
        [DispId(0x60030004)]
        void Abort();
        [DispId(0x60030005)]
        void Wait();
        [DispId(0x60040001)]
        void Synchronize();
        [DispId(0x60040002)]
        void Continue();
        /// <summary>
        /// The pattern object is passed in as a COM interface pointer, and GetScanPattern hands one
        /// back the same way.
        /// </summary>
        [DispId(0x60040004)]
        void SetScanPattern([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.IPattern pIPattern);
        [DispId(0x60040005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Imaging.gen.Scanning.IPattern GetScanPattern();
        [DispId(0x60040007)]
        bool IsSelectable([MarshalAs(UnmanagedType.Interface), In] IScanningDetectorContext pIContext);
        [DispId(0x60040008)]
        bool IsSelected([MarshalAs(UnmanagedType.Interface), In] IScanningDetectorContext pIContext);
        /// <summary>
        /// Current and end positions each have a get/set pair taking the same scan position
        /// interface.
        /// </summary>
        [DispId(0x60040009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Imaging.gen.Scanning.ScanPosition GetCurrentPosition();
        [DispId(0x6004000a)]
        void SetCurrentPosition([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.ScanPosition pIScanPosition);
        [DispId(0x6004000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Imaging.gen.Scanning.ScanPosition GetEndPosition();
        [DispId(0x6004000c)]
        void SetEndPosition([MarshalAs(UnmanagedType.Interface), In] Fei.Imaging.gen.Scanning.ScanPosition pIScanPosition);
        /// <summary>
        /// The transformation is exchanged as a COM interface object in both directions, like the
        /// positions above.
        /// </summary>
        [DispId(0x6004000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.TransformationMatrix2D GetScanTransformation();
        [DispId(0x6004000e)]
        void SetScanTransformation([MarshalAs(UnmanagedType.Interface), In] Fei.Common.gen.TransformationMatrix2D pITransformation);
    }


    /// <summary>
    /// Callback sink declared as IUnknown-based, so the native side calls these methods through the
    /// vtable only, with no IDispatch. PreserveSig keeps each managed signature exactly as the
    /// native one, so no HRESULT is mapped to an exception. DefaultMember names OnStopped as the
    /// default member for late-bound access.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [DefaultMember("OnStopped")]
    [Guid("A441BB97-A76F-4D7A-81B4-91FCBAE13892")]
    public interface IScanTaskEvents2Vtbl : ITaskEvents2Vtbl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnStopped();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnWaiting();
    }


    /// <summary>
    /// IUnknown-based sink for state notifications, with OnStateChanged as its default member. The
    /// ComAliasName attributes tie the enum parameters back to their type-library names.
    /// </summary>
    [ComImport]
    [Guid("E88587B8-7D77-4F2D-A54D-1E796DD8E0FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [DefaultMember("OnStateChanged")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
    public interface IScanTaskEventsVtbl : ITaskEventsVtbl
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStateChanged([ComAliasName("LORDEREL.ScanState")] ScanState ScanState);
    }

    /// <summary>
    /// Base context for scanning detectors, exposing the owning detector and the pipeline source
    /// that carries its output.
    /// </summary>
    [ComImport]
    [Guid("FE05CBA8-2DCC-49BF-8AE4-A5A274868264")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScanningDetectorContext : IDetectorContext
    {
        [DispId(0x60020000)]
        Detector2 Detector { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        Fei.Imaging.gen.Pipeline.IPipelineSource Output { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }


    /// <summary>
    /// Editable set of detector contexts: Add, Remove and Clear change it, and it can be indexed or
    /// enumerated.
    /// </summary>
    [Guid("2E13586C-E0A0-468A-9EF4-3620D24FE487")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScanningDetectorContextCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum member. The custom marshaler wraps the native IEnumVARIANT
        /// as an IEnumerator, and the new modifier makes foreach use it instead of the inherited
        /// IEnumerable method.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes the indexer the default value member for late-bound callers.
        /// </summary>
        [DispId(0)]
        IScanningDetectorContext this[int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        int Count { get; }
        [DispId(2)]
        void Clear();
        [DispId(3)]
        void Add([MarshalAs(UnmanagedType.Interface), In] IScanningDetectorContext pIContext);

        [DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Interface), In] IScanningDetectorContext pIContext);
    }


    /// <summary>
    /// Base of the segment interfaces, returned by ISegmentContext.Segment. The type library's
    /// GUID is not given in this assembly; this one is newly made.
    /// </summary>
    [Guid("BDACB2CC-DAFC-4BDE-9E30-933BA70009C0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISegment
    {
    }


    /// <summary>
    /// Gives access to a segment only as the empty ISegment base. To reach gain and offset, cast
    /// the result to IStemDetectorSegment, which makes COM run QueryInterface on the object.
    /// </summary>
    [Guid("7CF65A20-A444-4037-B36E-C06423D13414")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISegmentContext
    {
        [DispId(0x60020000)]
        ISegment Segment { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }


    /// <summary>
    /// Read-only collection: it offers only enumeration, indexing and Count, with no members to add
    /// or remove items.
    /// </summary>
    [ComImport]
    [Guid("49E26A39-E137-4FBE-AC4B-FDBCB11FB5E8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISize2DIntCollection : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        Fei.Common.gen.Size2DInt this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { get; }
    }


    /// <summary>
    /// STEM detector control: insertion and retraction, enable state, and gain and offset with
    /// their allowed ranges. Ranges come back as COM range objects rather than plain numbers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("F4892D39-20A9-4E71-B6BB-DBD42C329D1F")]
    public interface IStemDetector : IDetector2
    {
        [DispId(0x60020002)]
        bool IsRetractable();
        [DispId(0x60020003)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();
        [DispId(0x60020004)]
        void Insert();
        [DispId(0x60020005)]
        void BeginInsert();
        [DispId(0x60020006)]
        void WaitForInsert();
        [DispId(0x60020007)]
        void Retract();
        [DispId(0x60020008)]
        void BeginRetract();
        [DispId(0x60020009)]
        void WaitForRetract();
        [DispId(0x6002000a)]
        void WaitForSettling();
        [DispId(0x6002000b)]
        bool IsAvailable();
        [DispId(0x6002000c)]
        bool IsEnabled();
        [DispId(0x6002000d)]
        void Enable();
        [DispId(0x6002000e)]
        void Disable();
        /// <summary>
        /// The returned context derives from IScanningDetectorContext, so it can go straight to the
        /// scan task's selection checks or into a context collection.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStemDetectorContext CreateContext();
        [DispId(0x60030001)]
        double GetGain();
        [DispId(0x60030002)]
        void SetGain([In] double newVal);
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetGainRange();
        [DispId(0x60030004)]
        double GetOffset();
        [DispId(0x60030005)]
        void SetOffset([In] double newVal);
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetOffsetRange();
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetCollectionAngleRange();
    }


    /// <summary>
    /// Unlike the other collections, Count is declared before the indexer here. Since early-bound
    /// slots follow declaration order, this order has to stay as written.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("EFC70873-D506-457E-8E86-03A3CC502A6C")]
    public interface IStemDetectorCollection : IEnumerable
    {
        [DispId(1)]
        int Count { get; }
        /// <summary>
        /// The indexer is typed as the StemDetector coclass, but the element is marshaled as an
        /// interface pointer.
        /// </summary>
        [DispId(0)]
        StemDetector this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }


    /// <summary>
    /// Detector and Output repeat the base interface's members with the same DispIds. Vtable slots
    /// come only from the members declared here, so both must stay ahead of the bit-depth
    /// accessors.
    /// </summary>
    [Guid("3D17C974-38F0-4735-BE67-1D9A893F5448")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IStemDetectorContext : IScanningDetectorContext
    {
        [DispId(0x60020000)]
        Detector2 Detector { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        Fei.Imaging.gen.Pipeline.IPipelineSource Output { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The bit depth travels as the enum aliased in the type library as
        /// LORDEREL.StemDetectorBitDepth, in both the getter and the setter.
        /// </summary>
        [DispId(0x60040000)]
        [return: ComAliasName("LORDEREL.StemDetectorBitDepth")]
        StemDetectorBitDepth GetBitDepth();
        [DispId(0x60040001)]
        void SetBitDepth([In, ComAliasName("LORDEREL.StemDetectorBitDepth")] StemDetectorBitDepth newVal);
    }


    /// <summary>
    /// Read-only geometry values: two doubles and a range object. The interface has no setters.
    /// </summary>
    [ComImport]
    [Guid("20A6B053-7FCA-42CB-A495-9EF2024A6F7C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IStemDetectorGeometry
    {
        [DispId(0x60020000)]
        double HoleRadius { get; }
        [DispId(0x60020001)]
        Fei.Common.gen.RangeFloat RadiusRange { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020002)]
        double DistanceToCrossOver { get; }
    }


    /// <summary>
    /// Gain and offset for a single segment, as plain doubles. Unlike IStemDetector, it has no
    /// range getters, so this interface shows no bounds for the values.
    /// </summary>
    [ComImport]
    [Guid("5A101466-9618-4D25-AFA9-736235E1EEFF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IStemDetectorSegment : ISegment
    {
        [DispId(0x60030000)]
        double GetGain();

        [DispId(0x60030001)]
        void SetGain([In] double newVal);

        [DispId(0x60030002)]
        double GetOffset();

        [DispId(0x60030003)]
        void SetOffset([In] double newVal);
    }


    /// <summary>
    /// Read-only segment list. Its indexer returns the StemDetectorSegment coclass, and DispIds -4
    /// and 0 give late-bound callers enumeration and a default indexer.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EB848C11-1183-43C2-BF37-7BC8C8265FBA")]
    public interface IStemDetectorSegmentCollection : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        StemDetectorSegment this[int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { get; }
    }
}
