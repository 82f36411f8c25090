/*
 * Wraps the COM coclass under this GUID, exposing a single state query and the StateChanged event
 * from _ICmosProtectorEvents. It holds no managed state and forwards both to the COM object.
 */
namespace LORDEREL {
     using System.Runtime.CompilerServices;
     using System.Runtime.InteropServices;
        
        
    /// <summary>
    /// Defines the coclass CmosProtectorClass.
    /// </summary>
    [GuidAttribute("A617AFF9-4157-446A-9956-A1DB5031FC05")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("LORDEREL._ICmosProtectorEvents\0\0")]
    public class CmosProtectorClass : ICmosProtector, CmosProtector, _ICmosProtectorEvents_Event {
        
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern enCmosProtectorState GetState();
        public virtual extern event _ICmosProtectorEvents_StateChangedEventHandler StateChanged;
    }
}
