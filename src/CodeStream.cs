/*
 * Exposes an unmanaged text writer to .NET through a dual COM interface. Callers emit text with
 * the Write methods, shift indentation with Indent and Outdent, and read a string back through
 * Text.
 */
namespace DTCFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C32CA84E-C898-11CF-B04D-00C04FD61157"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface CodeStream
    {
        /// <summary>
        /// Text crosses as a BSTR, and SourceCell is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x65)]
        void Write([In, MarshalAs(UnmanagedType.BStr)] string Text, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SourceCell);
        /// <summary>
        /// Unlike Write, both arguments are optional VARIANTs, so WriteLine can be called with
        /// none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x66)]
        void WriteLine([Optional, In, MarshalAs(UnmanagedType.Struct)] object Text, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SourceCell);
        /// <summary>
        /// Takes a TextCell interface pointer rather than a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x67)]
        void WriteExpression([In, MarshalAs(UnmanagedType.Interface)] DTCFramework.TextCell ExpressionCell);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x68)]
        void Indent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x69)]
        void Outdent();
        /// <summary>
        /// Only a getter is declared, so Text cannot be assigned through this interface.
        /// </summary>
        [DispId(0x6a)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
