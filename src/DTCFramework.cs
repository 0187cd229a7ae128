/*
 * Declares managed wrappers for COM types from a cell-based editing library, so .NET code can
 * create cells, change their tags and handle their events without writing any native calls. Every
 * method is an extern stub marked InternalCall/Runtime: no managed body runs, and the runtime
 * forwards each call to the underlying COM object. The four coclass wrappers use their Guid as the
 * class id, so `new` on any of them makes the runtime create and wrap the COM object. Cells made
 * through CanvasCellClass come back as the Cell interface, and the CanvasCells collection also
 * returns them as Cell. The DispId values must match the type library, because late-bound callers
 * reach members by these numbers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DTCFramework
{
    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is generated, so COM sees this object
    /// only through the interfaces it implements. A new instance creates the COM object through its
    /// class id.
    /// </summary>
    [Guid("5E44C185-D3C3-11D0-B190-006097C994BA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CanvasCellClass : ICanvasCell, CanvasCell
    {
        // Methods:
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddTag([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// AddTag (DispId 5), DeleteTag (6) and DeleteTags (7) use the same ids on every cell class
        /// here and on Cell. A late-bound caller therefore reaches the tag calls the same way on
        /// any cell.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteTag([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Removes tags by start position and count rather than by name. The COM object decides
        /// whether the index is zero- or one-based and how it handles an out-of-range count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);

        /// <summary>
        /// Name, Visible and Enabled are optional VARIANTs. When a C# caller leaves them out, the
        /// runtime sends a variant that marks the argument as absent rather than null. The new cell
        /// comes back as the general Cell interface and must be cast to reach type-specific
        /// members.
        /// </summary>
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern Cell AddCell([In][ComAliasName("DTCFramework.dtcEditor")] dtcEditor Editor, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Enabled);

        /// <summary>
        /// Only Text is required. Visible follows the same optional-VARIANT rule as AddCell.
        /// </summary>
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern LabelCell AddLabelCell([In][MarshalAs(UnmanagedType.BStr)] string Text, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible);

        /// <summary>
        /// All seven arguments are optional, so a call with no arguments compiles. Named arguments
        /// let a caller set, for example, only Text and Syntax and leave the rest absent.
        /// </summary>
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern TextCell AddTextCell([Optional][In][MarshalAs(UnmanagedType.Struct)] object Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Enabled, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Text, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Builder, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Syntax, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);

        /// <summary>
        /// Removes cells by a First/Count range, the same shape as DeleteTags, and is subject to
        /// the same indexing rules held on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(105)]
        public virtual extern void DeleteCells([In] int First, [In] int Count);
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for late-bound clients. C# code still
    /// has to call Item(index) explicitly.
    /// </summary>
    [Guid("88084C70-5789-11D0-B1E2-00C04FD70811")]
    [TypeLibType((short)0x10C0)]
    [DefaultMember("Item")]
    [ComImport]
    public interface CanvasCells : System.Collections.IEnumerable
    {
        // Methods:
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        Cell Item([In] int Index);

        /// <summary>
        /// Count is a method, not a property, so each call makes a fresh call into the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        int Count();

        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator so foreach works. `new` redeclares the
        /// inherited IEnumerable member so these attributes apply to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// ComSourceInterfaces names the event interface the runtime hooks up for the add_/remove_
    /// methods below. The attribute's list format ends with a double null.
    /// </summary>
    [Guid("5E44C181-D3C3-11D0-B190-006097C994BA")]
    [ComImport]
    [ComSourceInterfaces("DTCFramework.DActiveXCellEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ActiveXCellClass : IActiveXCell, ActiveXCell, DActiveXCellEvents_Event
    {
        // Methods:
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddTag([In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)][In] object Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteTag([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);

        /// <summary>
        /// Passes an integer verb number straight to the COM object, which decides what each number
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(103)]
        public virtual extern void DoVerb([In] int lVerb);

        /// <summary>
        /// Event accessor: `+=` on the Enter event calls this, and the runtime subscribes to the
        /// COM object's event source so the handler receives Enter events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Enter(DActiveXCellEvents_EnterEventHandler handler);

        /// <summary>
        /// `-=` calls this, and it must get the same delegate instance that was added for the
        /// handler to be detached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Enter(DActiveXCellEvents_EnterEventHandler handler);

        /// <summary>
        /// Same subscription path as Enter, for the Exit event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Exit(DActiveXCellEvents_ExitEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Exit(DActiveXCellEvents_ExitEventHandler handler);
    }

    /// <summary>
    /// Shared base for cells: AddCell and CanvasCells.Item both return it. Casting it to a specific
    /// cell interface goes through a COM interface query, not a managed type check.
    /// </summary>
    [Guid("C32CA844-C898-11CF-B04D-00C04FD61157")]
    [TypeLibType((short)0x1040)]
    [ComImport]
    public interface Cell
    {
        // Methods:
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddTag([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteTag([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteTags([In] int Index, [In] int Count);
    }

    /// <summary>
    /// Has the same Enter/Exit wiring as ActiveXCellClass and adds a Click event, but has no
    /// DoVerb.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("DTCFramework.DButtonCellEvents\0\0")]
    [Guid("5E44C183-D3C3-11D0-B190-006097C994BA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ButtonCellClass : IButtonCell, ButtonCell, DButtonCellEvents_Event
    {
        // Methods:
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddTag([In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)][In] object Value);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteTag([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Enter(DButtonCellEvents_EnterEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Enter(DButtonCellEvents_EnterEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Exit(DButtonCellEvents_ExitEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Exit(DButtonCellEvents_ExitEventHandler handler);

        /// <summary>
        /// Subscribes to Click through the DButtonCellEvents source listed in ComSourceInterfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Click(DButtonCellEvents_ClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Click(DButtonCellEvents_ClickEventHandler handler);
    }

    /// <summary>
    /// Both accessors of each property share one DispId, which is how COM pairs a property's put
    /// and get. The order of set and get here does not matter.
    /// </summary>
    [Guid("C32CA857-C898-11CF-B04D-00C04FD61157")]
    [TypeLibType((short)0x10C0)]
    [ComImport]
    public interface Category
    {
        // Properties:
        [DispId(1)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)][param: In, MarshalAs(UnmanagedType.BStr)]set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)][return: MarshalAs(UnmanagedType.BStr)]get; }

        /// <summary>
        /// Icon is marshaled as a raw IUnknown, so any COM object can be passed and its type is not
        /// checked on this side.
        /// </summary>
        [DispId(2)]
        object Icon { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][param: In, MarshalAs(UnmanagedType.IUnknown)]set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.IUnknown)]get; }
    }

    /// <summary>
    /// Exposes only a Click event, with no Enter or Exit, and gets the same tag methods as the
    /// other cell classes.
    /// </summary>
    [Guid("5E44C187-D3C3-11D0-B190-006097C994BA")]
    [ComSourceInterfaces("DTCFramework.DCheckCellEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CheckCellClass : ICheckCell, CheckCell, DCheckCellEvents_Event
    {
        // Methods:
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddTag([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void DeleteTag([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);

        /// <summary>
        /// Click handlers are wired through DCheckCellEvents, the only source interface this class
        /// lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Click(DCheckCellEvents_ClickEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Click(DCheckCellEvents_ClickEventHandler handler);
    }
}
