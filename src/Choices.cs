/*
 * Declares the managed view of a COM collection of Choice objects. .NET code can index, count,
 * enumerate, add and filter choices that an unmanaged implementation holds. The interface is dual,
 * so calls bind through the vtable when early bound and through IDispatch by the listed DispIds
 * when late bound.
 */
namespace DTCFramework
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID COM uses when this interface is requested. Declaration order
    /// fixes the vtable slots for early-bound calls, so reordering or inserting members would send
    /// calls to the wrong slot.
    /// </summary>
    [Guid("C32CA855-C898-11CF-B04D-00C04FD61157"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), DefaultMember("Item"), ComImport]
    public interface Choices : IEnumerable
    {
        /// <summary>
        /// DispId 0, paired with DefaultMember("Item"), makes Item the default member, so
        /// late-bound callers can index the collection directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        DTCFramework.Choice Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        int Count();
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Category crosses as an interface pointer and the two strings as BSTRs. The trailing
        /// optional arguments travel as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DTCFramework.Choice AddChoice([In, MarshalAs(UnmanagedType.Interface)] DTCFramework.Category Category, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Text, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Interest, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Sequential, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag);
        /// <summary>
        /// Matches AddChoice except that a Callback, marshaled as IDispatch, takes the place of the
        /// optional Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DTCFramework.Choice AddPopUpChoice([In, MarshalAs(UnmanagedType.Interface)] DTCFramework.Category Category, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Callback, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Interest, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Sequential, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag);
        /// <summary>
        /// Returns another Choices collection, so Filter can be called again on its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DTCFramework.Choices Filter([In, MarshalAs(UnmanagedType.Interface)] DTCFramework.ChoiceFilter Filter);
        [DispId(0x6c)]
        DTCFramework.Choice TopChoice { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
