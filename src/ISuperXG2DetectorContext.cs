/*
 * Declares the COM-imported dual interface for the G2 detector context, extending
 * ISuperXDetectorContext. It redeclares every base member with identical types, marshalling and
 * DispIds, then adds a single getter for the G2 segment context collection. Calls are InternalCall
 * stubs that the runtime forwards to the COM object by vtable slot.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Fei.Imaging.gen.Pipeline;
    
    
    /// <summary>
    /// The base members are listed again because a ComImport interface builds its own vtable from
    /// scratch; they must come first and in base order so that G2SegmentContexts lands in the slot
    /// after them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0E98F986-4826-46B1-8739-3396BC09C33B")]
    [ComImport()]
    public interface ISuperXG2DetectorContext : ISuperXDetectorContext
    {
        /// <summary>
        /// Detector is typed as Detector2 and Output as an IPipelineSource, matching the base
        /// declaration exactly.
        /// </summary>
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
        /// The paired Get and Set methods keep their base DispIds, so a late-bound caller reaches
        /// the same member through either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874880)]
        int GetBinCount();
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874886)]
        double GetOffset();
        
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
        /// SegmentContexts still returns the base ISuperXSegmentContextCollection;
        /// G2SegmentContexts below returns the collection of the G2 type.
        /// </summary>
        [DispId(1610940416)]
        ISuperXSegmentContextCollection SegmentContexts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610940416)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// G2SegmentContexts is the only member this interface adds, and its DispId is above every
        /// inherited one.
        /// </summary>
        [DispId(1611005952)]
        ISuperXG2SegmentContextCollection G2SegmentContexts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611005952)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
