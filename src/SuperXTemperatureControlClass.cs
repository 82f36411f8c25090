/*
 * Exposes a COM temperature control class with two commands, GotoOperationalTemperature and
 * StartDefrosting, and a StateChanged event for following its progress.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("65AA23B6-9B97-43EF-B35D-D31145029400"), ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LORDEREL._ISuperXTemperatureControlEvents\0\0")]
    public class SuperXTemperatureControlClass : ISuperXTemperatureControl, SuperXTemperatureControl, _ISuperXTemperatureControlEvents_Event
    {
        /// <summary>
        /// These calls dispatch by id, so each id must equal the one the COM object assigns to that
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        public virtual extern void GotoOperationalTemperature();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern void StartDefrosting();
        public virtual extern event _ISuperXTemperatureControlEvents_StateChangedEventHandler StateChanged;
    }
}
