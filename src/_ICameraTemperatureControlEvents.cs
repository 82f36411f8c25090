/*
 * Declares the dispatch event interface a camera temperature control calls with its new state; the
 * single member sits at dispatch id 0 and so is also the default member.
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

    [Guid("80653AA4-D441-46CF-ADE9-AFB05EF3D3E0"), DefaultMember("StateChanged"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _ICameraTemperatureControlEvents
    {
        [PreserveSig]
        [DispId(0)]
        void StateChanged([In] CameraTemperatureControlState pValue);
    }
}
