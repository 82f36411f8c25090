/*
 * Declares managed views of COM interfaces so .NET code can call detector, context, task and
 * collection objects implemented in COM, and describes two IUnknown-based interfaces whose methods
 * carry task state, stop and failure notifications. No member has a managed body: each call goes
 * to the COM object through its vtable, or through IDispatch using the DispId when bound late.
 * Detector interfaces hand out tasks and contexts, and the collections expose detectors and
 * contexts to foreach through the standard new-enum DispId. Member order, signatures and DispIds
 * must match the COM type library exactly.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace LORDEREL
{
	/// <summary>
	/// Dual interface, so callers can bind early through the vtable or late through IDispatch. The
	/// runtime lays out a ComImport interface's vtable from its declared members in order, so
	/// reordering, inserting or removing a member shifts every later slot and sends calls to the
	/// wrong native method.
	/// </summary>
	[Guid("C12706CC-F019-4E1B-888A-945FB0563893")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEdxDetector2 : IDetector2
	{
		/// <summary>
		/// InternalCall forwards the call to the COM object; because PreserveSig is not set, a
		/// failing HRESULT from the COM side surfaces as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		bool IsRetractable();

		/// <summary>
		/// ComAliasName only records the type-library alias; the enum is still marshaled as its
		/// integer, so DetectorInsertionState must keep the COM enum's numeric values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("LORDEREL.DetectorInsertionState")]
		[DispId(1610743811)]
		DetectorInsertionState GetInsertionState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Insert();

		/// <summary>
		/// The Begin and WaitFor calls are separate COM calls, and no managed state links them;
		/// whatever one starts and the other waits on is held by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void BeginInsert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void WaitForInsert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Retract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void BeginRetract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void WaitForRetract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void WaitForSettling();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		bool IsAvailable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		bool IsEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		void Enable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void Disable();

		/// <summary>
		/// A null interface pointer returned by COM arrives as a null reference, so callers should
		/// check the result before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809351)]
		EdxTask CreateTask();
	}

	/// <summary>
	/// FNonExtensible tells late-bound callers that the dispatch members are fixed to those
	/// declared here.
	/// </summary>
	[Guid("391824B9-7AA6-4E6B-8005-BAC900CE7E72")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEdxDetector2Collection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum id; the custom marshaler wraps the returned
		/// IEnumVARIANT in a managed IEnumerator, which is what lets foreach walk the collection,
		/// yielding each element as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes the indexer the default member for late-bound callers; the valid index
		/// range and the result for an out-of-range index are decided by the COM object, so use
		/// Count for bounds.
		/// </summary>
		[DispId(0)]
		EdxDetector2 this[int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}
	}

	/// <summary>
	/// Unlike the detector interfaces this one lacks FNonExtensible, so late-bound callers may find
	/// dispatch members beyond those declared.
	/// </summary>
	[Guid("CDCA6D9E-35B0-44C1-8D31-DEB7CC701D4E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEdxDetectorContext : IScanningDetectorContext
	{
		/// <summary>
		/// Detector and Output declare only getters, so they cannot be assigned through this
		/// interface.
		/// </summary>
		[DispId(1610743808)]
		Detector2 Detector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743808)]
			get;
		}

		[DispId(1610743809)]
		Fei.Imaging.gen.Pipeline.IPipelineSource Output
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743809)]
			get;
		}

		/// <summary>
		/// Settings are Get/Set method pairs with their own DispIds rather than properties, so
		/// late-bound callers must invoke them as methods; GetOffset has no setter here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874880)]
		int GetBinCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874881)]
		void SetBinCount([In] int newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		double GetDispersion();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874883)]
		void SetDispersion([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874884)]
		double GetShapingTime();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874885)]
		void SetShapingTime([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874886)]
		double GetOffset();

		/// <summary>
		/// DeadTime is typed int while RealTime and LiveTime are double, so any arithmetic
		/// combining them needs an explicit conversion by the caller.
		/// </summary>
		[DispId(1610874887)]
		int DeadTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610874887)]
			get;
		}

		[DispId(1610874888)]
		double RealTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610874888)]
			get;
		}

		[DispId(1610874889)]
		double LiveTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610874889)]
			get;
		}
	}

	/// <summary>
	/// Unlike the read-only detector collection, this one can be changed through Clear, Add and
	/// Remove.
	/// </summary>
	[Guid("79464902-B57C-4C28-A457-3CAE9B52AC74")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEdxDetectorContextCollection : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();

		[DispId(0)]
		IEdxDetectorContext this[int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Clear();

		/// <summary>
		/// Add and Remove take the context as an interface pointer; how duplicates or a context
		/// that is not present are handled is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Remove([In][MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);
	}

	/// <summary>
	/// The two selection queries take a detector context, linking a task to the contexts described
	/// by IEdxDetectorContext.
	/// </summary>
	[Guid("53282E9B-1150-45FE-B6EC-08CF3F62144D")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEdxTask : ITask
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		bool IsStartable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		void Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		void Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		void Abort();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		void Wait();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874881)]
		bool IsSelectable([In][MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		bool IsSelected([In][MarshalAs(UnmanagedType.Interface)] IEdxDetectorContext pIContext);
	}

	/// <summary>
	/// IUnknown-only, hidden interface whose methods are reached through raw vtable slots.
	/// PreserveSig keeps the declared void signatures as they are, so the runtime adds no HRESULT
	/// translation to these calls.
	/// </summary>
	[DefaultMember("OnStopped")]
	[Guid("977E5F27-ED13-4373-9AA6-830B2D00762C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEdxTaskEvents2Vtbl : ITaskEvents2Vtbl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnStopped();

		/// <summary>
		/// hr arrives as a raw int and description as a BSTR converted to a managed string, so the
		/// failure code is delivered as data rather than thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnFailed(int hr, [MarshalAs(UnmanagedType.BStr)] string description);
	}

	[DefaultMember("OnStateChanged")]
	[Guid("E148984A-604A-4967-A282-5058DA122666")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEdxTaskEventsVtbl : ITaskEventsVtbl
	{
		/// <summary>
		/// The TaskState argument is the COM enum's integer cast to the managed enum without range
		/// checking, so a value with no named member can still arrive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnStateChanged([ComAliasName("LORDEREL.TaskState")] TaskState argTaskState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void OnError();
	}

	/// <summary>
	/// Repeats the shared detector members with the same DispIds as IEdxDetector2 on a camera
	/// detector base, then adds creation methods; slot positions follow declaration order, so the
	/// shared section must stay in this order.
	/// </summary>
	[Guid("C28F4D1C-0C2F-4C5D-8000-534158C26E72")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IFalcon : ICameraDetector2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		bool IsRetractable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[return: ComAliasName("LORDEREL.DetectorInsertionState")]
		DetectorInsertionState GetInsertionState();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Insert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void BeginInsert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void WaitForInsert();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Retract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void BeginRetract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void WaitForRetract();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void WaitForSettling();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		bool IsAvailable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		bool IsEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		void Enable();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void Disable();

		/// <summary>
		/// CreateContext returns the general ICameraContext while CreateFalconContext returns
		/// IFalconContext; casting one result to the other interface makes the runtime call
		/// QueryInterface, which fails with an exception if the COM object does not support it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICameraContext CreateContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICameraExposureSettings CreateExposureSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("LORDEREL.CameraShutter")]
		[DispId(1610809362)]
		CameraShutter GetShutter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		void SetShutter([ComAliasName("LORDEREL.CameraShutter")][In] CameraShutter Shutter);

		/// <summary>
		/// Returns CameraTask here, whereas the same-named method on IEdxDetector2 returns EdxTask.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809364)]
		CameraTask CreateTask();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874880)]
		IFalconContext CreateFalconContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874881)]
		IFalconPreviewContext CreateFalconPreviewContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874882)]
		CameraAcquisitionAndPreviewTask CreateAcquisitionAndPreviewTask();
	}

	/// <summary>
	/// Each read-write property's get and set share one DispId, as COM property get/put pairs do;
	/// only the invoke kind differs.
	/// </summary>
	[Guid("BCCE9551-3DB3-41D7-BDDE-AF4F56860ADF")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IFalconContext : ICameraContext
	{
		[DispId(1610743808)]
		Detector2 Detector
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743808)]
			get;
		}

		[DispId(1610743809)]
		Fei.Imaging.gen.Pipeline.IPipelineSource Output
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743809)]
			get;
		}

		[ComAliasName("LORDEREL.CameraAcquisitionMode")]
		[DispId(1610809344)]
		CameraAcquisitionMode AcquisitionMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("LORDEREL.CameraAcquisitionMode")]
			[DispId(1610809344)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809344)]
			[param: ComAliasName("LORDEREL.CameraAcquisitionMode")]
			[param: In]
			set;
		}

		/// <summary>
		/// ReadoutArea and PixelBinning are interface-typed COM objects rather than value structs,
		/// so getting one yields a reference to a COM object rather than a managed copy.
		/// </summary>
		[DispId(1610809346)]
		Fei.Common.gen.RectangleInt ReadoutArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610809346)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809346)]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: In]
			set;
		}

		[DispId(1610809348)]
		Fei.Common.gen.Size2DInt PixelBinning
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610809348)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809348)]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: In]
			set;
		}

		[DispId(1610809350)]
		ICameraExposureTypeSettings ExposureSettings
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610809350)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809350)]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: In]
			set;
		}

		[ComAliasName("LORDEREL.CameraCorrectionMode")]
		[DispId(1610809352)]
		CameraCorrectionMode CorrectionMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("LORDEREL.CameraCorrectionMode")]
			[DispId(1610809352)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809352)]
			[param: ComAliasName("LORDEREL.CameraCorrectionMode")]
			[param: In]
			set;
		}

		/// <summary>
		/// Clone returns the general ICameraContext, so using the clone as an IFalconContext needs
		/// a cast that goes through QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		bool Revise();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICameraContext Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		int GetSaturationPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809357)]
		Fei.Common.gen.RangeFloat GetSupportedExposureTimeRange();

		[DispId(1610874880)]
		IFractionationType Fractionation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874880)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610874880)]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: In]
			set;
		}

		/// <summary>
		/// Takes no arguments, so the frame count comes from the context's current state held in
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		int GetNumberOfFrames();
	}
}
