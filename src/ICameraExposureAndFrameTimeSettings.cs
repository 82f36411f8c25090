/*
 * ICameraExposureAndFrameTimeSettings.cs: Declares an exposure-settings kind in which both
 * exposure time and frame time can be read and set, as doubles.
 */
namespace LORDEREL
{
    using Fei.Common.gen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("cc35b2e0-d7e7-43cd-b575-a2fe842834bd"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraExposureAndFrameTimeSettings : ICameraExposureTypeSettings
    {
        /// <summary>
        /// This restates the inherited Type first because a managed COM interface lays out its
        /// vtable only from the members it declares, so base slots must be repeated in order.
        /// </summary>
        [DispId(0x60020000)]
        Guid Type { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60030000)]
        double ExposureTime { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Its DispId matches EstimatedFrameTime's on ICameraExposureSettings, which is fine
        /// because DispIds only need to be unique within one interface.
        /// </summary>
        [DispId(0x60030002)]
        double FrameTime { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
