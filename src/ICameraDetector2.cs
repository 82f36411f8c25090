namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible marks the dispatch interface as fixed, so late-bound names beyond those
    /// declared here cannot be resolved at run time.
    /// </summary>
    [ComImport, Guid("75af528c-8ea1-4790-9605-173fa844a891"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraDetector2 : IDetector2
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        bool IsRetractable();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();

        /// <summary>
        /// Insert, and the split BeginInsert and WaitForInsert pair, are separate native entry
        /// points with their own DispIds, so one form does not call the other on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Insert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void BeginInsert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void WaitForInsert();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Retract();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void BeginRetract();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void WaitForRetract();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void WaitForSettling();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        bool IsAvailable();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool IsEnabled();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void Enable();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void Disable();

        /// <summary>
        /// DispIds are scoped per interface, so 0x6003000d here does not clash with the same number
        /// on ICameraContext.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext CreateContext();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraExposureSettings CreateExposureSettings();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        [return: ComAliasName("LORDEREL.CameraShutter")]
        CameraShutter GetShutter();

        /// <summary>
        /// The enum is passed in by value as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void SetShutter([In, ComAliasName("LORDEREL.CameraShutter")] CameraShutter Shutter);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CameraTask CreateTask();
    }
}
