/*
 * Wraps a COM collection of Column objects for indexing, counting and foreach enumeration. It uses
 * the same Item, Count and enumerator DispIds as Choices.
 */
namespace DTCFramework
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1D75F2F0-5457-11D0-B1E2-00C04FD70811"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface Columns : IEnumerable
    {
        /// <summary>
        /// DispId 0 with DefaultMember("Item") makes Item the default member for late-bound
        /// indexing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        DTCFramework.Column Item([In] int Index);
        /// <summary>
        /// Count is a method, not a property, so C# callers write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        int Count();
        /// <summary>
        /// DispId -4 marks the new-enumerator member, which the custom marshaler adapts to
        /// IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
