/*
 * Declares managed views of COM interfaces and two creatable COM classes, so .NET code can drive a
 * cell-based component model and the standard persistence and stream interfaces it relies on. The
 * cell interfaces have no InterfaceType attribute, so the runtime treats them as dual. Each one
 * restates the inherited tag members AddTag, DeleteTag and DeleteTags under DispIds 5, 6 and 7 at
 * the top of its own layout. Container cells build children through AddCell, AddLabelCell and
 * AddTextCell, and ObjectCollection exposes items by index along with a COM enumerator. The
 * persistence chain runs IPersist to IPersistStreamInit to IPersistTextStream, whose Load and Save
 * move data through IStream. No member has a managed body: the COM interop layer forwards every
 * call, and a failing HRESULT surfaces as an exception.
 */
namespace DTCFramework {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using optional=System.Runtime.InteropServices.OptionalAttribute;
    using comalias=System.Runtime.InteropServices.ComAliasNameAttribute;
    
    
    /// <summary>
    /// Wraps a COM collection. Item carries DispId 0 and is named by DefaultMember, so late-bound
    /// callers can index the collection without naming Item. C# still has to call Item(i), because
    /// it is a method and not an indexer. Inheriting IEnumerable lets foreach walk the items
    /// through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B5C1E81D-CAFA-11CF-B04D-00C04FD61157")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface ObjectCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns the element at Index as an IDispatch reference, which arrives typed as object.
        /// The caller must cast it to the expected interface. That cast performs a QueryInterface
        /// and throws InvalidCastException if the object does not support the interface. The COM
        /// implementation decides whether Index starts at 0 or 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Item([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Count is a method rather than a property, so callers write Count(). Its value is the
        /// natural bound for a loop over Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot. The COM side hands back an IEnumVARIANT,
        /// and EnumeratorToEnumVariantMarshaler wraps it as a managed IEnumerator, which is why the
        /// signature can return IEnumerator directly. The new modifier replaces
        /// IEnumerable.GetEnumerator, so foreach binds to this COM-backed version. The marshaler is
        /// named by an assembly-qualified string and is resolved when the call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable COM class for an image cell. ComImport together with the Guid means that new
    /// ImageCellClass() asks COM to create the object registered under that CLSID; creation throws
    /// a COMException if nothing is registered. A ClassInterface value of 0 is
    /// ClassInterfaceType.None, so no extra class interface is generated, and callers work through
    /// IImageCell or ImageCell.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E44C18D-D3C3-11D0-B190-006097C994BA")]
    public class ImageCellClass : IImageCell, ImageCell {
        
        /// <summary>
        /// Forwards to the COM object's AddTag with DispId 5, the same id the cell interfaces use.
        /// Name travels as a BSTR and Value as a VARIANT, so Value can be any type the marshaler
        /// converts, such as a string, number or bool. A null Value arrives as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Removes a tag by name, passed as a BSTR, with DispId 6 matching the interfaces'
        /// DeleteTag. The COM object decides how to handle a name that was never added. Any failing
        /// HRESULT it returns is raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Deletes a run of tags given by a starting Index and a Count, both 32-bit integers passed
        /// by value, under DispId 7. The COM object interprets the index base and checks the range,
        /// so bad values show up only as an exception from the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Creatable COM class for a label cell, built the same way as ImageCellClass but with its own
    /// CLSID and the ILabelCell and LabelCell interfaces. Its tag members carry the same DispIds 5
    /// to 7, so code written against those three members behaves alike on either class.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E44C18F-D3C3-11D0-B190-006097C994BA")]
    public class LabelCellClass : ILabelCell, LabelCell {
        
        /// <summary>
        /// Same contract as ImageCellClass.AddTag: a BSTR name, a VARIANT value and DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index and Count are passed straight through under DispId 7; range checking happens on
        /// the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Dual interface for label cells, extending Cell. In a COM interop interface the vtable
    /// follows the order in which members are declared, and base-interface members are not carried
    /// into a derived layout. That is why the inherited tag members are redeclared with new at the
    /// top. Reordering or removing them would shift every later slot and send early-bound calls to
    /// the wrong native methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C32CA845-C898-11CF-B04D-00C04FD61157")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ILabelCell : Cell {
        
        /// <summary>
        /// Restated with new so AddTag holds its slot in this interface's own vtable. DispId 5
        /// keeps late-bound calls routed to the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// DispId 7 and the parameter order Index, Count must match the other cell interfaces so
        /// that late-bound calls stay interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Extends ILabelCell with Select. Its first three members restate ILabelCell's tag members in
    /// the same order and with the same DispIds, and Select follows at DispId 203. ISpinCell
    /// derives from this interface, so it repeats all four members in this order to keep its layout
    /// aligned.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C32CA846-C898-11CF-B04D-00C04FD61157")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ITextCell : ILabelCell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// Select takes SelStart and SelEnd as plain integers. The COM implementation decides
        /// whether SelEnd is inclusive and what happens when it is below SelStart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Select([System.Runtime.InteropServices.In()] int SelStart, [System.Runtime.InteropServices.In()] int SelEnd);
    }
    
    /// <summary>
    /// Dual interface for image cells, deriving directly from Cell. It declares nothing beyond the
    /// restated tag members, and ImageCellClass implements it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C32CA847-C898-11CF-B04D-00C04FD61157")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IImageCell : Cell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Derives from ICheckCell and declares nothing of its own besides the restated tag members,
    /// which sit at the front of its layout with DispIds 5 to 7.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("85E56682-F7B4-11D0-BD94-006097C99369")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IRadioCell : ICheckCell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Container cell derived from ICanvasCell. After the restated tag members it declares a group
    /// at DispIds 102 to 105. AddCell, AddLabelCell and AddTextCell each return a cell interface,
    /// and DeleteCells takes a First position and a Count. IPropertyPageCell declares the same four
    /// members with the same DispIds and parameter lists.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("85E56683-F7B4-11D0-BD94-006097C99369")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IGroupCell : ICanvasCell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);

        /// <summary>
        /// Editor is typed dtcEditor and tagged with ComAliasName, which keeps the type-library
        /// name visible to tools. Name, Visible and Enabled are optional VARIANTs. To leave one
        /// out, pass Type.Missing, which the marshaler sends as a missing-argument VARIANT so the
        /// COM side applies its default. Passing null instead sends an empty VARIANT, which the
        /// component may treat as a real value. The result comes back as an interface pointer typed
        /// Cell.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Cell AddCell([System.Runtime.InteropServices.In()] [comalias("DTCFramework.dtcEditor")] dtcEditor Editor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Enabled);

        /// <summary>
        /// Text is required and goes as a BSTR; only Visible is optional. The returned interface
        /// pointer is typed LabelCell.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LabelCell AddLabelCell([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible);

        /// <summary>
        /// All seven parameters are optional VARIANTs in the fixed order Name, Visible, Enabled,
        /// Text, Builder, Syntax, Type. A caller that wants to set only Text must still pass
        /// Type.Missing for the three before it, or use named arguments. The result is typed
        /// TextCell.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TextCell AddTextCell([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Enabled, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Builder, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Syntax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Type);

        /// <summary>
        /// First and Count are plain integers under DispId 105. The COM object checks them against
        /// its current children and reports a failure as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCells([System.Runtime.InteropServices.In()] int First, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Another container derived from ICanvasCell. Its member list, DispIds and parameter order
    /// match IGroupCell exactly, but it has a different interface id. Code holding one of the two
    /// must make a separate cast, with its own QueryInterface, to call through the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D202BD59-C59A-11D0-B0B0-00C04FD61157")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IPropertyPageCell : ICanvasCell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);

        /// <summary>
        /// Same optional-argument rules as IGroupCell.AddCell: pass Type.Missing, not null, for any
        /// of Name, Visible or Enabled that should take the component's default.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Cell AddCell([System.Runtime.InteropServices.In()] [comalias("DTCFramework.dtcEditor")] dtcEditor Editor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Enabled);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LabelCell AddLabelCell([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible);

        /// <summary>
        /// Parameter order matches IGroupCell.AddTextCell, so positional calls written for one work
        /// unchanged against the other.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TextCell AddTextCell([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Visible, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Enabled, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Builder, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Syntax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [optional] object Type);

        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCells([System.Runtime.InteropServices.In()] int First, [System.Runtime.InteropServices.In()] int Count);
    }
    
    /// <summary>
    /// Derives from ITextCell and restates all four of its members in the same order, with Select
    /// at DispId 203. A member added to ITextCell would need to be repeated here in the matching
    /// position to keep ISpinCell's layout aligned.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("85E56684-F7B4-11D0-BD94-006097C99369")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISpinCell : ITextCell {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// Restated with new and kept at DispId 203, so late-bound and early-bound calls reach the
        /// same implementation as on ITextCell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Select([System.Runtime.InteropServices.In()] int SelStart, [System.Runtime.InteropServices.In()] int SelEnd);
    }
    
    /// <summary>
    /// The standard COM IPersist. An InterfaceType value of 1 is InterfaceIsIUnknown, so calls go
    /// only through the vtable and no DispIds are involved.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("0000010C-0000-0000-C000-000000000046")]
    public interface IPersist {
        
        /// <summary>
        /// The COM call fills pClassID with the object's CLSID. A failing HRESULT throws before the
        /// caller can read the out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClassID(out System.Guid pClassID);
    }
    
    /// <summary>
    /// IUnknown-based interface with a single method that returns a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("56223FE1-D397-11CF-A42E-00AA00C00940")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IProvideRuntimeText {
        
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the native copy.
        /// A null BSTR becomes a null string, so callers need to handle a null result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetRuntimeText();
    }
    
    /// <summary>
    /// Repeats GetClassID from IPersist as its first member, because .NET does not include
    /// base-interface methods in a derived COM interface's vtable. The six members must stay in
    /// this exact order, which is the slot order the native object expects. An object is
    /// initialized once, with either InitNew for fresh state or Load for saved state, and Save can
    /// then be called as needed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7FD52380-4E07-101B-AE2D-08002B2EC713")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IPersistStreamInit : IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsDirty();
        /// <summary>
        /// Reads the object's state from pstm, starting at the stream's current seek position. It
        /// is the alternative to InitNew for first-time initialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Writes state to pstm at its current position. fClearDirty is a COM BOOL: any nonzero
        /// value, typically 1, asks the object to clear its dirty flag after a successful save,
        /// while 0 leaves the flag set, as when saving a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        /// <summary>
        /// Returns in pCbSize an upper bound on the number of bytes Save would write. A caller can
        /// use it to size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSizeMax(out _ULARGE_INTEGER pCbSize);
        /// <summary>
        /// Gives a new object its default state. It replaces Load for an object that has no saved
        /// data; it is not a step taken before Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitNew();
    }
    
    /// <summary>
    /// Derives from IPersistStreamInit and adds no members. It restates all six inherited methods
    /// with new, in the same order, so its vtable lines up with the parent's, and it is obtained by
    /// its own interface id.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("56223FE3-D397-11CF-A42E-00AA00C00940")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IPersistTextStream : IPersistStreamInit {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void IsDirty();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void GetSizeMax(out _ULARGE_INTEGER pCbSize);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void InitNew();
    }
    
    /// <summary>
    /// The base byte-stream interface, IUnknown-based. The methods carry the Remote prefix of their
    /// IDL call_as forms, but slot position, not name, decides which native method runs, so the
    /// declaration order must be kept.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface ISequentialStream {
        /// <summary>
        /// cb is the number of bytes requested, and pcbRead receives how many were actually read. A
        /// count smaller than cb, including 0, is how the end of the stream shows up; it is not
        /// reported as an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteRead(out sbyte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        /// <summary>
        /// cb is the number of bytes to write, and pcbWritten receives how many were written. A
        /// smaller count than cb means the write was cut short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteWrite([System.Runtime.InteropServices.In()] ref sbyte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
    }
    
    /// <summary>
    /// The standard COM IStream. Its first two members repeat ISequentialStream's in the same
    /// order, followed by the seek, size, copy, transaction, locking, status and clone methods in
    /// native vtable order. It is a separate managed type from
    /// System.Runtime.InteropServices.ComTypes.IStream, although both name the same interface id.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IStream : ISequentialStream {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoteRead(out sbyte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbRead);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RemoteWrite([System.Runtime.InteropServices.In()] ref sbyte pv, [System.Runtime.InteropServices.In()] uint cb, out uint pcbWritten);
        /// <summary>
        /// dlibMove is a signed offset applied relative to dwOrigin, where 0 means the start, 1 the
        /// current position and 2 the end. The resulting absolute position comes back in
        /// plibNewPosition. For example, on a 100-byte stream, moving -10 from origin 2 leaves the
        /// position at 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSeek([System.Runtime.InteropServices.In()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        /// <summary>
        /// Sets the stream's size to libNewSize bytes. Growing it leaves the contents of the added
        /// bytes undefined, and shrinking it discards the data past the new end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Copies up to cb bytes from this stream's current position into pstm at that stream's
        /// current position, advancing both seek pointers. pcbRead and pcbWritten report the actual
        /// counts, which fall below cb when the source reaches its end. For example, asking for 50
        /// bytes with 20 left reads and writes 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteCopyTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// On a transacted stream, Commit makes pending changes visible. grfCommitFlags holds STGC
        /// values, with 0 meaning the default behavior. On a direct-mode stream it only flushes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Commit([System.Runtime.InteropServices.In()] uint grfCommitFlags);
        /// <summary>
        /// Discards the changes made since the last Commit on a transacted stream. A direct-mode
        /// stream has nothing to undo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revert();
        /// <summary>
        /// Locks cb bytes starting at libOffset, using the lock type in dwLockType. Each successful
        /// lock must be released by UnlockRegion with the same offset, length and type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion([System.Runtime.InteropServices.In()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In()] uint dwLockType);
        /// <summary>
        /// Fills pstatstg with the stream's status. grfStatFlag controls whether the name is
        /// included; STATFLAG_NONAME skips it and avoids allocating the name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In()] uint grfStatFlag);
        /// <summary>
        /// Returns a new stream over the same bytes with its own seek pointer, starting at this
        /// stream's current position. Writes through either stream are visible through both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
    }
}
