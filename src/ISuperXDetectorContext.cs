/*
 * Declares the COM-imported dual interface for a detector context. It links back to its detector,
 * exposes an IPipelineSource as output, gets and sets bin count, dispersion and shaping time,
 * reads the offset and the dead, real and live times, and lists segment contexts. Members are
 * InternalCall stubs that the runtime forwards to the COM object in declaration order.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Fei.Imaging.gen.Pipeline;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("15C3F09C-6107-450C-B510-A03095ED9C63")]
    [ComImport()]
    public interface ISuperXDetectorContext : IEdxDetectorContext
    {
        [DispId(1610743808)]
        Detector2 Detector
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743809)]
        IPipelineSource Output
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Bin count, dispersion and shaping time use paired Get and Set methods instead of
        /// properties, so late-bound callers see separate DispIds for reading and writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874880)]
        int GetBinCount();
        
        /// <summary>
        /// [In] marks the value as passed to the COM object only, with nothing copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874881)]
        void SetBinCount([In()] int newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874882)]
        double GetDispersion();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874883)]
        void SetDispersion([In()] double newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874884)]
        double GetShapingTime();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874885)]
        void SetShapingTime([In()] double newVal);
        
        /// <summary>
        /// GetOffset has no matching setter in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874886)]
        double GetOffset();
        
        /// <summary>
        /// DeadTime is an int while RealTime and LiveTime are doubles.
        /// </summary>
        [DispId(1610874887)]
        int DeadTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874887)]
            get;
        }
        
        [DispId(1610874888)]
        double RealTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874888)]
            get;
        }
        
        [DispId(1610874889)]
        double LiveTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874889)]
            get;
        }
        
        /// <summary>
        /// SegmentContexts uses a DispId above all the other members, and ISuperXG2DetectorContext
        /// repeats it with the same value.
        /// </summary>
        [DispId(1610940416)]
        ISuperXSegmentContextCollection SegmentContexts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610940416)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
