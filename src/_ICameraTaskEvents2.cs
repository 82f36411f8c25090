/*
 * Declares the second dispatch event interface for a camera task, covering stopping and failing;
 * ids 0 and 1 equal the OnStopped and OnFailed values in TaskEvent2Ids.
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

    [DefaultMember("OnStopped"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("50E2CE42-D094-4623-9EAA-27FD0EA6EAC7"), ComImport]
    public interface _ICameraTaskEvents2
    {
        [DispId(0), PreserveSig]
        void OnStopped();
        /// <summary>
        /// hr is the failure code, and description is a BSTR turned into a managed string.
        /// </summary>
        [DispId(1), PreserveSig]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    }
}
