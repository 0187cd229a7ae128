/*
 * Declares managed COM interop types so .NET code can call a set of COM objects: a collection
 * interface of DTCError objects, two creatable classes, and a dispatch-only text cell event
 * interface with matching handler delegates. Every member is extern with InternalCall, so no
 * managed body runs; the runtime turns each call into a COM call, converts arguments as the
 * MarshalAs attributes direct, and throws an exception when the COM method returns a failing
 * HRESULT. Creating one of the classes with new asks COM for the object whose class GUID is
 * attached, so that class must be registered on the machine. The GUIDs and DispIds, not the C#
 * names, identify the types and members to COM, so they must match the COM definitions exactly.
 */
namespace DTCFramework {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    
    
    /// <summary>
    /// Dual interface over a collection of DTCError objects. Because it is dual and not
    /// dispatch-only, early-bound calls go through its vtable, whose slots follow the order in
    /// which the members are declared here; reordering, inserting or removing a member shifts the
    /// slots and sends calls to the wrong COM method. DefaultMember together with DispId 0 on Item
    /// lets late-bound callers index the collection directly, but C# does not turn a method into an
    /// indexer, so C# code must call Item explicitly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C9C32CE0-7963-11D0-B1F3-00C04FD70811")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface DTCErrors : System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns one error wrapped as a DTCError interface. The COM object decides the index base
        /// and what an out-of-range index does; if it reports failure through its HRESULT, the
        /// caller gets an exception and not a null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DTCFramework.DTCError Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Count is a method, not a property, so it is called as Count(). Each call asks the COM
        /// object again, because the managed side keeps no cached value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and it is what lets foreach work: the COM
        /// object returns an IEnumVARIANT, and the named custom marshaler wraps it as a managed
        /// IEnumerator. The new modifier hides the inherited IEnumerable.GetEnumerator, so calls
        /// made through DTCErrors use this marshaled signature. The marshaler is named by an
        /// assembly-qualified string, so the CustomMarshalers assembly must be loadable at run
        /// time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Passes no data in either direction. Any change it makes happens inside the COM object,
        /// since this interface holds no state of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RevokeAll();
        
        /// <summary>
        /// Description is sent as a BSTR. The new entry comes back directly as a DTCError wrapper,
        /// so no follow-up lookup through Item is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DTCFramework.DTCError AddError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
    }
    
    /// <summary>
    /// Creatable class for framework-wide helpers. ClassInterfaceType.None means no class interface
    /// is generated, so calls to its extern methods are carried out through the COM interfaces it
    /// lists, IDTCFrameworkGlobals and DTCFrameworkGlobals. The TypeLibType flags record how the
    /// type library marks the class; they do not change how calls are marshaled.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject)]
    [System.Runtime.InteropServices.GuidAttribute("1A77E940-4E4E-11D0-B1E2-00C04FD70811")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DTCFrameworkGlobalsClass : DTCFramework.IDTCFrameworkGlobals, DTCFramework.DTCFrameworkGlobals {
        
        /// <summary>
        /// Description goes as a BSTR, and Icon goes as a raw IUnknown pointer, so any COM object
        /// is accepted. A managed object passed here reaches COM through a COM-callable wrapper.
        /// The result is a Category interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.Category CreateCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Icon);
        
        /// <summary>
        /// Whole numbers go in and come out, so any rounding happens inside the COM object, and
        /// this signature cannot return a fractional result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PixelsFromPoints([System.Runtime.InteropServices.InAttribute()] int Points);
        
        /// <summary>
        /// Takes the picture as an IDispatch and hands it back as an IUnknown. UnmarshalPicture has
        /// the opposite shape, IUnknown in and IDispatch out, and AddButton on DTCRunTimeClass
        /// takes its pictures as IUnknown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object MarshalPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Picture);
        
        /// <summary>
        /// An IUnknown goes in and an IDispatch comes out. Managed code sees the result as object
        /// and can use it late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object UnmarshalPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MarshalledPicture);
    }
    
    /// <summary>
    /// Creatable class that implements the designer interfaces and raises designer events.
    /// ComSourceInterfaces names DDTCDesignerEvents as the event source interface; the attribute's
    /// string format lists interface names separated by null characters and ends with an extra
    /// null. The add_ and remove_ methods at the end of the class are the event accessors for
    /// DDTCDesignerEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("064D91E4-E8CD-11D0-BD91-006097C99369")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DTCFramework.DDTCDesignerEvents\0\0")]
    public class DTCRunTimeClass : DTCFramework.IDTCDesigner, DTCFramework.DTCRunTime, DTCFramework.DDTCDesignerEvents_Event {
        
        /// <summary>
        /// Editor selects a value from the dtcEditor enumeration. Name, Visible and Enabled are
        /// optional VARIANTs: when a C# caller leaves one out, the compiler passes Type.Missing,
        /// which reaches COM as a missing-argument VARIANT, so the COM object applies its own
        /// handling for that argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.Cell AddCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcEditor")] DTCFramework.dtcEditor Editor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// Text is required and sent as a BSTR; only Visible may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.LabelCell AddLabelCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible);
        
        /// <summary>
        /// Every parameter is an optional VARIANT, so AddTextCell() with no arguments is a valid
        /// call. Named arguments such as Text: or Type: let a caller set only the parameters it
        /// needs, without padding the earlier ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.TextCell AddTextCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Syntax, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// First and Count are plain integers. The COM object decides which cells they cover and
        /// how it treats a range that runs past the end; a failure it reports surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCells([System.Runtime.InteropServices.InAttribute()] int First, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// TypeFilter and Prefix are required BSTRs, and Options is an optional VARIANT. The result
        /// comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakeUniqueChoice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prefix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Both pictures go as IUnknown pointers, the same type MarshalPicture returns. ToolTip is
        /// a required BSTR; Visible and Enabled are optional VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.ButtonCell AddButton([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ColorPicture, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object GrayPicture, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToolTip, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// Unlike the VARIANT parameters elsewhere, HelpFile and HelpContext have no Optional
        /// attribute, so every C# call must supply all four arguments; passing Type.Missing
        /// explicitly sends a missing-argument VARIANT. The int result is whatever the COM object
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] int mb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpContext);
        
        /// <summary>
        /// Options is passed by value. ComAliasName only records the type library's name for the
        /// parameter type and does not affect marshaling. This method is separate from the
        /// add_Rebind and remove_Rebind event accessors further down, which share the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rebind([System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcRebindOptions")] DTCFramework.dtcRebindOptions Options);
        
        /// <summary>
        /// Looks up a service by its BSTR name and returns it wrapped as a ServiceSupport
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.ServiceSupport Services([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Service);
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interop method is marshaled as a VARIANT_BOOL, so
        /// true reaches COM as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnterModalState([System.Runtime.InteropServices.InAttribute()] bool Modal);
        
        /// <summary>
        /// Neither this method nor OnDynamicChoicesChanged passes or returns data, so any work they
        /// set off happens entirely in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnRunTimeTextChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDynamicChoicesChanged();
        
        /// <summary>
        /// Type is an optional VARIANT; calling CreateChoiceFilter() with no argument sends a
        /// missing-argument VARIANT and leaves the choice of type to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DTCFramework.ChoiceFilter CreateChoiceFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);

        /// <summary>
        /// The event accessors start here, one add_/remove_ pair for each event, and each pair is
        /// typed to its own delegate, so a handler must match that event's signature. Remove a
        /// handler through the matching remove_ method with the delegate that was added; while a
        /// handler stays subscribed, its target object remains reachable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler);

        /// <summary>
        /// Loaded has the same accessor pattern; each pair here is independent, so subscribing to
        /// one event does not subscribe to any other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler);

        /// <summary>
        /// Designer-level GetChoices accessors. They use the DDTCDesignerEvents delegate type, not
        /// DTextCellEvents_GetChoicesEventHandler, even though the names are alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler);

        /// <summary>
        /// Accessors for GenerateRunTimeText; the handler type is specific to this event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler);

        /// <summary>
        /// Subscribes to the Rebind event. This is separate from the Rebind method above: calling
        /// Rebind(options) invokes the COM method, while add_Rebind only attaches a handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler);

        /// <summary>
        /// Accessors for PrepareToSave, following the same add and remove pairing as the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler);

        /// <summary>
        /// The last accessor pair, for DisplayNameChange; remove_DisplayNameChange below closes the
        /// list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler);
    }
    
    /// <summary>
    /// Dispatch-only event interface for text cells, hidden in the type library. Because it is
    /// InterfaceIsIDispatch, calls on it go through IDispatch::Invoke and each member is found by
    /// its DispId, not by its declaration position. That is why the ids can run 1, 2, 8, 14, 4, 13,
    /// 19 in declaration order, and why each must stay exactly as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E44C192-D3C3-11D0-B190-006097C994BA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DTextCellEvents {
        
        /// <summary>
        /// Enter and Exit each receive only the Cell involved, as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Enter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Exit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
        
        /// <summary>
        /// Choices, unlike Cell, has no In attribute. Either way an interface pointer is passed, so
        /// a handler works on the caller's own Choices object rather than a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetChoices([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Choices Choices);
        
        /// <summary>
        /// IncrementalChange (DispId 14) and Change (DispId 4) are separate notifications with the
        /// same single-Cell signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IncrementalChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Change([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
        
        /// <summary>
        /// Reason is a dtcChoiceChange value passed by value alongside the cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChoiceChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell, [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcChoiceChange")] DTCFramework.dtcChoiceChange Reason);
        
        /// <summary>
        /// EnterKey has the highest DispId in this interface and, like Enter and Exit, passes only
        /// the Cell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnterKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
    }
    
    /// <summary>
    /// Managed handler type for DTextCellEvents.Change. Each delegate below mirrors one member of
    /// that interface, including the In and MarshalAs attributes, so its arguments arrive just as
    /// the interface declares them. ComVisible(false) keeps these delegate types hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_ChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
    
    /// <summary>
    /// Mirrors ChoiceChange, so it is the only delegate here that also receives a dtcChoiceChange
    /// reason.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_ChoiceChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell, [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcChoiceChange")] DTCFramework.dtcChoiceChange Reason);
    
    /// <summary>
    /// Mirrors Enter; only the Cell is passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_EnterEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
    
    /// <summary>
    /// Mirrors EnterKey, with the same single-Cell signature as Enter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_EnterKeyEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
    
    /// <summary>
    /// Mirrors Exit; only the Cell is passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_ExitEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
    
    /// <summary>
    /// Mirrors GetChoices and receives both the Cell and the live Choices object the handler works
    /// on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_GetChoicesEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Choices Choices);
    
    /// <summary>
    /// Mirrors IncrementalChange; together with the six delegates above it gives one handler type
    /// for each of the seven DTextCellEvents members.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DTextCellEvents_IncrementalChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DTCFramework.Cell Cell);
}
