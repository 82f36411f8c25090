/*
 * ICameraHDRExposureSettings.cs: Declares an HDR exposure-settings kind with a settable exposure
 * time and a read-only estimated frame time.
 */
namespace LORDEREL
{
    using Fei.Common.gen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Its members have the same shape as ICameraExposureSettings, but it has its own Guid, so an
    /// object cast to one is not thereby castable to the other.
    /// </summary>
    [ComImport, Guid("8ec12166-9943-4e8c-b662-403d7e73e524"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraHDRExposureSettings : ICameraExposureTypeSettings
    {
        /// <summary>
        /// This restates the base Type so this interface's vtable matches its native layout.
        /// </summary>
        [DispId(0x60020000)]
        Guid Type { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030000)]
        double ExposureTime { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x60030002)]
        OptionalFloat EstimatedFrameTime { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
