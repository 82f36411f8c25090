using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for the Gun Lens Intensity Limiter.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("237BF711-7594-4E97-B3F0-D41338A4C145")]
    [DefaultMember("IsEnabledChanged")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXGunLensIntensityLimiterEvents {
        ///  <summary>Event raised when the IsEnabled attribute has changed.</summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void IsEnabledChanged([In()] bool IsEnabled);

    }

}
