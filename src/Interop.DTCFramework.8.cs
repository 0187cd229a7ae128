/*
 * Declares managed views of COM interfaces for a design-time control framework, so .NET code can
 * call objects that a COM server implements; no interface here has a managed body, and the runtime
 * forwards each call to the underlying COM object. IDTCDesigner builds editing cells and hands out
 * services and choice filters, IDTCFrameworkGlobals offers shared helpers, and IDTCRunTimeHookup
 * receives an IDTCDesigner and returns an event dispatch object. IDesignTimeControl declares a
 * settable DesignTimeControlSite property plus On... callbacks, and IDesignTimeControlSite exposes
 * choices, sinks and types and accepts rebind requests. IGridCell extends Cell with columns, rows
 * and a style. Each interface's GUID, DispIds, member order and marshalling attributes must match
 * the COM type description exactly, or casts fail and calls land on the wrong method.
 */
namespace DTCFramework {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies the implementation. The Guid is the interface ID
    /// queried when a COM object is cast to this type, so a wrong value makes the cast throw
    /// InvalidCastException. With no InterfaceType attribute the interface is treated as dual, so
    /// vtable slots start after the seven IUnknown and IDispatch methods and follow the declaration
    /// order below; reordering members silently calls the wrong method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("0562DDD9-CE71-11D0-B0B1-00C04FD61157")]
    public interface IDTCDesigner {
        
        /// <summary>
        /// DispId 103 is the number that late-bound IDispatch callers use, so it must stay in step
        /// with the server. Editor is passed as dtcEditor, and ComAliasName keeps its type-library
        /// alias. Name, Visible and Enabled are optional VARIANTs: C# callers may omit them, and
        /// the compiler then passes Type.Missing, which reaches the server as a missing-argument
        /// VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Cell AddCell(
                        [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcEditor")] [System.Runtime.InteropServices.In()] dtcEditor Editor, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// Unlike AddCell this takes no editor or name: Text is required and marshalled as a BSTR,
        /// and only Visible may be left out. The server's HRESULT is consumed by the runtime, so
        /// the managed return value is the created LabelCell and any failure arrives as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        LabelCell AddLabelCell(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible);
        
        /// <summary>
        /// All seven arguments are optional and positional. To set only Type, a C# caller uses a
        /// named argument, for example AddTextCell(Type: x), and the other six go out as
        /// Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TextCell AddTextCell(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Builder, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Syntax, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Both counts are plain 32-bit integers passed by value. Nothing is returned, so a range
        /// the server rejects shows up only as an exception mapped from its failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteCells([System.Runtime.InteropServices.In()] int First, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// TypeFilter and Prefix are required BSTRs and Options is an optional VARIANT. The result
        /// comes back as a managed string converted from the returned BSTR. IDesignTimeControlSite
        /// declares a method with the same name, but it sits at its own slot and DispId in that
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MakeUniqueChoice(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeFilter, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prefix, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// ColorPicture and GrayPicture are marshalled as IUnknown, so any object passed is sent as
        /// its IUnknown pointer rather than its IDispatch. ToolTip is required, and Visible and
        /// Enabled may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ButtonCell AddButton(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ColorPicture, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object GrayPicture, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToolTip, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// HelpFile and HelpContext are VARIANTs but lack the Optional attribute, so C# callers
        /// must pass all four arguments. The int result is whatever the server returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ShowMessage(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, 
                        [System.Runtime.InteropServices.In()] int mb, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpFile, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpContext);
        
        /// <summary>
        /// Options is a dtcRebindOptions value passed by value. IDesignTimeControlSite has a Rebind
        /// with the same parameter, but that is a separate slot in a separate interface, so this
        /// call goes to the designer object only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rebind([System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcRebindOptions")] dtcRebindOptions Options);
        
        /// <summary>
        /// The service is selected by a BSTR name. The returned interface pointer is wrapped in a
        /// runtime callable wrapper typed as ServiceSupport, and a null pointer from the server
        /// becomes null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ServiceSupport Services([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Service);
        
        /// <summary>
        /// In COM interface methods a bool marshals as VARIANT_BOOL by default, so true reaches the
        /// server as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnterModalState([System.Runtime.InteropServices.In()] bool Modal);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the call itself is the whole message to the
        /// server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRunTimeTextChanged();
        
        /// <summary>
        /// This is parameterless like OnRunTimeTextChanged and declared right after it. Swapping
        /// the two declarations would swap their vtable slots and route each call to the other
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDynamicChoicesChanged();
        
        /// <summary>
        /// Type is optional. The site interface offers a CreateChoiceFilter of the same shape at
        /// DispId 8, and the two are called through different objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChoiceFilter CreateChoiceFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
    }
    
    /// <summary>
    /// Carries the same import flags as IDTCDesigner, so its slots also begin after the seven
    /// IUnknown and IDispatch methods. Its four members are numbered by DispIds 2 to 5 in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("C32CA850-C898-11CF-B04D-00C04FD61157")]
    public interface IDTCFrameworkGlobals {
        
        /// <summary>
        /// Description is sent as a BSTR and Icon as an IUnknown pointer. The new Category comes
        /// back as an interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Category CreateCategory(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Icon);
        
        /// <summary>
        /// Takes and returns a 32-bit integer by value; the conversion is done entirely on the COM
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PixelsFromPoints([System.Runtime.InteropServices.In()] int Points);
        
        /// <summary>
        /// Accepts the picture as an IDispatch pointer and returns an IUnknown pointer, which is
        /// the parameter type UnmarshalPicture expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object MarshalPicture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Picture);
        
        /// <summary>
        /// The reverse of MarshalPicture's types: an IUnknown goes in and an IDispatch comes out. A
        /// value from MarshalPicture can therefore be passed straight back here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object UnmarshalPicture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MarshalledPicture);
    }
    
    /// <summary>
    /// Dual and dispatchable like the other hidden interfaces, with a single member at DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("2785ECA4-F3C1-11D0-BD92-006097C99369")]
    public interface IDTCRunTimeHookup {
        
        /// <summary>
        /// pDTCD is sent in as an IDTCDesigner interface pointer. ppDispEvents is out-only, so
        /// nothing is marshalled in; after the call it holds the returned IDispatch wrapped as an
        /// object, or null if the server returned a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hookup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDTCDesigner pDTCD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppDispEvents);
    }
    
    /// <summary>
    /// A hidden dual interface with one method, imported under its own GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("3D398A20-A77F-11CF-92AA-00AA00573CCF")]
    public interface IDebugDialog {
        
        /// <summary>
        /// hwnd is passed by value as a 32-bit integer, exactly as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Display([System.Runtime.InteropServices.In()] int hwnd);
    }
    
    /// <summary>
    /// Unlike the interfaces above, this one is neither hidden nor dispatchable, and
    /// InterfaceIsIUnknown makes the runtime bind calls through vtable slots that start right after
    /// IUnknown's three methods. The DispIds remain as metadata but are not used to route these
    /// calls, so declaration order alone fixes each slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("F1E221B0-BDC6-11D0-B218-00C04FD70811")]
    public interface IDesignTimeControl {
        
        /// <summary>
        /// A read-write property takes two vtable slots, one for each accessor. This is how a site
        /// object is handed to, and read back from, the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IDesignTimeControlSite DesignTimeControlSite {
            // Each accessor carries its own DispId and MarshalAs because the runtime treats get
            // and set as separate methods. Keep get before set so their slot order stays as
            // declared.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The incoming site is marshalled as an interface pointer and is input-only.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A read-only string property, so it takes a single slot for its getter. The BSTR the
        /// server returns is converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DesignTimeControlSet {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Receives a Choices collection as an interface pointer. The callback has no result
        /// besides its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnGetChoices([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Choices Choices);
        
        /// <summary>
        /// Has the same signature as OnGetChoices, one slot later. The two calls are told apart
        /// only by slot, so keep their order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRebind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Choices Choices);
        
        /// <summary>
        /// Conflict is a VARIANT_BOOL by default, so true arrives as -1, and Choice identifies
        /// which entry it refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChoiceConflict(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Choice Choice, 
                        [System.Runtime.InteropServices.In()] bool Conflict);
        
        /// <summary>
        /// Pairs the affected ChoiceSink with a dtcChoiceChange value describing the change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChoiceChange(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ChoiceSink ChoiceSink, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcChoiceChange")] dtcChoiceChange Change);
        
        /// <summary>
        /// Cancel is passed by reference in both directions: the caller's value goes in, and
        /// whatever the callee stores comes back. The caller must therefore read Cancel after the
        /// call returns to learn whether the change should be abandoned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnHostingChange(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcHostingChange")] dtcHostingChange Change, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
    
    /// <summary>
    /// Also IUnknown-based, so slots begin after IUnknown's three methods. Its five read-only
    /// properties come first, one getter slot each, then Rebind, MakeUniqueChoice and
    /// CreateChoiceFilter.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("A8014380-BDC7-11D0-B218-00C04FD70811")]
    public interface IDesignTimeControlSite {
        
        /// <summary>
        /// A get-only Choices collection at DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Choices Choices {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the same Choices type as the Choices property but through its own getter slot
        /// and DispId 2. The two are separate calls and need not return the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Choices AvailableChoices {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The property shares its name with its type, which C# allows. It is a parameterless
        /// getter, unlike the CreateChoiceFilter method below, which takes an optional Type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        ChoiceFilter ChoiceFilter {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only ChoiceSinks collection, one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ChoiceSinks ChoiceSinks {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only Types collection, the last of the five property slots before the methods
        /// begin.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        Types Types {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// It has the same parameter as IDTCDesigner.Rebind, but here it is slot six after the
        /// property getters and is called on the site object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rebind([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcRebindOptions")] dtcRebindOptions Options);
        
        /// <summary>
        /// Its parameters match the designer's version, except the first is named Type rather than
        /// TypeFilter. Names do not affect vtable calls, but named arguments in C# must use this
        /// spelling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MakeUniqueChoice(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prefix, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Type may be omitted, and it then reaches the server as a missing-argument VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChoiceFilter CreateChoiceFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
    }
    
    /// <summary>
    /// Managed interop gives no vtable slots for Cell's members, so AddTag, DeleteTag and
    /// DeleteTags are declared again here first, in Cell's order; the grid's own members follow.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((
    System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | 
    System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    [System.Runtime.InteropServices.GuidAttribute("C32CA84B-C898-11CF-B04D-00C04FD61157")]
    public interface IGridCell : Cell {
        
        /// <summary>
        /// The new modifier hides Cell's member with the same signature, so a call through an
        /// IGridCell reference binds to this slot. Value is a required VARIANT, so any boxed
        /// managed value is converted to the matching VARIANT type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddTag(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Removes a tag chosen by its BSTR name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Index and Count are 32-bit integers passed by value. A range the server rejects shows up
        /// as an exception from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteTags([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// DispIds are scoped per dispatch interface, so 104 to 106 here do not clash with the same
        /// numbers on IDTCDesigner. Unlike AddCell, Editor is an optional VARIANT rather than a
        /// typed value, and all five arguments may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Column AddColumn(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Caption, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Editor, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Width, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible);
        
        /// <summary>
        /// All eight arguments are optional. Compared with AddColumn, Editor is absent and Text,
        /// Builder, Syntax and Type are added, so positional calls for the two methods are not
        /// interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Column AddTextColumn(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Caption, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Width, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Builder, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Syntax, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// MinimumHeight and Selectable are optional VARIANTs, and the new Row comes back as an
        /// interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Row AddRow(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object MinimumHeight, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Selectable);
        
        /// <summary>
        /// Same shape as DeleteCells on the designer. First and Count go by value, and nothing but
        /// the HRESULT comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRows([System.Runtime.InteropServices.In()] int First, [System.Runtime.InteropServices.In()] int Count);
        
        /// <summary>
        /// Takes a dtcGridStyle value by value. As the last declared member it occupies the final
        /// slot, so new members must go below it to keep the earlier slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStandardStyle([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcGridStyle")] dtcGridStyle GridStyle);
    }
}
