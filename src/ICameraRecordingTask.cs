/*
 * ICameraRecordingTask.cs: Declares a recording task, built on IRecordingTask, with entry points
 * to record, pre-record and end recording, plus a setter and getter pair for its recording
 * context.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4FA5DFD3-77EF-41A5-AA5E-C11AFBF93CA8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICameraRecordingTask : IRecordingTask
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)]
        void Record();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)]
        void PreRecord();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)]
        void EndRecording();

        /// <summary>
        /// The context is passed as an interface pointer, and GetContext returns the same interface
        /// type, so the two form a pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)]
        void SetContext([In, MarshalAs(UnmanagedType.Interface)] ICameraRecordingContext pIContext);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraRecordingContext GetContext();
    }
}
