/*
 * ICameraPreviewContext.cs: Declares a standalone dual interface whose only member returns the
 * camera detector as an interface pointer.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0A4D472C-F74A-4B0F-941F-4A139C609F43"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraPreviewContext
    {
        /// <summary>
        /// This member is read-only, so the camera is set on the native side and cannot be assigned
        /// here.
        /// </summary>
        [DispId(0x60020000)]
        CameraDetector2 Camera { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
