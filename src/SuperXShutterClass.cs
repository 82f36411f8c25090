/*
 * Exposes a COM shutter class that opens on Open and closes on Close and reports changes through
 * StateChanged.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LORDEREL._ISuperXShutterEvents\0\0"), Guid("74E7E2DF-30FA-465B-8B4B-4760B7275ADA")]
    public class SuperXShutterClass : ISuperXShutter, SuperXShutter, _ISuperXShutterEvents_Event
    {
        /// <summary>
        /// These calls dispatch by id, so each id must equal the one the COM object assigns to that
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
        public virtual extern void Close();
        public virtual extern event _ISuperXShutterEvents_StateChangedEventHandler StateChanged;
    }
}
