/*
 * ICameraExposureTypeSettings.cs: Declares the common base of all exposure-settings kinds, whose
 * single member returns a Guid that identifies the kind.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("b5a81331-3554-4b15-ae40-9ff2621f6f3f")]
    public interface ICameraExposureTypeSettings
    {
        /// <summary>
        /// Derived interfaces repeat this member with the same DispId to keep their vtables
        /// aligned.
        /// </summary>
        [DispId(0x60020000)]
        Guid Type { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
