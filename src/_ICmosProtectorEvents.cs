/*
 * Declares the dispatch event interface a CMOS protector calls when its state changes.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("BB72C850-6404-49D7-B814-F8FC189358C9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICmosProtectorEvents
    {
        /// <summary>
        /// Its id is 1 and nothing sits at id 0; unlike the other event interfaces, this one has no
        /// DefaultMember and no PreserveSig.
        /// </summary>
        [DispId(1)]
        void StateChanged([In] enCmosProtectorState val);
    }
}
