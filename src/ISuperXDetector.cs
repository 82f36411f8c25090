/*
 * Declares the COM-imported dual interface that managed code uses to drive a detector. Through it,
 * callers read the detector's name and type GUID, query and change its insertion and enabled
 * state, read its bin counts, shaping times, dispersions, dead-time fraction and count rates, and
 * create tasks and contexts. Each member is an InternalCall stub that the runtime forwards to the
 * COM object. The settings that are only read here (bin count, dispersion, shaping time) gain
 * setters on the ISuperXDetectorContext returned by CreateContext.
 */
namespace LORDEREL
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is ComImport, its members map to vtable slots in the order declared
    /// here; reordering, inserting or removing a member shifts every later slot and makes
    /// early-bound calls land on the wrong native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("4DC05118-4939-4C50-A2BC-9ED5967E34CE")]
    [ComImport()]
    public interface ISuperXDetector : IEdxDetector2
    {
        /// <summary>
        /// Marshalled as a BSTR, which the runtime converts to a managed string.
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
        
        /// <summary>
        /// IsRetractable, IsAvailable, IsEnabled and IsConnected are declared as methods, not
        /// properties, so late-bound callers must invoke them by DispId rather than read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        bool IsRetractable();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        DetectorInsertionState GetInsertionState();
        
        /// <summary>
        /// Insert, BeginInsert and WaitForInsert occupy three separate slots; this interface
        /// imposes no order between them, so any sequencing rule is up to the COM object.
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
        
        /// <summary>
        /// Retract, BeginRetract and WaitForRetract mirror the insert trio, each in its own slot.
        /// </summary>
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
        /// The three array getters marshal a SAFEARRAY into a managed array: VT_INT elements become
        /// int and VT_R8 elements become double.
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
        
        /// <summary>
        /// DeadTimeFraction is a double while both count rates are int, so rates come back as whole
        /// numbers.
        /// </summary>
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
        
        /// <summary>
        /// ShapingTime is a single value beside the ShapingTimes array, and neither has a setter on
        /// this interface.
        /// </summary>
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
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISuperXDetectorContext CreateContext();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874881)]
        bool IsConnected();
    }
}
