/*
 * ICameraExposureSettings.cs: Declares an exposure-settings kind where the exposure time is set
 * and the frame time is only reported back, as an OptionalFloat estimate.
 */
namespace LORDEREL
{
    using Fei.Common.gen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("32043e14-c6df-4528-8d65-3c5262c17649"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraExposureSettings : ICameraExposureTypeSettings
    {
        /// <summary>
        /// This restates the base Type so that the vtable slots declared here line up with the
        /// native interface's order.
        /// </summary>
        [DispId(0x60020000)]
        Guid Type { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030000)]
        double ExposureTime { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// There is no setter, so callers can read this value but cannot assign it.
        /// </summary>
        [DispId(0x60030002)]
        OptionalFloat EstimatedFrameTime { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
