/*
 * Declares managed views of COM types so .NET code can drive a COM designer object and receive its
 * events without any managed implementation. DTCError is an interface whose members are bound by
 * dispatch identifier, and DTCDesignerClass is the creatable class whose extern methods forward
 * every call through the runtime to the underlying COM object. Data crosses the boundary as BSTR
 * strings, VARIANTs, interface pointers and plain integers, as the MarshalAs attributes dictate.
 * Events flow the other way: handlers registered through the add_/remove_ pairs are invoked when
 * the COM object raises its outgoing events.
 */
namespace DTCFramework {
    
    
    /// <summary>
    /// ComImport marks this interface as defined by an existing COM type, so the GUID must match
    /// the COM side exactly or casts of COM objects to DTCError will fail at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D8BD1E50-7963-11D0-B1F3-00C04FD70811")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface DTCError {
        
        /// <summary>
        /// Description is read and written through the same DispId, so the getter and setter both
        /// map to one dispatch member. Changing the id on either accessor would break late-bound
        /// calls to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Description {
            // The getter returns a BSTR that the marshaler turns into a managed string. A null
            // BSTR arrives as null.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the value in-only as a BSTR, so the COM object receives its own
            // copy and later managed changes to the variable do not reach it.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the enum's COM type name for tools; it does not change how the
        /// value is marshaled, which is as a plain enum integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcErrorType")]
        DTCFramework.dtcErrorType ErrorType {
            // ErrorType has only a getter, so managed code can read the error kind but never
            // assign it.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcErrorType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Revoke takes and returns nothing. If the COM call reports a failing HRESULT, the runtime
        /// throws it as a managed exception, since these signatures do not preserve the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke();
        
        /// <summary>
        /// ID is a 32-bit integer passed by value in both directions, so it needs no MarshalAs
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int ID {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value is in-only, so the COM object cannot write a different number
            // back through this parameter.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the COM object only through the three listed interfaces. ComSourceInterfaces names the
    /// outgoing event interface whose events the add_/remove_ methods below connect to.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("89E8C959-CCB2-11D0-B0B1-00C04FD61157")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DTCFramework.DDTCDesignerEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DTCDesignerClass : DTCFramework.IDTCDesigner, DTCFramework.DTCDesigner, DTCFramework.DDTCDesignerEvents_Event {
        
        /// <summary>
        /// AddCell returns an interface pointer wrapped as a Cell. Name, Visible and Enabled are
        /// optional VARIANTs: a caller that has no value for one can pass Type.Missing, and the COM
        /// side then sees that argument as not supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.Cell AddCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcEditor")] DTCFramework.dtcEditor Editor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// Text is required and passed as a BSTR, while Visible is an optional VARIANT. The
        /// returned LabelCell is a wrapper around the COM interface pointer that the call hands
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.LabelCell AddLabelCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible);
        
        /// <summary>
        /// All seven parameters are optional VARIANTs. A C# caller can therefore name only the ones
        /// it needs, and the rest reach the COM object as missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.TextCell AddTextCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Syntax, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// First and Count cross as plain 32-bit integers, and there is no managed range check
        /// here. Any out-of-range pair is judged by the COM object, and a failing result surfaces
        /// as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCells([System.Runtime.InteropServices.InAttribute()] int First, [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// TypeFilter and Prefix are required BSTRs and Options is an optional VARIANT. The string
        /// returned is the BSTR the COM object produces, converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string MakeUniqueChoice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prefix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Both pictures are passed as raw IUnknown pointers, so any COM object can be supplied
        /// without a typed interface. ToolTip is a required BSTR, while Visible and Enabled are
        /// optional VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.ButtonCell AddButton([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ColorPicture, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object GrayPicture, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ToolTip, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Enabled);
        
        /// <summary>
        /// HelpFile and HelpContext are VARIANTs but are not marked optional, so every call must
        /// supply them. The int result is whatever the COM object returns for the shown message.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] int mb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpContext);
        
        /// <summary>
        /// The options value crosses as an integer-sized enum. Unlike most parameters here it
        /// carries no InAttribute, but as a by-value argument it is still passed only into the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rebind([System.Runtime.InteropServices.ComAliasNameAttribute("DTCFramework.dtcRebindOptions")] DTCFramework.dtcRebindOptions Options);
        
        /// <summary>
        /// Service is passed as a BSTR, and the result comes back as a ServiceSupport interface
        /// wrapper. A failing lookup surfaces as an exception rather than a null return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.ServiceSupport Services([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Service);
        
        /// <summary>
        /// With no MarshalAs attribute, the bool uses the default marshaling for COM interop method
        /// parameters, which is VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnterModalState([System.Runtime.InteropServices.InAttribute()] bool Modal);
        
        /// <summary>
        /// OnRunTimeTextChanged takes no arguments and returns nothing, so any work it triggers
        /// happens entirely inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnRunTimeTextChanged();
        
        /// <summary>
        /// OnDynamicChoicesChanged is shaped like OnRunTimeTextChanged: it has no arguments or
        /// result, and only an exception can report failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnDynamicChoicesChanged();
        
        /// <summary>
        /// Type is an optional VARIANT, so the method can be called with no arguments at all. The
        /// ChoiceFilter returned wraps an interface pointer from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DTCFramework.ChoiceFilter CreateChoiceFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);

        /// <summary>
        /// add_CreateUI and remove_CreateUI act as the subscribe and unsubscribe halves of the
        /// CreateUI event from DDTCDesignerEvents_Event. Subscribing connects the handler to the
        /// event source that ComSourceInterfaces names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler);

        /// <summary>
        /// A handler must be removed with the same delegate that was added, or it stays connected
        /// and keeps receiving CreateUI calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler);

        /// <summary>
        /// The InitNew pair registers and unregisters handlers for the InitNew event, following the
        /// same pattern as CreateUI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler);

        /// <summary>
        /// remove_InitNew undoes only the matching add_InitNew. Other InitNew handlers stay
        /// connected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler);

        /// <summary>
        /// The Loaded pair follows the same event pattern, with its own handler delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler);

        /// <summary>
        /// Handlers left registered keep the connection to the COM event source alive, so each
        /// add_Loaded needs a matching removal when the handler is no longer wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler);

        /// <summary>
        /// The GetChoices pair connects handlers of the GetChoices delegate type to that event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler);

        /// <summary>
        /// remove_GetChoices detaches one GetChoices handler, leaving any others subscribed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler);

        /// <summary>
        /// The GenerateRunTimeText pair registers handlers that run when the COM object raises
        /// GenerateRunTimeText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);

        /// <summary>
        /// remove_GenerateRunTimeText detaches a handler added through add_GenerateRunTimeText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);

        /// <summary>
        /// The Detach pair connects handlers to the Detach event in the same add/remove manner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler);

        /// <summary>
        /// remove_Detach is the unsubscribe half of the Detach event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler);

        /// <summary>
        /// The ParentCollapse pair registers handlers for the ParentCollapse event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler);

        /// <summary>
        /// remove_ParentCollapse removes a handler added through add_ParentCollapse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler);

        /// <summary>
        /// The ChoiceConflict pair subscribes handlers of the ChoiceConflict delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler);

        /// <summary>
        /// remove_ChoiceConflict detaches a ChoiceConflict handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler);

        /// <summary>
        /// add_Rebind subscribes to the Rebind event, which is separate from the Rebind method
        /// above. Calling the method does not itself register any handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler);

        /// <summary>
        /// remove_Rebind unsubscribes from the Rebind event only. It has no effect on calls to the
        /// Rebind method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler);

        /// <summary>
        /// The HostingChange pair connects handlers to the HostingChange event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler);

        /// <summary>
        /// remove_HostingChange detaches a HostingChange handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler);

        /// <summary>
        /// The PrepareToSave pair registers handlers for the PrepareToSave event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler);

        /// <summary>
        /// remove_PrepareToSave detaches a PrepareToSave handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler);

        /// <summary>
        /// The DisplayNameChange pair closes the event list, and like the others it maps to one
        /// event of the source interface named on the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler);

        /// <summary>
        /// remove_DisplayNameChange must receive the same delegate given to add_DisplayNameChange
        /// for that subscription to end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler);
    }
}
