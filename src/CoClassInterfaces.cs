/*
 * Declares the managed coclass interfaces of the LORDEREL type library, each joining a class's
 * default interface with the _Event interfaces it raises events through, so one reference can both
 * call the object and subscribe to it. Casting a COM object to one of these queries it for the
 * GUID given here. A += on such a reference goes through an _Event interface to that interface's
 * event provider, whose explicit event accessors are in EventProviders.cs; Main in Program.cs
 * builds that provider by hand for _ICameraTaskEvents_Event. Interfaces that list no _Event base
 * offer no events.
 */
namespace LORDEREL
{
    using System.Runtime.InteropServices;

    // Coclass interfaces. Each carries the GUID of its class's default interface and names the
    // class in CoClass, so `new Ceta()` creates a CetaClass; the _Event interfaces that the class
    // lists let a caller subscribe to its events through this type.

    [ComImport, Guid("55CF8ECE-A83B-47DA-82B0-5D60711901B3"), CoClass(typeof(CetaClass))]
    public interface Ceta : ICeta, _ICameraDetector2Events_Event {
    }

    /// <summary>
    /// Falcon, FalconEC, Flucam, GatanDirectDetectionCamera and CameraDetector2 list the same
    /// _ICameraDetector2Events_Event as Ceta, so all six reach the seven accessors,
    /// IsAvailableChanged through Informational, of one provider class.
    /// </summary>
    [ComImport, Guid("C28F4D1C-0C2F-4C5D-8000-534158C26E72"), CoClass(typeof(FalconClass))]
    public interface Falcon : IFalcon, _ICameraDetector2Events_Event {
    }

    [ComImport, Guid("66D8F948-B89A-4047-B28B-D534E1365C0B"), CoClass(typeof(FalconECClass))]
    public interface FalconEC : IFalconEC, _ICameraDetector2Events_Event {
    }

    [ComImport, Guid("1B56A44A-B6FA-4569-B3CF-ACDA264322DD"), CoClass(typeof(FlucamClass))]
    public interface Flucam : IFlucam, _ICameraDetector2Events_Event {
    }

    [ComImport, Guid("8CF7A871-86B8-431E-BBC9-8F3E1CB0144F"), CoClass(typeof(GatanDirectDetectionCameraClass))]
    public interface GatanDirectDetectionCamera : IGatanDirectDetectionCamera, _ICameraDetector2Events_Event {
    }

    [ComImport, Guid("75AF528C-8EA1-4790-9605-173FA844A891"), CoClass(typeof(CameraDetector2Class))]
    public interface CameraDetector2 : ICameraDetector2, _ICameraDetector2Events_Event {
    }

    /// <summary>
    /// Detector2 and EdxDetector2 share _IDetector2Events_Event, whose provider carries
    /// IsAvailableChanged, IsEnabledChanged and InsertionStateChanged, names that repeat camera
    /// detector events but with separate handler types.
    /// </summary>
    [ComImport, Guid("B6F34A67-97BA-40A7-956C-8B67265E648A"), CoClass(typeof(Detector2Class))]
    public interface Detector2 : IDetector2, _IDetector2Events_Event {
    }

    [ComImport, Guid("C12706CC-F019-4E1B-888A-945FB0563893"), CoClass(typeof(EdxDetector2Class))]
    public interface EdxDetector2 : IEdxDetector2, _IDetector2Events_Event {
    }

    /// <summary>
    /// Two event interfaces here, each with its own provider and connection point: OnStateChanged
    /// and OnError come through the first, OnStopped and OnFailed through the second, and no name
    /// appears in both.
    /// </summary>
    [ComImport, Guid("5C857312-3F66-40FD-8B68-A03235D412D0"), CoClass(typeof(CameraTaskClass))]
    public interface CameraTask : ICameraTask, _ICameraTaskEvents_Event, _ICameraTaskEvents2_Event {
    }

    /// <summary>
    /// Splits its events over two interfaces as CameraTask does: OnStateChanged,
    /// OnCameraAcquisitionAndPreviewStateChanged and OnError sit in the first, OnStopped and
    /// OnFailed in the second.
    /// </summary>
    [ComImport, Guid("9675C7DB-DFF1-4F37-862A-C6A7F0249005"), CoClass(typeof(CameraAcquisitionAndPreviewTaskClass))]
    public interface CameraAcquisitionAndPreviewTask : ICameraAcquisitionAndPreviewTask, _ICameraAcquisitionAndPreviewTaskEvents_Event, _ICameraAcquisitionAndPreviewTaskEvents2_Event {
    }

    [ComImport, Guid("4FA5DFD3-77EF-41A5-AA5E-C11AFBF93CA8"), CoClass(typeof(CameraRecordingTaskClass))]
    public interface CameraRecordingTask : ICameraRecordingTask, _ICameraRecordingTaskEvents_Event {
    }

    /// <summary>
    /// Lists no _Event interface, so a Task reference has nothing to subscribe to;
    /// LorderelConnection below is the same.
    /// </summary>
    [ComImport, Guid("B62C5EB9-0309-4907-81CE-F6CB9AE298AD"), CoClass(typeof(TaskClass))]
    public interface Task : ITask {
    }

    [ComImport, Guid("53282E9B-1150-45FE-B6EC-08CF3F62144D"), CoClass(typeof(EdxTaskClass))]
    public interface EdxTask : IEdxTask, _IEdxTaskEvents_Event, _IEdxTaskEvents2_Event {
    }

    [ComImport, Guid("6181BD77-8B0C-47C3-B87D-1335DB35717E"), CoClass(typeof(ScanTaskClass))]
    public interface ScanTask : IScanTask, _IScanTaskEvents_Event, _IScanTaskEvents2_Event {
    }

    [ComImport, Guid("19C813A8-E258-4A88-9ECD-ABF95EDC8998"), CoClass(typeof(ScanClass))]
    public interface Scan : IScan, _IScanEvents_Event {
    }

    [ComImport, Guid("F4892D39-20A9-4E71-B6BB-DBD42C329D1F"), CoClass(typeof(StemDetectorClass))]
    public interface StemDetector : IStemDetector, _IStemDetectorEvents_Event {
    }

    /// <summary>
    /// MultiSegmentStemDetector and StemDetectorSegment both offer GainChanged and OffsetChanged,
    /// but through different _Event interfaces and providers, so a handler delegate of one's type
    /// does not fit the other's event.
    /// </summary>
    [ComImport, Guid("4178173B-9A2A-41D5-AC51-152B41AF120F"), CoClass(typeof(MultiSegmentStemDetectorClass))]
    public interface MultiSegmentStemDetector : IMultiSegmentStemDetector, _IMultiSegmentStemDetectorEvents_Event {
    }

    [ComImport, Guid("5A101466-9618-4D25-AFA9-736235E1EEFF"), CoClass(typeof(StemDetectorSegmentClass))]
    public interface StemDetectorSegment : IStemDetectorSegment, _IStemDetectorSegmentEvents_Event {
    }

    [ComImport, Guid("B58FB7FC-F2E1-4224-8663-4F74CBD0F590"), CoClass(typeof(NonEmbeddedCameraClass))]
    public interface NonEmbeddedCamera : INonEmbeddedCamera, _INonEmbeddedCameraEvents_Event {
    }

    [ComImport, Guid("4DC05118-4939-4C50-A2BC-9ED5967E34CE"), CoClass(typeof(SuperXDetectorClass))]
    public interface SuperXDetector : ISuperXDetector, _ISuperXDetectorEvents_Event {
    }

    [ComImport, Guid("DD2CE3CB-926C-480B-8FE4-7D1994007EE5"), CoClass(typeof(SuperXShutterClass))]
    public interface SuperXShutter : ISuperXShutter, _ISuperXShutterEvents_Event {
    }

    [ComImport, Guid("26FC6F7B-2052-4BBB-8079-13DE0E9D0002"), CoClass(typeof(SuperXTemperatureControlClass))]
    public interface SuperXTemperatureControl : ISuperXTemperatureControl, _ISuperXTemperatureControlEvents_Event {
    }

    [ComImport, Guid("10DD209E-36F0-4213-B339-412D39A6FF17"), CoClass(typeof(SuperXGunLensIntensityLimiterClass))]
    public interface SuperXGunLensIntensityLimiter : ISuperXGunLensIntensityLimiter, _ISuperXGunLensIntensityLimiterEvents_Event {
    }

    /// <summary>
    /// CmosProtector's StateChanged uses _ICmosProtectorEvents_StateChangedEventHandler, a
    /// different type from the StateChanged handlers of the SuperX shutter and temperature control
    /// above.
    /// </summary>
    [ComImport, Guid("70E8199E-C964-475C-A31B-8A9B43EB7B34"), CoClass(typeof(CmosProtectorClass))]
    public interface CmosProtector : ICmosProtector, _ICmosProtectorEvents_Event {
    }

    [ComImport, Guid("C967F9BD-EBFC-4658-911E-E971136A07F1"), CoClass(typeof(LorderelConnectionClass))]
    public interface LorderelConnection : ILorderelConnection {
    }

    /// <summary>
    /// What ICeta2.TemperatureControl returns. The type library gives it no class and no default
    /// interface, only its events; the GUID is a newly made one.
    /// </summary>
    [ComImport, Guid("53F38EC7-D8AE-4B74-9F7A-95D081DBFE35")]
    public interface CameraTemperatureControl : _ICameraTemperatureControlEvents_Event {
    }

    /// <summary>
    /// What ISuperXG2Detector.Protector returns. The type library gives it no class and no default
    /// interface, only its events; the GUID is a newly made one.
    /// </summary>
    [ComImport, Guid("C7434C17-D4EF-4BAE-8594-529E15D81F07")]
    public interface SuperXProtector : _ISuperXProtectorEvents_Event {
    }
}
