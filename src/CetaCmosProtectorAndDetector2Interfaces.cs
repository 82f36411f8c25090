/*
 * Declares managed views of COM interfaces for a detector camera, so .NET code reaches native
 * objects through runtime-generated wrappers instead of implementing them. The context interfaces
 * build on each other: ICeta2Context restates every ICetaContext member and then adds ViewSettings
 * and AlignSubFrames, and ICetaContext opens with the same Detector and Output members as
 * IDetectorContext. Further interfaces cover moving and enabling a detector, enumerating
 * detectors, and querying a protector's state. No state lives in managed code; every call crosses
 * to the COM object. Because no member uses PreserveSig, a failing HRESULT is raised as an
 * exception.
 */
namespace LORDEREL {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Fei.Common.gen;
    using Fei.Imaging.gen.Pipeline;
    
    
    /// <summary>
    /// A dual interface, so callers may bind through the vtable or late through IDispatch by
    /// DispId. A ComImport interface's vtable is laid out only from its own declarations, which is
    /// why every inherited member is declared again here, in the base's order, before the two new
    /// ones. Removing or reordering any of them shifts the slots and sends calls to the wrong
    /// native method.
    /// </summary>
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [Guid("8C52C098-0FFF-45E9-AB78-C3121C7D2303")]
    public interface ICeta2Context : ICetaContext {
        
        /// <summary>
        /// Only a getter is declared, so assigning Detector does not compile; the result is
        /// marshalled as an interface pointer and wrapped for managed use.
        /// </summary>
        [DispId(1610743808)]
        Detector2 Detector {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A caller can fetch the context's pipeline source but cannot replace it through this
        /// interface.
        /// </summary>
        [DispId(1610743809)]
        IPipelineSource Output {
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ComAliasName keeps the type-library alias of the enum for tools that read the metadata;
        /// on the wire the value is the enum's integer.
        /// </summary>
        [DispId(1610809344)]
        [ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode {
            [DispId(1610809344)]
            [return: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Getter and setter share one DispId, as a COM property's get and put do; In marks the
            // value as passed only into the call.
            [DispId(1610809344)]
            [param: In()]
            [param: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// RectangleInt is marshalled as an interface pointer in both directions, so the setter
        /// passes a reference to a COM object rather than a plain value.
        /// </summary>
        [DispId(1610809346)]
        RectangleInt ReadoutArea {
            [DispId(1610809346)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809346)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same marshalling as ReadoutArea: binning travels as a Size2DInt interface reference.
        /// </summary>
        [DispId(1610809348)]
        Size2DInt PixelBinning {
            [DispId(1610809348)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809348)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Exposure settings are an interface-typed object, exchanged as a whole through this
        /// property.
        /// </summary>
        [DispId(1610809350)]
        ICameraExposureTypeSettings ExposureSettings {
            [DispId(1610809350)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809350)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809352)]
        [ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode {
            [DispId(1610809352)]
            [return: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809352)]
            [param: In()]
            [param: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Without PreserveSig, the native method returns an HRESULT and this bool comes from its
        /// final out parameter; a failing HRESULT throws instead of returning false.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Revise();
        
        /// <summary>
        /// Declared to return the base ICameraContext, so a caller needing Ceta members must cast
        /// the result. That cast is a QueryInterface on the COM object and throws
        /// InvalidCastException if the object does not support the interface.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext Clone();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSaturationPoint();
        
        /// <summary>
        /// The range is returned as a RangeFloat interface object, not as two numbers.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedExposureTimeRange();
        
        /// <summary>
        /// DispIds must match the type library exactly, because late-bound callers invoke by
        /// number. The jump to a new block of values here is part of that contract and is not a gap
        /// to fill.
        /// </summary>
        [DispId(1610874880)]
        bool CloseShutterDuringReadout {
            [DispId(1610874880)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874880)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Managed code adds no range check; any value set here reaches the COM object unchanged,
        /// and any rejection comes back as an exception.
        /// </summary>
        [DispId(1610874882)]
        int NumberOfCombinedSubFrames {
            [DispId(1610874882)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874882)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874884)]
        bool CorrelatedDoubleSampling {
            [DispId(1610874884)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874884)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Skipping uses the same Size2DInt interface marshalling as PixelBinning.
        /// </summary>
        [DispId(1610874886)]
        Size2DInt PixelSkipping {
            [DispId(1610874886)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874886)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Last member shared with ICetaContext; the members after it exist only on ICeta2Context.
        /// </summary>
        [DispId(1610874888)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedFrameTimeRange();
        
        /// <summary>
        /// First member that ICetaContext lacks. It sits after every restated base member so the
        /// inherited vtable slots keep their positions.
        /// </summary>
        [DispId(1610940416)]
        ICetaViewSettings ViewSettings {
            [DispId(1610940416)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610940416)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Last vtable slot of ICeta2Context; any new member must be appended after this one to
        /// keep earlier slots stable.
        /// </summary>
        [DispId(1610940418)]
        bool AlignSubFrames {
            [DispId(1610940418)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610940418)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Its declarations must stay identical to the first block of ICeta2Context in order, types and
    /// DispIds, or ICeta2Context's vtable stops matching. Detector and Output come first with the
    /// same DispIds and types as in IDetectorContext.
    /// </summary>
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [Guid("E7D2FC7A-8429-4F74-8F13-BD85F8BC2ED4")]
    public interface ICetaContext : ICameraContext {
        
        /// <summary>
        /// Uses the same DispId as IDetectorContext.Detector, so a late-bound call by that number
        /// names the same member on either interface.
        /// </summary>
        [DispId(1610743808)]
        Detector2 Detector {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610743809)]
        IPipelineSource Output {
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610809344)]
        [ComAliasName("LORDEREL.CameraAcquisitionMode")]
        CameraAcquisitionMode AcquisitionMode {
            [DispId(1610809344)]
            [return: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809344)]
            [param: In()]
            [param: ComAliasName("LORDEREL.CameraAcquisitionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809346)]
        RectangleInt ReadoutArea {
            [DispId(1610809346)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809346)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809348)]
        Size2DInt PixelBinning {
            [DispId(1610809348)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809348)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809350)]
        ICameraExposureTypeSettings ExposureSettings {
            [DispId(1610809350)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809350)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610809352)]
        [ComAliasName("LORDEREL.CameraCorrectionMode")]
        CameraCorrectionMode CorrectionMode {
            [DispId(1610809352)]
            [return: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610809352)]
            [param: In()]
            [param: ComAliasName("LORDEREL.CameraCorrectionMode")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same contract as ICeta2Context.Revise: the bool is the out result, and failures throw.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Revise();
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICameraContext Clone();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSaturationPoint();
        
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedExposureTimeRange();
        
        [DispId(1610874880)]
        bool CloseShutterDuringReadout {
            [DispId(1610874880)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874880)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874882)]
        int NumberOfCombinedSubFrames {
            [DispId(1610874882)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874882)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874884)]
        bool CorrelatedDoubleSampling {
            [DispId(1610874884)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874884)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(1610874886)]
        Size2DInt PixelSkipping {
            [DispId(1610874886)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610874886)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ICetaContext ends here without ViewSettings or AlignSubFrames; code that needs them must
        /// cast to ICeta2Context, which is a QueryInterface that can fail.
        /// </summary>
        [DispId(1610874888)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RangeFloat GetSupportedFrameTimeRange();
    }
    
    /// <summary>
    /// Binning and skipping are held here as single ints, unlike the context's PixelBinning and
    /// PixelSkipping, which are Size2DInt objects.
    /// </summary>
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [Guid("B844A211-E263-4C05-934C-848E62533FF0")]
    public interface ICetaViewSettings {
        
        [DispId(1610743808)]
        int Binning {
            [DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743808)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so managed code cannot set Skipping through this interface.
        /// </summary>
        [DispId(1610743810)]
        int Skipping {
            [DispId(1610743810)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// FNonExtensible means the IDispatch implementation offers only the members declared here, so
    /// late binding cannot reach any other name.
    /// </summary>
    [ComImport()]
    [TypeLibType(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))]
    [Guid("70E8199E-C964-475C-A31B-8A9B43EB7B34")]
    public interface ICmosProtector {
        
        /// <summary>
        /// A single read with no setter: the state can be observed but not changed through this
        /// interface.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        enCmosProtectorState GetState();
    }
    
    /// <summary>
    /// Every member is a method, including the state queries, so each one is a fresh call to the
    /// COM object and no value is cached.
    /// </summary>
    [ComImport()]
    [TypeLibType(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))]
    [Guid("B6F34A67-97BA-40A7-956C-8B67265E648A")]
    public interface IDetector2 {
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRetractable();
        
        [DispId(1610743811)]
        [return: ComAliasName("LORDEREL.DetectorInsertionState")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DetectorInsertionState GetInsertionState();
        
        /// <summary>
        /// Insert and Retract each have a single-call form and a Begin/WaitFor pair. All of them
        /// return void, so the outcome shows only through GetInsertionState or an exception from a
        /// failing HRESULT.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginInsert();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForInsert();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Retract();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginRetract();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForRetract();
        
        /// <summary>
        /// Takes no timeout parameter, so a caller cannot bound this wait from managed code.
        /// </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForSettling();
        
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsAvailable();
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEnabled();
        
        /// <summary>
        /// Enable and Disable return nothing; IsEnabled is the only way to read back the resulting
        /// state.
        /// </summary>
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enable();
        
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disable();
    }
    
    /// <summary>
    /// Supports foreach, Count and integer indexing over Detector2 items held by the COM object.
    /// </summary>
    [ComImport()]
    [TypeLibType(((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible) 
                    | TypeLibTypeFlags.FDispatchable))]
    [Guid("6FD20515-5EA2-4BB9-BB95-7C90FBD19109")]
    public interface IDetector2Collection : IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the COM enumerator
        /// into an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach uses this
        /// marshalled version. Items arrive as object and are cast to Detector2 by the loop
        /// variable.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly. Managed code checks no bounds; the COM object decides what an
        /// out-of-range index does.
        /// </summary>
        [DispId(0)]
        Detector2 this[int index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Count is read from the COM object on each access, so a loop that reads it every pass
        /// makes one call per pass.
        /// </summary>
        [DispId(1)]
        int Count {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// The smallest context, with only a detector and an output. Unlike the detector and protector
    /// interfaces it is not marked FNonExtensible.
    /// </summary>
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    [Guid("F51C1E22-E2CC-4BB7-AA85-1FBF7E723151")]
    public interface IDetectorContext {
        
        /// <summary>
        /// The same read-only Detector, with the same DispId, that ICetaContext declares first.
        /// </summary>
        [DispId(1610743808)]
        Detector2 Detector {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The pipeline source for this context, exposed only for reading.
        /// </summary>
        [DispId(1610743809)]
        IPipelineSource Output {
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
