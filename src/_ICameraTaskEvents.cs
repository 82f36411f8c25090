/*
 * Declares the dispatch event interface a camera task calls with its TaskState and on error; ids 0
 * and 1 match the OnStateChanged and OnError values in TaskEventIds.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("29C05702-6971-4A95-9E96-2C7B799E1E78"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, DefaultMember("OnStateChanged")]
    public interface _ICameraTaskEvents
    {
        [PreserveSig]
        [DispId(0)]
        void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);
        /// <summary>
        /// OnError passes no data, so handlers learn only that an error happened.
        /// </summary>
        [DispId(1), PreserveSig]
        void OnError();
    }
}
