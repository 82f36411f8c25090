/*
 * Declares the COM dual interface for a camera acquisition context, built on IDetectorContext.
 * Each member is marked InternalCall, so managed code only forwards the call through the runtime
 * callable wrapper to the COM object behind it. Read-only members sit in the 0x6002 DispId range.
 * Settable settings and operations sit in the 0x6003 range, where each get and put accessor pair
 * shares one DispId. Contexts come from ICameraDetector2.CreateContext or from Clone, and a
 * context's ExposureSettings takes any object implementing ICameraExposureTypeSettings.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Fei.Common.gen;
    using Fei.Imaging.gen.Pipeline;

    /// <summary>
    /// The Guid is the interface identifier the runtime passes to QueryInterface when a COM object
    /// is cast to this type, so it must match the native definition exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("f3fb25cc-60c9-4a02-9641-200448efd0df")]
    public interface ICameraContext : IDetectorContext
    {
        /// <summary>
        /// Read-only, and the detector comes back as an interface pointer that the runtime wraps
        /// for managed use.
        /// </summary>
        [DispId(0x60020000)]
        Detector2 Detector { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020001)]
        IPipelineSource Output { [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// ComAliasName only records the type library alias, while the enum travels across the
        /// boundary as its underlying integer.
        /// </summary>
        [DispId(0x60030000), ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("LORDEREL.CameraAcquisitionMode")] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("LORDEREL.CameraAcquisitionMode")] set; }

        /// <summary>
        /// The getter and setter share DispId 0x60030002, and IDispatch callers tell them apart by
        /// the property-get or property-put invoke flag.
        /// </summary>
        [DispId(0x60030002)]
        RectangleInt ReadoutArea { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030004)]
        Size2DInt PixelBinning { [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Typed as the base settings interface, so any of the exposure, frame-time, combined or
        /// HDR settings objects fits here.
        /// </summary>
        [DispId(0x60030006)]
        ICameraExposureTypeSettings ExposureSettings { [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60030008), ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode { [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("LORDEREL.CameraCorrectionMode")] get; [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("LORDEREL.CameraCorrectionMode")] set; }

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the object is raised as a managed exception
        /// rather than appearing as a false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool Revise();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext Clone();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        int GetSaturationPoint();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedExposureTimeRange();
    }
}
