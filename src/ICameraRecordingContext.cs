/*
 * ICameraRecordingContext.cs: Declares a recording context, built on IRecordingContext, that
 * exposes its detector, a settable text label and a settable integer pre-recording length.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("9eb15a59-af70-4e34-b0ad-82e40cdb72ba")]
    public interface ICameraRecordingContext : IRecordingContext
    {
        [DispId(0x60020000)]
        Detector2 Detector { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// BStr marshaling converts the managed string to a COM BSTR on set and back on get.
        /// </summary>
        [DispId(0x60030000)]
        string RecordingLabel { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This accessor pair shares DispId 0x60030002, so late-bound callers pick get or put by
        /// the invoke flag.
        /// </summary>
        [DispId(0x60030002)]
        int PreRecordingLength { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
