/*
 * Dispatch event interface for a Task, which signals that acquisition has stopped or has failed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for Task object -- specific callback when acquisition has stopped</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("7BFC0701-E120-4A39-B8EA-7E778AF6676D")]
    [DefaultMember("OnStopped")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ITaskEvents2 {
        /// <summary>
        /// OnStopped takes no arguments and reports only that the stop has happened.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnStopped();

        /// <summary>
        /// hr is the raw HRESULT, which is negative for a failure code. The description is
        /// marshalled from a BSTR into a managed string.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);

    }

}
