/*
 * Declares a COM-imported dual interface through which managed code reads a segment context's
 * segment, checks and switches its enabled state, and reads or writes its polarity. Each member is
 * an InternalCall stub, so the runtime forwards every call to the COM object's vtable slot in
 * declaration order.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual lets callers bind early through the vtable or late through IDispatch by DispId, and
    /// FNonExtensible means no members can be added to the dispatch interface at run time.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("07D5A4EB-41C5-4124-A5A7-F0B95236740E")]
    [ComImport()]
    public interface IStemDetectorSegmentContext : ISegmentContext
    {
        [DispId(1610743808)]
        ISegment Segment
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610809344)]
        bool IsEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809344)]
            get;
        }
        
        /// <summary>
        /// Enable and Disable return no status, so IsEnabled is the only member here that reports
        /// the enabled state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809345)]
        void Enable();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        void Disable();
        
        /// <summary>
        /// Polarity is marshalled as the LORDEREL enum alias. The getter and the setter must carry the
        /// same DispId so late-bound clients see one property.
        /// </summary>
        [DispId(1610809347)]
        [ComAliasName("LORDEREL.StemDetectorSegmentPolarity")]
        StemDetectorSegmentPolarity Polarity
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809347)]
            [return: ComAliasName("LORDEREL.StemDetectorSegmentPolarity")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809347)]
            [param: ComAliasName("LORDEREL.StemDetectorSegmentPolarity")]
            set;
        }
    }
}
