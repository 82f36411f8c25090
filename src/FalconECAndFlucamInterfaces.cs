/*
 * Declares managed views of COM interfaces for two camera families, so .NET code can call the
 * objects that implement them through the vtable or through IDispatch. Each interface derives from
 * a base interface declared elsewhere in LORDEREL, repeats the inherited members it needs with the
 * new modifier, and then adds its own members. The factory methods link the interfaces: a camera
 * interface returns a context interface, and that context holds the settings for an acquisition.
 * Callers use the camera through its COM runtime-callable wrapper. The interfaces have no state or
 * logic of their own.
 */
namespace LORDEREL
{
	using System;
	using System.Runtime.InteropServices;
	using LORDEREL = LORDEREL;
	
	/// <summary>
	/// FDual means callers can reach the members through the vtable or through IDispatch.
	/// FNonExtensible means the dispatch set is fixed to the listed members, so names not listed
	/// here cannot be resolved late-bound.
	/// </summary>
	[ComImport()]
	[Guid("66D8F948-B89A-4047-B28B-D534E1365C0B")]
	[TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ))]
	public interface IFalconEC : IFalcon
	{
		/// <summary>
		/// The inherited members are declared again in the order the base interface exposes them.
		/// Their declaration order sets the vtable slots, so reordering, removing or inserting any
		/// of these lines would send early-bound calls to the wrong native method.
		/// </summary>
		[DispId(0x60020002)]
		new bool IsRetractable();
		[DispId(0x60020003)]
		new LORDEREL.DetectorInsertionState GetInsertionState();
		[DispId(0x60020004)]
		new void Insert();
		[DispId(0x60020005)]
		new void BeginInsert();
		[DispId(0x60020006)]
		new void WaitForInsert();
		[DispId(0x60020007)]
		new void Retract();
		[DispId(0x60020008)]
		new void BeginRetract();
		[DispId(0x60020009)]
		new void WaitForRetract();
		[DispId(0x6002000A)]
		new void WaitForSettling();
		[DispId(0x6002000B)]
		new bool IsAvailable();
		[DispId(0x6002000C)]
		new bool IsEnabled();
		[DispId(0x6002000D)]
		new void Enable();
		[DispId(0x6002000E)]
		new void Disable();
		/// <summary>
		/// Interface-typed return values come back as COM interface pointers, which the runtime
		/// wraps in a callable wrapper for the caller.
		/// </summary>
		[DispId(0x6003000D)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.ICameraContext CreateContext();
		[DispId(0x6003000E)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.ICameraExposureSettings CreateExposureSettings();
		/// <summary>
		/// U4 marshals the enum as a 32-bit unsigned value. A value outside the native enum's range
		/// is passed on unchecked.
		/// </summary>
		[DispId(0x60030012)]
		[return: MarshalAs(UnmanagedType.U4)]
		new LORDEREL.CameraShutter GetShutter();
		[DispId(0x60030013)]
		new void SetShutter([MarshalAs(UnmanagedType.U4), In()] LORDEREL.CameraShutter Shutter);
		[DispId(0x60030014)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.CameraTask CreateTask();
		[DispId(0x60040000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.IFalconContext CreateFalconContext();
		[DispId(0x60040001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.IFalconPreviewContext CreateFalconPreviewContext();
		[DispId(0x60040002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.CameraAcquisitionAndPreviewTask CreateAcquisitionAndPreviewTask();
		/// <summary>
		/// Only this member is new to the interface. It comes after every repeated base member, so
		/// it takes the next vtable slot and leaves the inherited layout unchanged.
		/// </summary>
		[DispId(0x60050000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LORDEREL.IFalconECContext CreateFalconECContext();
	}

	/// <summary>
	/// Without FNonExtensible, the dispatch interface of an implementing object may answer names
	/// beyond the ones listed here.
	/// </summary>
	[ComImport()]
	[Guid("3B4295AE-BC72-4379-B959-18DA9F3B9ABE")]
	[TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ))]
	public interface IFalconPreviewContext : LORDEREL.ICameraPreviewContext
	{
		[DispId(0x60020000)]
		new LORDEREL.CameraDetector2 Camera { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(0x60030000)]
		new Fei.Common.gen.Size2DInt PixelBinning { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60030002)]
		new Fei.Common.gen.RectangleInt ReadoutArea { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60030004)]
		new Fei.Imaging.gen.Pipeline.IPipelineSource PreviewOutput { [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// A get-only property, so the camera it returns can be read from a preview context but not
		/// replaced.
		/// </summary>
		[DispId(0x60030005)]
		LORDEREL.Falcon FalconCamera { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// This context interface is returned by IFalconEC.CreateFalconECContext. The redeclared
	/// properties keep their base DispIds, so a late-bound call by the same ID reaches the same
	/// member through either interface.
	/// </summary>
	[ComImport()]
	[Guid("34397CC0-B30F-4D5F-B9C8-2C37B34156B2")]
	[TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ))]
	public interface IFalconECContext : IFalconContext
	{
		[DispId(0x60020000)]
		new LORDEREL.Detector2 Detector { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(0x60020001)]
		new Fei.Imaging.gen.Pipeline.IPipelineSource Output { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(0x60030000)]
		new LORDEREL.CameraAcquisitionMode AcquisitionMode { [return: MarshalAs(UnmanagedType.U4)] get; [param: In()] [param: MarshalAs(UnmanagedType.U4)] set; }
		[DispId(0x60030002)]
		new Fei.Common.gen.RectangleInt ReadoutArea { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60030004)]
		new Fei.Common.gen.Size2DInt PixelBinning { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60030006)]
		new LORDEREL.ICameraExposureTypeSettings ExposureSettings { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60030008)]
		new LORDEREL.CameraCorrectionMode CorrectionMode { [return: MarshalAs(UnmanagedType.U4)] get; [param: In()] [param: MarshalAs(UnmanagedType.U4)] set; }
		[DispId(0x6003000A)]
		new bool Revise();
		[DispId(0x6003000B)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.ICameraContext Clone();
		[DispId(0x6003000C)]
		new int GetSaturationPoint();
		[DispId(0x6003000D)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new Fei.Common.gen.RangeFloat GetSupportedExposureTimeRange();
		[DispId(0x60040000)]
		new LORDEREL.IFractionationType Fractionation { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(0x60040002)]
		new int GetNumberOfFrames();
		/// <summary>
		/// The bool properties have no MarshalAs, so COM interop marshals them by default as
		/// VARIANT_BOOL rather than as a 4-byte Win32 BOOL.
		/// </summary>
		[DispId(0x60050000)]
		bool ElectronCounting { get; [param: In()] set; }
		[DispId(0x60050002)]
		bool AlignIntegratedImage { get; [param: In()] set; }
		/// <summary>
		/// BStr marshaling copies the managed string into a COM BSTR for the setter and converts
		/// the returned BSTR back into a managed string for the getter.
		/// </summary>
		[DispId(0x60050004)]
		string RecordingLabel { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60050006)]
		bool RecordFinalImage { get; [param: In()] set; }
	}
	/// <summary>
	/// This interface derives from ICameraDetector2, the same base used for the Falcon camera's
	/// members. Its added factories sit after the repeated members, for the vtable reason given
	/// above.
	/// </summary>
	[ComImport()]
	[TypeLibType((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ))]
	[Guid("1B56A44A-B6FA-4569-B3CF-ACDA264322DD")]
	public interface IFlucam : ICameraDetector2
	{
		[DispId(0x60020002)]
		new bool IsRetractable();
		[DispId(0x60020003)]
		new LORDEREL.DetectorInsertionState GetInsertionState();
		[DispId(0x60020004)]
		new void Insert();
		[DispId(0x60020005)]
		new void BeginInsert();
		[DispId(0x60020006)]
		new void WaitForInsert();
		[DispId(0x60020007)]
		new void Retract();
		[DispId(0x60020008)]
		new void BeginRetract();
		[DispId(0x60020009)]
		new void WaitForRetract();
		[DispId(0x6002000A)]
		new void WaitForSettling();
		[DispId(0x6002000B)]
		new bool IsAvailable();
		[DispId(0x6002000C)]
		new bool IsEnabled();
		[DispId(0x6002000D)]
		new void Enable();
		[DispId(0x6002000E)]
		new void Disable();
		[DispId(0x6003000D)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.ICameraContext CreateContext();
		[DispId(0x6003000E)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.ICameraExposureSettings CreateExposureSettings();
		[DispId(0x60030012)]
		[return: MarshalAs(UnmanagedType.U4)]
		new LORDEREL.CameraShutter GetShutter();
		[DispId(0x60030013)]
		new void SetShutter([MarshalAs(UnmanagedType.U4), In()] LORDEREL.CameraShutter Shutter);
		[DispId(0x60030014)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new LORDEREL.CameraTask CreateTask();
		/// <summary>
		/// The three factory methods each return a different interface. Each result is a separate
		/// COM object that the caller configures after the call.
		/// </summary>
		[DispId(0x60040000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LORDEREL.IFlucamContext CreateFlucamContext();
		[DispId(0x60040001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LORDEREL.ICameraHDRExposureSettings CreateHDRExposureSettings();
		[DispId(0x60040002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LORDEREL.IFlucamAutoExposureSettings CreateAutoExposureSettings();
		/// <summary>
		/// The range objects come back as interface pointers. They carry the limits reported by the
		/// camera at the time of the call, not values fixed here.
		/// </summary>
		[DispId(0x60040003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Fei.Common.gen.RangeFloat GetGainRange();
		[DispId(0x60040004)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Fei.Common.gen.RangeInt GetFilterFactorRange();
	}

	/// <summary>
	/// This interface is flagged dispatchable and OLE Automation compatible, but not dual.
	/// </summary>
	[ComImport()]
	[Guid("59B87C3F-9087-4123-AD7A-53524A18415F")]
	[TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation ))]
	public interface IFlucamAutoExposureSettings : LORDEREL.ICameraExposureTypeSettings
	{
		/// <summary>
		/// The property is get-only and hides the base interface's Type member, so callers holding
		/// this interface reach DispId 0x60020000 through this declaration.
		/// </summary>
		[DispId(0x60020000)]
		new System.Guid Type { get; }
	}
}
