/*
 * Declares the COM-imported dual interface for the G2 detector, which extends ISuperXDetector. It
 * repeats every ISuperXDetector member with the same types, marshalling and DispIds. It then adds
 * getters for the shutter, temperature control, segment collection and protector, plus a
 * CreateG2Context factory. All members are InternalCall stubs that the runtime forwards to the COM
 * object, so which native method a call reaches depends on declaration order.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A ComImport interface does not inherit its base's vtable slots, so the base members must be
    /// redeclared here, in the same order and before the new ones; otherwise the new members would
    /// take the slots of inherited methods and calls would reach the wrong native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("93DF3570-D902-4254-8C1F-9118A35FA707")]
    [ComImport()]
    public interface ISuperXG2Detector : ISuperXDetector
    {
        /// <summary>
        /// The redeclared members below keep the ISuperXDetector DispIds exactly; changing one
        /// would make late-bound callers of the two interfaces disagree about the same member.
        /// </summary>
        [DispId(1610743808)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743809)]
        Guid Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610743809)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        bool IsRetractable();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();
        
        /// <summary>
        /// The insert and retract calls keep the base order Insert, BeginInsert, WaitForInsert,
        /// Retract, BeginRetract, WaitForRetract, which the slot layout relies on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        void Insert();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void BeginInsert();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void WaitForInsert();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void Retract();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        void BeginRetract();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743817)]
        void WaitForRetract();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743818)]
        void WaitForSettling();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743819)]
        bool IsAvailable();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        bool IsEnabled();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        void Enable();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743822)]
        void Disable();
        
        /// <summary>
        /// As in the base, these getters marshal SAFEARRAYs of VT_INT and VT_R8 into managed int
        /// and double arrays.
        /// </summary>
        [DispId(1610809344)]
        int[] BinCounts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809344)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)]
            get;
        }
        
        [DispId(1610809345)]
        double[] ShapingTimes
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809345)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
            get;
        }
        
        [DispId(1610809346)]
        double[] Dispersions
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809346)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
            get;
        }
        
        [DispId(1610809347)]
        double DeadTimeFraction
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809347)]
            get;
        }
        
        [DispId(1610809348)]
        int InputCountRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809348)]
            get;
        }
        
        [DispId(1610809349)]
        int OutputCountRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809349)]
            get;
        }
        
        [DispId(1610809350)]
        double ShapingTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610809350)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EdxTask CreateTask();
        
        /// <summary>
        /// CreateContext still returns the base ISuperXDetectorContext; CreateG2Context at the end
        /// of this interface returns the context that also exposes G2 segment contexts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISuperXDetectorContext CreateContext();
        
        /// <summary>
        /// IsConnected is the last redeclared base member; everything after it is new to this
        /// interface and continues with the next DispId in the same block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874881)]
        bool IsConnected();
        
        /// <summary>
        /// Shutter, TemperatureControl and Protector come back as COM interface pointers of their
        /// own types; this interface only reads them and offers no setters.
        /// </summary>
        [DispId(1610874882)]
        SuperXShutter Shutter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874882)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610874883)]
        SuperXTemperatureControl TemperatureControl
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874883)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Segments returns the detector's segment collection, separate from the segment contexts
        /// exposed by the contexts this detector creates.
        /// </summary>
        [DispId(1610874884)]
        ISuperXSegmentCollection Segments
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874884)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610874885)]
        SuperXProtector Protector
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874885)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// CreateG2Context's DispId opens a block above all the others, and its
        /// ISuperXG2DetectorContext result derives from ISuperXDetectorContext, so it can also be
        /// used wherever the base context type is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940416)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISuperXG2DetectorContext CreateG2Context();
    }
}
