/*
 * Declares .NET views of COM types so managed code can show a debug dialog, build grid and group
 * cell layouts, and reach hidden registry and binding helper interfaces. Each class marked
 * ComImport is a runtime wrapper: creating one with new asks COM for the object registered under
 * the class Guid, and each extern member has no managed body, so the runtime forwards the call to
 * the matching member of an interface the class implements. The interfaces carry dispatch ids and
 * dual flags, so a call can bind either through the vtable or by id through IDispatch. The grid
 * class also exposes event accessors that the runtime hooks to the COM object's event source.
 * GridCells turns a COM enumerator into a managed IEnumerator so foreach works over it.
 */
namespace DTCFramework
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FCanCreate marks the coclass as creatable, and ClassInterfaceType.None means no class
    /// interface is generated, so callers reach Display through IDebugDialog or DebugDialog rather
    /// than through the class itself.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BFD92D00-A77F-11CF-92AA-00AA00573CCF")]
    public class DebugDialogClass : IDebugDialog, DebugDialog
    {
        /// <summary>
        /// The window handle travels as a plain 32-bit int, so a caller holding an IntPtr handle
        /// has to convert it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Display([In] int hwnd);
    }

    /// <summary>
    /// The ComSourceInterfaces string is a list of source interface names, each ended by a null
    /// character, with one more null ending the whole list; here it names only DGridCellEvents.
    /// That interface is what the add_ and remove_ accessors below subscribe to.
    /// </summary>
    [ComImport, Guid("5E44C18B-D3C3-11D0-B190-006097C994BA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DTCFramework.DGridCellEvents\0\0")]
    public class GridCellClass : IGridCell, GridCell, DGridCellEvents_Event
    {
        /// <summary>
        /// Tag value is marshaled as a VARIANT (UnmanagedType.Struct), so any boxed value the COM
        /// side accepts can be passed, while the tag name goes across as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);
        /// <summary>
        /// Every argument is an optional VARIANT. An argument left out in C# is passed as
        /// Type.Missing, so the server sees it as not supplied rather than as null and falls back
        /// to its own default for that column property. The new column comes back as a Column
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Column AddColumn([In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editor, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
        /// <summary>
        /// Same pattern as AddColumn, but with extra optional VARIANTs for text, builder, syntax
        /// and type. The caller passes only what it needs, and the rest arrive as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Column AddTextColumn([In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Builder, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Syntax, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        /// <summary>
        /// Both MinimumHeight and Selectable are optional VARIANTs, so AddRow() with no arguments
        /// adds a row with the server's defaults and returns it as a Row interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(106)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Row AddRow([In, Optional, MarshalAs(UnmanagedType.Struct)] object MinimumHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Selectable);
        [DispId(107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteRows([In] int First, [In] int Count);
        /// <summary>
        /// The ComAliasName keeps the type library name dtcGridStyle on the parameter, so the value
        /// stays typed as that enum in exported metadata even though it crosses as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(113)]
        public virtual extern void SetStandardStyle([In, ComAliasName("DTCFramework.dtcGridStyle")] dtcGridStyle GridStyle);
        /// <summary>
        /// Each add_/remove_ pair is a managed event accessor implemented by the runtime: adding a
        /// handler connects a sink to the object's DGridCellEvents connection point, and removing
        /// it needs the same delegate instance to stop callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Enter(DGridCellEvents_EnterEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Enter(DGridCellEvents_EnterEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Exit(DGridCellEvents_ExitEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Exit(DGridCellEvents_ExitEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_Click(DGridCellEvents_ClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_Click(DGridCellEvents_ClickEventHandler handler);
        /// <summary>
        /// Handlers for row deletion come in a before and an after pair, so a subscriber can react
        /// on either side of a DeleteRows call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_RowAdded(DGridCellEvents_RowAddedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_RowAdded(DGridCellEvents_RowAddedEventHandler handler);
        /// <summary>
        /// SelectionChange follows the same accessor pattern as the other events and is the last
        /// pair the class exposes for DGridCellEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler);
    }

    /// <summary>
    /// DefaultMember("Item") together with DispId(0) on Item makes Item the default member, so
    /// late-bound callers can index the collection directly. IEnumerable is inherited so managed
    /// code can enumerate the cells.
    /// </summary>
    [ComImport, Guid("163247C0-5457-11D0-B1E2-00C04FD70811"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface GridCells : IEnumerable
    {
        /// <summary>
        /// Note the argument order: column comes first, then row, so Item(2, 0) asks for column 2
        /// of row 0, not row 2 of column 0.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell Item([In] int ColumnIndex, [In] int RowIndex);
        /// <summary>
        /// Counts are methods rather than properties, so callers must write ColumnCount() and
        /// RowCount() with parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int ColumnCount();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RowCount();
        /// <summary>
        /// DispId -4 is the standard id for a new enumerator. The custom marshaler wraps the
        /// returned COM IEnumVARIANT in a managed IEnumerator, and "new" hides the inherited
        /// IEnumerable member so this marshaled version is the one that is called.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The group cell coclass has no event source and, unlike DebugDialogClass, carries no
    /// FCanCreate flag. It offers the same tag members as the grid plus members that add and remove
    /// child cells.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("094DFF52-F7B5-11D0-BD94-006097C99369")]
    public class GroupCellClass : IGroupCell, GroupCell
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void DeleteTags([In] int Index, [In] int Count);
        /// <summary>
        /// Editor is a required enum value that selects the kind of cell to create. Name, Visible
        /// and Enabled are optional VARIANTs, and the result is returned through the general Cell
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cell AddCell([In, ComAliasName("DTCFramework.dtcEditor")] dtcEditor Editor, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled);
        /// <summary>
        /// Text is the only required argument here, a BSTR, and the new cell comes back typed as
        /// LabelCell.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LabelCell AddLabelCell([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
        /// <summary>
        /// Every argument is an optional VARIANT, so AddTextCell() with none creates a text cell
        /// whose settings are left for the server to default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextCell AddTextCell([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Builder, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Syntax, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(105)]
        public virtual extern void DeleteCells([In] int First, [In] int Count);
    }

    /// <summary>
    /// COM interface inheritance is not flattened by the runtime, so members a derived interface
    /// must expose in its own vtable are redeclared with "new". Their order here decides which slot
    /// each call uses.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("5E7E0364-1623-11D0-B080-00C04FD61157")]
    public interface IActiveXCell : Cell
    {
        /// <summary>
        /// The three tag members are redeclared in every derived cell interface below with the same
        /// ids 5 to 7, so a call binds to the same members whether it goes through the vtable or by
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        new void DeleteTags([In] int Index, [In] int Count);
        /// <summary>
        /// The verb number is passed straight through to the ActiveX cell. Its meaning comes from
        /// the hosted control, not from this declaration.
        /// </summary>
        [DispId(103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoVerb([In] int lVerb);
    }

    /// <summary>
    /// The button cell adds nothing beyond the redeclared tag members, so its distinct behavior
    /// lies in the COM object and not in this interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C32CA849-C898-11CF-B04D-00C04FD61157")]
    public interface IButtonCell : ILabelCell
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        new void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        new void DeleteTags([In] int Index, [In] int Count);
    }

    /// <summary>
    /// The canvas cell pairs the redeclared tag members with the same add and delete cell members,
    /// and the same ids 102 to 105, that GroupCellClass exposes.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C32CA84A-C898-11CF-B04D-00C04FD61157")]
    public interface ICanvasCell : Cell
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteTags([In] int Index, [In] int Count);
        /// <summary>
        /// The signature and DispId 102 match GroupCellClass.AddCell, so code written against one
        /// can be adapted to the other without changing arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell AddCell([In, ComAliasName("DTCFramework.dtcEditor")] dtcEditor Editor, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelCell AddLabelCell([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextCell AddTextCell([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Enabled, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Builder, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Syntax, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(105)]
        void DeleteCells([In] int First, [In] int Count);
    }

    /// <summary>
    /// Like IButtonCell, the check cell extends ILabelCell and only redeclares the three tag
    /// members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("16BA1020-CC05-11D0-B21E-00C04FD70811")]
    public interface ICheckCell : ILabelCell
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new void AddTag([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteTag([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        new void DeleteTags([In] int Index, [In] int Count);
    }

    /// <summary>
    /// FHidden keeps this interface out of object browsers, but it is still dual and dispatchable,
    /// so it can be called either way.
    /// </summary>
    [ComImport, Guid("AF31B8C0-BDCC-11D0-B218-00C04FD70811"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IChoicesEngine
    {
        /// <summary>
        /// The options value selects how rebinding is done, and it crosses as the dtcRebindOptions
        /// enum named by the ComAliasName.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rebind([In, ComAliasName("DTCFramework.dtcRebindOptions")] dtcRebindOptions Options);
    }

    /// <summary>
    /// Declared as IUnknown-only, so calls go through the vtable and the order of declared methods,
    /// not the DispId, decides which slot is invoked.
    /// </summary>
    [ComImport, Guid("FAFBB470-BDCC-11D0-B218-00C04FD70811"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IChoicesEngineSite
    {
        /// <summary>
        /// The method takes no arguments and returns nothing, so it serves only as a notification
        /// into the site.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBindingsDirty();
    }

    /// <summary>
    /// A hidden dual interface with two calls that take the same BSTR ProgID.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("F3BD7628-D1F0-11D0-B0B1-00C04FD61157")]
    public interface IDTC98RegistryHelper
    {
        /// <summary>
        /// Register and Unregister take the same FactoryProgID string, so a caller undoing a
        /// registration has to pass the exact ProgID used to register it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Register([In, MarshalAs(UnmanagedType.BStr)] string FactoryProgID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Unregister([In, MarshalAs(UnmanagedType.BStr)] string FactoryProgID);
    }
}
