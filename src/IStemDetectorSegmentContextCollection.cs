/*
 * Declares a COM-imported, read-only collection of stem detector segment contexts that managed
 * code can walk with foreach, index into, or count. Enumeration goes through a custom marshaler
 * that turns the COM enumerator into a managed IEnumerator.
 */
namespace LORDEREL
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("C9F50712-AEDF-4E55-AFD3-85DC86136ED4")]
    [ComImport()]
    public interface IStemDetectorSegmentContextCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot, and EnumeratorToEnumVariantMarshaler
        /// wraps the returned IEnumVARIANT so foreach works on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsh" +
            "aler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7" +
            "f11d50a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection without naming it.
        /// </summary>
        [DispId(0)]
        IStemDetectorSegmentContext this[int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }
    }
}
