/*
 * Declares COM interop interfaces through which managed code reaches a direct-detection camera
 * context, a multi-segment STEM detector and its context, a connection, non-embedded cameras,
 * collections of cameras and raster sizes, a recording context and a scan object. None of these
 * interfaces has a method body. Because of ComImport, the runtime wraps each COM pointer in a
 * runtime-callable wrapper and routes each call to the COM object. The call goes through a vtable
 * slot taken from declaration order, or through IDispatch by DispId. Objects pass between
 * interfaces as interface pointers: a detector's CreateMultiSegmentContext returns the context
 * that exposes SegmentContexts and Output, and IScan.CreateTask yields a ScanTask.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LORDEREL
{
    /// <summary>
    /// ComImport interfaces default to dual. Early-bound callers therefore use vtable slots that
    /// follow the seven of IUnknown and IDispatch, in the order the members appear below.
    /// Reordering, inserting or removing a member shifts every later slot, and calls then land on
    /// the wrong method. Inheriting ICameraContext in C# adds no slots to this interface's vtable
    /// layout.
    /// </summary>
    [Guid("DE8A75D1-9158-4D01-A5E2-86AE32086D46")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IGatanDirectDetectionCameraContext : ICameraContext
    {
        /// <summary>
        /// Read-only because only a getter is declared, so assigning Detector does not compile; the
        /// returned COM pointer is wrapped as Detector2.
        /// </summary>
        [DispId(0x60020000)]
        Detector2 Detector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020000)]
            get;
        }

        [DispId(0x60020001)]
        Fei.Imaging.gen.Pipeline.IPipelineSource Output
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The getter and setter share one DispId, which IDispatch callers use with the
        /// property-get and property-put flags. ComAliasName records the type-library alias of the
        /// enum, whose value crosses as its underlying integer.
        /// </summary>
        [DispId(0x60030000)]
        [ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [DispId(0x60030000)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030000)]
            [param: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [param: In]
            set;
        }

        /// <summary>
        /// ReadoutArea and PixelBinning cross as interface pointers rather than structures. The
        /// getter yields a wrapper around the returned pointer, and the setter hands such a pointer
        /// back to the COM object.
        /// </summary>
        [DispId(0x60030002)]
        Fei.Common.gen.RectangleInt ReadoutArea
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030002)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030002)]
            set;
        }

        [DispId(0x60030004)]
        Fei.Common.gen.Size2DInt PixelBinning
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60030004)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x60030004)]
            set;
        }

        /// <summary>
        /// Whatever is assigned here must implement ICameraExposureTypeSettings as a COM interface,
        /// because it is marshaled as an interface pointer.
        /// </summary>
        [DispId(0x60030006)]
        ICameraExposureTypeSettings ExposureSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60030006)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60030006)]
            set;
        }

        [DispId(0x60030008)]
        [ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [DispId(0x60030008)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [DispId(0x60030008)]
            set;
        }

        /// <summary>
        /// A bool result without MarshalAs is marshaled by COM interop as VARIANT_BOOL, so the COM
        /// side returns a 16-bit value in which zero means false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        bool Revise();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000b)]
        ICameraContext Clone();

        /// <summary>
        /// The result is marshaled as a 32-bit signed integer (I4). GetSaturationPoint and
        /// GetSupportedExposureTimeRange are methods, not properties, so late-bound callers invoke
        /// them with the method flag under their own DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x6003000c)]
        int GetSaturationPoint();

        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetSupportedExposureTimeRange();

        /// <summary>
        /// ElectronCounting, AlignIntegratedImage and Fractionation each pair a getter and a setter
        /// under one shared DispId. As with every member here, their position in this declaration
        /// fixes their vtable slot.
        /// </summary>
        [DispId(0x60040000)]
        bool ElectronCounting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60040000)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60040000)]
            set;
        }

        [DispId(0x60040002)]
        bool AlignIntegratedImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60040002)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60040002)]
            set;
        }

        [DispId(0x60040004)]
        IFractionationType Fractionation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040004)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040004)]
            set;
        }

        /// <summary>
        /// Both directions use a 32-bit integer. The getter states I4 explicitly, and the setter
        /// relies on the default marshaling of int, which is the same width.
        /// </summary>
        [DispId(0x60040006)]
        int StoredSuperResolutionFactor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [DispId(0x60040006)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x60040006)]
            set;
        }

        /// <summary>
        /// The property's type is an interface with no declared members. Managed code can only hold
        /// the returned wrapper, pass it back through the setter, or cast it to another COM
        /// interface.
        /// </summary>
        [DispId(0x60040008)]
        GatanDoseFractionsStorageParameters FractionStorageParameters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040008)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            [DispId(0x60040008)]
            set;
        }

        /// <summary>
        /// Returns a 32-bit integer from the COM object. New members appended below this one leave
        /// all earlier slots in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6004000a)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetNumberOfFrames();
    }

    /// <summary>
    /// Dose fractionation of a Falcon or direct-detection camera context, passed as an interface
    /// pointer. The type library's GUID is not given in this assembly; this one is newly made.
    /// </summary>
    [Guid("99BA88B5-2255-46D4-A7DD-B9B3EDA9A2E4")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFractionationType
    {
    }

    /// <summary>
    /// Storage parameters of the dose fractions, passed as an interface pointer. The type
    /// library's GUID is not given in this assembly; this one is newly made.
    /// </summary>
    [Guid("6B35FC65-00E2-4886-ACB9-10D963954523")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface GatanDoseFractionsStorageParameters
    {
    }

    /// <summary>
    /// Marked non-extensible, which tells late-bound clients that the dispatch interface has no
    /// members beyond those listed. PreserveSig is not applied, so a failing HRESULT from Connect
    /// or Disconnect surfaces as an exception rather than a return value.
    /// </summary>
    [Guid("C967F9BD-EBFC-4658-911E-E971136A07F1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILorderelConnection
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }

    /// <summary>
    /// The vtable follows only the order written in this interface, not that of IStemDetector.
    /// PreserveSig is not applied to any member, so a failing HRESULT from a call such as Insert or
    /// Retract is thrown as an exception.
    /// </summary>
    [ComImport]
    [Guid("4178173B-9A2A-41D5-AC51-152B41AF120F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMultiSegmentStemDetector : IStemDetector
    {
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRetractable();

        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();

        /// <summary>
        /// Insert, BeginInsert and WaitForInsert occupy separate slots with separate DispIds. None
        /// returns a value, so whether a call blocks is decided inside the COM object, not by this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        void Insert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void BeginInsert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void WaitForInsert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void Retract();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        void BeginRetract();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForRetract();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        void WaitForSettling();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        bool IsAvailable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        bool IsEnabled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        void Enable();

        [DispId(0x6002000e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        IStemDetectorContext CreateContext();

        /// <summary>
        /// Gain and offset pass as 8-byte doubles (R8) in both directions. The matching range
        /// methods return RangeFloat interface pointers, and nothing here checks a new value
        /// against them before SetGain or SetOffset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R8)]
        [DispId(0x60030001)]
        double GetGain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void SetGain([In][MarshalAs(UnmanagedType.R8)] double newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetGainRange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.R8)]
        double GetOffset();

        [DispId(0x60030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOffset([In][MarshalAs(UnmanagedType.R8)] double newVal);

        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetOffsetRange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.RangeFloat GetCollectionAngleRange();

        /// <summary>
        /// Returns the context typed as IMultiSegmentStemDetectorContext, while CreateContext above
        /// returns IStemDetectorContext. The two methods sit in distinct slots.
        /// </summary>
        [DispId(0x60040000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMultiSegmentStemDetectorContext CreateMultiSegmentContext();
    }

    /// <summary>
    /// The slot layout is fixed by this list alone, so Detector and Output must keep their place
    /// ahead of the bit-depth methods and SegmentContexts.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("54296535-C993-405D-B398-D61B7A9460A0")]
    public interface IMultiSegmentStemDetectorContext : IStemDetectorContext
    {
        [DispId(0x60020000)]
        Detector2 Detector
        {
            [DispId(0x60020000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        Fei.Imaging.gen.Pipeline.IPipelineSource Output
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)]
            get;
        }

        /// <summary>
        /// Bit depth crosses as the underlying integer of StemDetectorBitDepth, as ComAliasName
        /// records. GetBitDepth and SetBitDepth are plain methods rather than a property pair, so
        /// each has its own DispId.
        /// </summary>
        [DispId(0x60040000)]
        [return: ComAliasName("LORDEREL.StemDetectorBitDepth")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StemDetectorBitDepth GetBitDepth();

        [DispId(0x60040001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBitDepth(
            [In][ComAliasName("LORDEREL.StemDetectorBitDepth")] 
            StemDetectorBitDepth newVal);

        /// <summary>
        /// Read-only; each read asks the COM object for the collection and returns it as an
        /// interface pointer.
        /// </summary>
        [DispId(0x60050000)]
        IStemDetectorSegmentContextCollection SegmentContexts
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60050000)]
            get;
        }
    }

    /// <summary>
    /// Activate and Deactivate take no arguments and return nothing, so failure can only arrive as
    /// an exception converted from the HRESULT.
    /// </summary>
    [ComImport]
    [Guid("B58FB7FC-F2E1-4224-8663-4F74CBD0F590")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface INonEmbeddedCamera
    {
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        void Deactivate();
    }

    /// <summary>
    /// Follows the standard COM automation collection pattern. DispId -4 is DISPID_NEWENUM and
    /// DispId 0 is DISPID_VALUE, the default member, so scripting clients can both enumerate and
    /// index it directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0E4B6C1D-0FA7-429E-BC36-2FC75D413B65")]
    [ComImport]
    public interface INonEmbeddedCameraCollection : IEnumerable
    {
        /// <summary>
        /// The custom marshaler wraps the IEnumVARIANT returned by COM in a managed IEnumerator.
        /// The new modifier hides IEnumerable.GetEnumerator so that foreach over this interface
        /// goes through the COM enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The index passes as a 32-bit integer, and the COM object decides the valid range and
        /// whether counting starts at zero or one. Items come back typed as NonEmbeddedCamera.
        /// </summary>
        [DispId(0)]
        NonEmbeddedCamera this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        /// <summary>
        /// Read-only, and fetched from the COM object on each access because nothing here caches
        /// it.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
    }

    /// <summary>
    /// Uses the same enumerate, index and count layout as the camera collection, here over
    /// Size2DInt interface pointers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5EE7B165-27C9-47E9-B870-798B8B67EE54")]
    public interface IRasterSizeCollection : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike the camera collection's indexer, this index has no [In] attribute. A by-value int
        /// is input-only either way, so marshaling is the same.
        /// </summary>
        [DispId(0)]
        Fei.Common.gen.Size2DInt this[int index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
    }

    /// <summary>
    /// Base of ICameraRecordingTask. The type library's GUID is not given in this assembly; this
    /// one is newly made.
    /// </summary>
    [ComImport]
    [Guid("E501643A-CE21-4406-9DBF-DFF9D3E8F35A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordingTask
    {
    }

    /// <summary>
    /// Exposes only a read-only Detector, returned as an interface pointer wrapped as Detector2.
    /// </summary>
    [ComImport]
    [Guid("0B8C9A58-94A9-47CD-B70F-BFB1B06B0A31")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordingContext
    {
        [DispId(0x60020000)]
        Detector2 Detector
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// DispIds jump from 0x60020000 to 0x60020003, but the vtable follows declaration order.
    /// SetIdleScanPattern therefore takes the second slot despite the gap.
    /// </summary>
    [ComImport]
    [Guid("19C813A8-E258-4A88-9ECD-ABF95EDC8998")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScan
    {
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsAvailable();

        /// <summary>
        /// The pattern passes as an IPattern interface pointer. GetBoundingBox and GetFrameTime
        /// take a pattern in the same form, so an IPattern returned by GetIdleScanPattern can be
        /// passed straight to them.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIdleScanPattern([In][MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.Scanning.IPattern pIPattern);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        Fei.Imaging.gen.Scanning.IPattern GetIdleScanPattern();

        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Fei.Common.gen.RectangleFloat GetBoundingBox(
            [In][MarshalAs(UnmanagedType.Interface)] 
            Fei.Imaging.gen.Scanning.IPattern pIPattern);

        /// <summary>
        /// Returns the scan range as a TransformationMatrix2D interface pointer, not as a managed
        /// matrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Fei.Common.gen.TransformationMatrix2D GetScanRange();

        /// <summary>
        /// The frame time for the given pattern comes back as an 8-byte double (R8).
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R8)]
        double GetFrameTime([In][MarshalAs(UnmanagedType.Interface)] Fei.Imaging.gen.Scanning.IPattern pIPattern);

        /// <summary>
        /// Each call returns a ScanTask wrapper around whatever pointer the COM object hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        ScanTask CreateTask();
    }
}
