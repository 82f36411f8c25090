/*
 * Dispatch event interface for a Task, with one callback for state changes and one for errors.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for Task.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("0C67CCD8-4B1D-4241-9A17-4E99CFBCD111")]
    [DefaultMember("OnStateChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ITaskEvents {
        /// <summary>
        /// The new state arrives under the LORDEREL.TaskState alias.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);

        /// <summary>
        /// OnError passes no arguments, so a sink learns only that an error occurred; the separate
        /// OnFailed callback carries an HRESULT and text.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnError();

    }

}
