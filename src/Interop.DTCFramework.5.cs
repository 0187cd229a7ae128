/*
 * Declares managed views of COM types: dispatch-only event interfaces for several kinds of cell
 * and for a designer, one delegate per event method, a factory interface that lists, describes and
 * creates classes by name, and a creatable registry-helper class. No member has a managed body.
 * Every call crosses into COM through the runtime, so each declaration is tied to its native
 * counterpart by the Guid and DispId values, not by names. Each delegate copies the parameter list
 * and marshaling of the interface method with the same name, so a handler of that delegate type
 * takes the same arguments.
 */
namespace DTCFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so this is a dispinterface. Enter and Exit are
    /// reached through IDispatch::Invoke with DispId 1 and 2. TypeLibType 4112 sets the hidden and
    /// dispatchable type flags.
    /// </summary>
    [ComImport()]
    [Guid("5E44C180-D3C3-11D0-B190-006097C994BA")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DActiveXCellEvents
    {
        
        /// <summary>
        /// MarshalAs Interface passes the Cell as a COM interface pointer that the runtime wraps.
        /// In marks it as input only, so nothing is marshaled back to the caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. Its Cell parameter carries the same In and
    /// Interface marshaling as the matching interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void DActiveXCellEvents_EnterEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DActiveXCellEvents_ExitEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// Reuses DispId 1 and 2 for Enter and Exit and adds Click at 3. This is still a separate
    /// interface with its own Guid, so implementing it does not make an object a
    /// DActiveXCellEvents.
    /// </summary>
    [ComImport()]
    [Guid("5E44C182-D3C3-11D0-B190-006097C994BA")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DButtonCellEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Click([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    }
    
    [ComVisible(false)]
    public delegate void DButtonCellEvents_EnterEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DButtonCellEvents_ExitEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DButtonCellEvents_ClickEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// Declares only Click. It keeps DispId 3 rather than starting at 1, so it lines up with Click
    /// in the button and grid cell interfaces.
    /// </summary>
    [ComImport()]
    [Guid("5E44C186-D3C3-11D0-B190-006097C994BA")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DCheckCellEvents
    {
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Click([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    }
    
    [ComVisible(false)]
    public delegate void DCheckCellEvents_ClickEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// Members are not declared in DispId order: 9 to 12 come before 7 and 8. Dispatch matches
    /// calls by DispId alone, so changing a DispId here redirects the incoming call to a different
    /// method.
    /// </summary>
    [ComImport()]
    [Guid("37C270C9-CE2C-11D0-B0B1-00C04FD61157")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DDTCDesignerEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateUI();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitNew();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Loaded();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetChoices([In(), MarshalAs(UnmanagedType.Interface)] Choices Choices);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateRunTimeText([In(), MarshalAs(UnmanagedType.Interface)] CodeStream Stream);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParentCollapse([In()] bool Collapsed);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChoiceConflict([In(), MarshalAs(UnmanagedType.Interface)] Choice Choice, [In()] bool InConflict);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rebind([In(), MarshalAs(UnmanagedType.Interface)] Choices Choices);
        
        /// <summary>
        /// Cancel is marshaled In and Out by reference, so a value the handler assigns is copied
        /// back to the caller when the call returns. ComAliasName ties the enum parameter to the
        /// type library name dtcHostingChange.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HostingChange([In()] [ComAliasName("DTCFramework.dtcHostingChange")] dtcHostingChange Change, [In()] [Out()] ref bool Cancel);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareToSave();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayNameChange();
    }
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_CreateUIEventHandler();
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_InitNewEventHandler();
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_LoadedEventHandler();
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_GetChoicesEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Choices Choices);
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_GenerateRunTimeTextEventHandler([In(), MarshalAs(UnmanagedType.Interface)] CodeStream Stream);
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_DetachEventHandler();
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_ParentCollapseEventHandler([In()] bool Collapsed);
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_ChoiceConflictEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Choice Choice, [In()] bool InConflict);
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_RebindEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Choices Choices);
    
    /// <summary>
    /// The delegate keeps ref Cancel, so a handler of this type must assign Cancel itself for its
    /// choice to reach the COM side.
    /// </summary>
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_HostingChangeEventHandler([In()] [ComAliasName("DTCFramework.dtcHostingChange")] dtcHostingChange Change, [In()] [Out()] ref bool Cancel);
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_PrepareToSaveEventHandler();
    
    [ComVisible(false)]
    public delegate void DDTCDesignerEvents_DisplayNameChangeEventHandler();
    
    /// <summary>
    /// Grid cells add row events to Enter, Exit and Click. RowAdded is DispId 9, BeforeRowDeleted
    /// 10, AfterRowDeleted 11 and SelectionChange 18, so the numbering has gaps and each value must
    /// be kept exactly.
    /// </summary>
    [ComImport()]
    [Guid("5E44C18A-D3C3-11D0-B190-006097C994BA")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DGridCellEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Click([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        /// <summary>
        /// Row is an In int passed by value alongside the Cell, so changes the handler makes to it
        /// are not returned.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeRowDeleted([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterRowDeleted([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RowAdded([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectionChange([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    }
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_EnterEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_ExitEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_ClickEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// Matches BeforeRowDeleted, including the by-value Row argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGridCellEvents_BeforeRowDeletedEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_AfterRowDeletedEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_RowAddedEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell, [In()] int Row);
    
    [ComVisible(false)]
    public delegate void DGridCellEvents_SelectionChangeEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// Property-page cells reuse DispId 1 and 2 for Enter and Exit and add Activate at 16 and Apply
    /// at 17. Each receives the Cell involved.
    /// </summary>
    [ComImport()]
    [Guid("5E44C190-D3C3-11D0-B190-006097C994BA")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    public interface DPropertyPageCellEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Apply([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    }
    
    [ComVisible(false)]
    public delegate void DPropertyPageCellEvents_EnterEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DPropertyPageCellEvents_ExitEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DPropertyPageCellEvents_ActivateEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    [ComVisible(false)]
    public delegate void DPropertyPageCellEvents_ApplyEventHandler([In(), MarshalAs(UnmanagedType.Interface)] Cell Cell);
    
    /// <summary>
    /// This interface has no InterfaceType attribute, so the default dual layout applies. That
    /// matches TypeLibType 4288, which sets the dispatchable, dual and nonextensible flags. Because
    /// it is dual, the order of methods here is also their vtable order, and reordering them would
    /// send early-bound calls to the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("7067C9C4-DDC8-11D0-BD90-006097C99369")]
    [TypeLibType(((short)(4288)))]
    public interface DTC98Factory
    {
        
        /// <summary>
        /// The result is an IDispatch pointer exposed as object, so callers must use late binding
        /// or cast it to a known interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object EnumerateClasses();
        
        /// <summary>
        /// Class goes in as a BSTR. ClassID is an out BSTR, so the native side allocates the string
        /// and the marshaler frees it after copying it into a managed string.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DescribeClass([In(), MarshalAs(UnmanagedType.BStr)] string Class, [MarshalAs(UnmanagedType.BStr)] out string ClassID);
        
        /// <summary>
        /// Takes a class name as a BSTR and returns the created object as an IDispatch-typed
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateInstance([In(), MarshalAs(UnmanagedType.BStr)] string Class);
    }
    
    /// <summary>
    /// ComImport on a class makes the Guid its CLSID. ClassInterface 0 is None, and TypeLibType 2
    /// is the can-create flag. As a result, new DTC98RegistryHelperClass() asks COM to create the
    /// native object instead of running any managed construction.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [Guid("F3BD7629-D1F0-11D0-B0B1-00C04FD61157")]
    [ComImport()]
    [TypeLibType(((short)(2)))]
    public class DTC98RegistryHelperClass : IDTC98RegistryHelper, DTC98RegistryHelper
    {
        
        /// <summary>
        /// extern with InternalCall has no managed body, so the runtime forwards the call to the
        /// native object. FactoryProgID is marshaled as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Register([In(), MarshalAs(UnmanagedType.BStr)] string FactoryProgID);
        
        /// <summary>
        /// Takes the same kind of ProgID string as Register and is forwarded the same way, at
        /// DispId 2.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unregister([In(), MarshalAs(UnmanagedType.BStr)] string FactoryProgID);
    }
}
