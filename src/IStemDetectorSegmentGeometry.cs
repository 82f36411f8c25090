/*
 * Declares a COM-imported interface that exposes a stem detector segment's radius range and angle
 * range, each returned as a RangeFloat COM object rather than as a pair of numbers.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Fei.Common.gen;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("DE44930B-CD31-484E-80D7-CB950F04A5D9")]
    [ComImport()]
    public interface IStemDetectorSegmentGeometry
    {
        /// <summary>
        /// Each getter marshals its result as a COM interface pointer, and this interface declares
        /// no setters.
        /// </summary>
        [DispId(1610743808)]
        RangeFloat RadiusRange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743809)]
        RangeFloat AngleRange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
