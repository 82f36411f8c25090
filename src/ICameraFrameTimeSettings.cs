/*
 * ICameraFrameTimeSettings.cs: Declares an exposure-settings kind where the frame time is set and
 * the exposure time is only reported back, the reverse of ICameraExposureSettings.
 */
namespace LORDEREL
{
    using Fei.Common.gen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7e7d5ceb-abd6-4777-83a8-3dbaabefb4db"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraFrameTimeSettings : ICameraExposureTypeSettings
    {
        /// <summary>
        /// This restates the base Type so that the FrameTime and estimate slots follow it in native
        /// order.
        /// </summary>
        [DispId(0x60020000)]
        Guid Type { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030000)]
        double FrameTime { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// This getter returns an interface pointer wrapped as OptionalFloat, and it has no setter.
        /// </summary>
        [DispId(0x60030002)]
        OptionalFloat EstimatedExposureTime { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
