/*
 * Dispatch event interface for one super-X detector segment, which pushes count-rate statistics
 * and detector temperature to sinks as they update.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LORDEREL {
    ///  <summary>Event interface for super-X detector segment.</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("99199ADB-980B-4970-BA66-2EE01B49CA37")]
    [DefaultMember("OnUpdateCountRate")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ISuperXSegmentEvents {
        /// <summary>
        /// Both count rates and the dead-time percentage arrive as 32-bit integers, so no
        /// fractional part is carried.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateCountRate(int InputCountRate, int OutputCountRate, int deadTimePercentage);

        /// <summary>
        /// The temperature is a double, and the parameter name gives its unit as kelvin.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateTemperature(double temperatureKelvin);

    }

}
