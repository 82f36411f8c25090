/*
 * Declares the second dispatch event interface for the acquisition-and-preview task, which carries
 * a stop notice and a failure notice with an HRESULT and text.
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

    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("879797EE-0684-49EB-AE28-62AE3E15C289"), DefaultMember("OnStopped"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICameraAcquisitionAndPreviewTaskEvents2
    {
        [PreserveSig]
        [DispId(0)]
        void OnStopped();
        /// <summary>
        /// The description arrives as a BSTR and is marshaled to a managed string.
        /// </summary>
        [DispId(1), PreserveSig]
        void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
    }
}
