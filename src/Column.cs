/*
 * Describes one column through a dual COM interface. Width, Visible and Caption can be read and
 * written, while DefaultCell and PreferredWidth are read-only.
 */
namespace DTCFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8C94D5F0-DA9E-11CF-B1C6-00C04FD70811"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface Column
    {
        /// <summary>
        /// Width has a setter, but PreferredWidth below has only a getter. The interface places no
        /// range on either value.
        /// </summary>
        [DispId(100)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: In] set; }
        [DispId(0x65)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] [param: In] set; }
        /// <summary>
        /// Returns a Cell as an interface pointer, and no setter is declared.
        /// </summary>
        [DispId(0x66)]
        DTCFramework.Cell DefaultCell { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x67)]
        int PreferredWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] get; }
        /// <summary>
        /// Caption crosses as a BSTR in both directions.
        /// </summary>
        [DispId(0x68)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
