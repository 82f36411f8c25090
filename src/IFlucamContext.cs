/*
 * Declares COM interop interfaces through which managed code reaches camera components: two camera
 * context interfaces based on ICameraContext, a reference-image calibration interface, a
 * retractable direct-detection camera interface and an enumerable collection of RangeInt values.
 * ComImport and the Guid attribute bind each interface to an existing COM interface by its IID, so
 * no managed implementation exists and calls go straight to the COM object. The runtime builds
 * each vtable from the members in declaration order, so reordering, inserting or removing members
 * shifts every later slot and calls the wrong native method.
 */
using System;
using System.Runtime.InteropServices;
using Fei.Common.gen;
using Fei.Imaging.gen;
using Fei.Imaging.gen.Pipeline;

namespace LORDEREL
{
    #region IFlucamContext

    /// <summary>
    /// A writable camera context. It repeats the context members with the same DispIds as the
    /// reference-image context below, but Gain can also be set and it exposes Filter.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("374ACE58-067E-42A8-A0F2-DDFF82361706")]
    public interface IFlucamContext : ICameraContext
    {
        /// <summary>
        /// Members shared with the reference-image context are written out here again, because a
        /// ComImport interface's vtable comes only from its own declarations and not from
        /// ICameraContext.
        /// </summary>
        Detector2 Detector { [DispId(0x60000000)][return: MarshalAs(UnmanagedType.Interface)] get; }
        Fei.Imaging.gen.Pipeline.IPipelineSource Output { [DispId(0x60000001)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010000)]
        [ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode { get; set; }
        [DispId(0x60010002)]
        Fei.Common.gen.RectangleInt ReadoutArea { get; set; }
        [DispId(0x60010004)]
        Fei.Common.gen.Size2DInt PixelBinning { get; set; }
        [DispId(0x60010006)]
        ICameraExposureTypeSettings ExposureSettings { get; set; }
        [DispId(0x60010008)]
        [ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode { get; set; }
        [DispId(0x6001000a)]
        bool Revise();
        [DispId(0x6001000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext Clone();
        [DispId(0x6001000c)]
        int GetSaturationPoint();
        [DispId(0x6001000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedExposureTimeRange();
        /// <summary>
        /// Gain and Filter use small DispIds 1 and 2, a separate range from the 0x6000/0x6001
        /// members above, so late-bound callers reach them by these numbers alone.
        /// </summary>
        double Gain { [DispId(1)] get; [DispId(1)] set; }
        ICameraFilter Filter { [DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    #endregion IFlucamContext

    #region IFlucamReferenceImageContext

    /// <summary>
    /// Mirrors IFlucamContext slot for slot up to Gain, but has no Filter, and Gain is read-only.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("1AD4F702-99E9-4BC5-8D0A-C9770655AAE4")]
    public interface IFlucamReferenceImageContext : ICameraContext
    {
        Detector2 Detector { [DispId(0x60000000)][return: MarshalAs(UnmanagedType.Interface)] get; }
        IPipelineSource Output { [DispId(0x60000001)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010000)]
        [ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode { get; set; }
        [DispId(0x60010002)]
        RectangleInt ReadoutArea { get; set; }
        [DispId(0x60010004)]
        Size2DInt PixelBinning { get; set; }
        [DispId(0x60010006)]
        ICameraExposureTypeSettings ExposureSettings { get; set; }
        [DispId(0x60010008)]
        [ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode { get; set; }
        [DispId(0x6001000a)]
        bool Revise();
        [DispId(0x6001000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext Clone();
        [DispId(0x6001000c)]
        int GetSaturationPoint();
        [DispId(0x6001000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedExposureTimeRange();
        /// <summary>
        /// Declaring only a getter here gives this interface one vtable slot for Gain, whereas
        /// IFlucamContext has two because it also declares a setter.
        /// </summary>
        double Gain { [DispId(1)] get; }
    }
    #endregion IFlucamReferenceImageContext

    #region IFlucamReferenceImageCalibration

    /// <summary>
    /// Declared IUnknown-only, so it can't be reached through IDispatch, and callers depend on the
    /// vtable order of these three methods.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [GuidAttribute("1C10B375-6615-468A-BC81-3AAF156EED51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFlucamReferenceImageCalibration
    {
        /// <summary>
        /// The mode and preset pair selects a reference image, and SetReferenceImage takes the same
        /// pair, so both calls address the same slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IFlucamReferenceImageContext CreateReferenceImageContext([In, ComAliasName("LORDEREL.CameraReferenceImageMode")]CameraReferenceImageMode mode, [In]int preset);
        void SetReferenceImage([In, ComAliasName("LORDEREL.CameraReferenceImageMode")]CameraReferenceImageMode mode, [In]int preset, [In, MarshalAs(UnmanagedType.Interface)]IRawImage img);
        int GetPresetsCount();
    }
    #endregion IFlucamReferenceImageCalibration

    #region IGatanDirectDetectionCamera

    /// <summary>
    /// FNonExtensible marks the dispatch interface as fixed, so late-bound callers can't add
    /// members at run time.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("8CF7A871-86B8-431E-BBC9-8F3E1CB0144F")]
    public interface IGatanDirectDetectionCamera : ICameraDetector2
    {
        [DispId(0x60000002)]
        bool IsRetractable();

        [DispId(0x60000003)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();

        /// <summary>
        /// Insertion and retraction are each offered as one call and as a separate Begin and
        /// WaitFor pair.
        /// </summary>
        [DispId(0x60000004)]
        void Insert();
        [DispId(0x60000005)]
        void BeginInsert();
        [DispId(0x60000006)]
        void WaitForInsert();
        [DispId(0x60000007)]
        void Retract();
        [DispId(0x60000008)]
        void BeginRetract();
        [DispId(0x60000009)]
        void WaitForRetract();
        [DispId(0x6000000a)]
        void WaitForSettling();

        [DispId(0x6000000b)]
        bool IsAvailable();
        [DispId(0x6000000c)]
        bool IsEnabled();
        [DispId(0x6000000d)]
        void Enable();
        [DispId(0x6000000e)]
        void Disable();

        /// <summary>
        /// Context, exposure, shutter and task members use the 0x6001 DispId range, and the
        /// Gatan-specific factory below uses 0x6002.
        /// </summary>
        [DispId(0x6001000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext CreateContext();
        [DispId(0x6001000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraExposureSettings CreateExposureSettings();

        [DispId(0x60010012)]
        [return: ComAliasName("LORDEREL.CameraShutter")]
        CameraShutter GetShutter();

        [DispId(0x60010013)]
        void SetShutter([In, ComAliasName("LORDEREL.CameraShutter")]CameraShutter Shutter);

        [DispId(0x60010014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CameraTask CreateTask();

        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGatanDirectDetectionCameraContext CreateGatanDirectDetectionCameraContext();
    }

	#endregion

    #region RangeInt collection

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C89D7554-01EB-4740-A375-2D82CB782BBC")]
    public interface IFrameRangeCollection : System.Collections.IEnumerable
    {
        #region IEnumerable impl

        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator so foreach works. The new keyword hides the inherited
        /// IEnumerable.GetEnumerator with this COM-bound version.
        /// </summary>
        [DispId(-4)]  // DispId_NewEnum
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = ("System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))]
        new System.Collections.IEnumerator GetEnumerator();

        #endregion

        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0)] // DispId_Default
        RangeInt this[[In]int index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }


        [DispId(1)]
        int Count { get; }

        [DispId(0x60000003)]
        void Clear();

        /// <summary>
        /// The item is passed as a COM interface pointer.
        /// </summary>
        [DispId(0x60000004)]
        void Add([In, MarshalAs(UnmanagedType.Interface)]RangeInt pItem);
    }
#endregion RangeInt collection
}
