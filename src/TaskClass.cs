/*
 * Exposes a creatable COM task whose check, start, stop, abort and wait calls go straight to the
 * COM object by dispatch id.
 */
namespace LORDEREL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class as one the type library lets clients create; unlike the SuperX
    /// classes, it declares no event source.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("0B34E395-E27B-4527-84DF-A1CC7CD98E1A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TaskClass : ITask, Task
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern bool IsStartable();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
        public virtual extern void Wait();
    }
}
