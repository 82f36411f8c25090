/*
 * ICameraExposureSettingsInternal.cs: Declares an IUnknown-only interface that reports an
 * estimated lead time as an OptionalFloat.
 */
namespace LORDEREL
{
    using Fei.Common.gen;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because it is not derived from the settings interfaces and is not dispatchable, a caller
    /// must cast to it, which does a QueryInterface for this Guid and throws InvalidCastException
    /// if the object lacks it.
    /// </summary>
    [ComImport, Guid("9aa427c7-19bb-403b-8e8a-3f1ad6ac6c7e"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICameraExposureSettingsInternal
    {
        [DispId(0x60010000)]
        OptionalFloat EstimatedLeadTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
