/*
 * Declares the managed event interfaces a caller asks for over a COM object. ComEventInterface
 * ties each one to its source interface and to the provider class that implements it. Code calls
 * add_ and remove_ on the interface, and the provider advises or unadvises sinks on the object's
 * connection point. Every interface but one declares its events as explicit method pairs, so
 * callers invoke add_X and remove_X directly rather than using += and -=. The coclass interfaces
 * inherit these, which puts the event members on the same reference as the class's methods.
 */
namespace DTCFramework
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interfaces: ComEventInterface names the source interface and the provider that the
    /// runtime creates over a COM object to hand on its events. Each pair adds or removes one
    /// handler of one method of the source interface.
    /// </summary>
    [ComEventInterface(typeof(DActiveXCellEvents), typeof(DActiveXCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DActiveXCellEvents_Event
    {
        /// <summary>
        /// Declared as plain methods, not events, so C# code must call add_Enter and remove_Enter
        /// by name, as the example does for the grid.
        /// </summary>
        void add_Enter(DActiveXCellEvents_EnterEventHandler handler);
        void remove_Enter(DActiveXCellEvents_EnterEventHandler handler);
        void add_Exit(DActiveXCellEvents_ExitEventHandler handler);
        void remove_Exit(DActiveXCellEvents_ExitEventHandler handler);
    }

    /// <summary>
    /// Implemented by DButtonCellEvents_EventProvider, where each of the three adds advises its own
    /// sink on one shared connection point.
    /// </summary>
    [ComEventInterface(typeof(DButtonCellEvents), typeof(DButtonCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DButtonCellEvents_Event
    {
        /// <summary>
        /// These three pairs map one to one onto the provider's add_ and remove_ methods for Enter,
        /// Exit and Click.
        /// </summary>
        void add_Enter(DButtonCellEvents_EnterEventHandler handler);
        void remove_Enter(DButtonCellEvents_EnterEventHandler handler);
        void add_Exit(DButtonCellEvents_ExitEventHandler handler);
        void remove_Exit(DButtonCellEvents_ExitEventHandler handler);
        void add_Click(DButtonCellEvents_ClickEventHandler handler);
        void remove_Click(DButtonCellEvents_ClickEventHandler handler);
    }

    /// <summary>
    /// Shared by CheckCell and RadioCell, so both raise their single Click through DCheckCellEvents
    /// handlers.
    /// </summary>
    [ComEventInterface(typeof(DCheckCellEvents), typeof(DCheckCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DCheckCellEvents_Event
    {
        void add_Click(DCheckCellEvents_ClickEventHandler handler);
        void remove_Click(DCheckCellEvents_ClickEventHandler handler);
    }

    /// <summary>
    /// Taken by DTCDesigner and DTCRunTime alike; the example joins it to add GenerateRunTimeText
    /// and HostingChange handlers.
    /// </summary>
    [ComEventInterface(typeof(DDTCDesignerEvents), typeof(DDTCDesignerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DDTCDesignerEvents_Event
    {
        void add_CreateUI(DDTCDesignerEvents_CreateUIEventHandler handler);
        void remove_CreateUI(DDTCDesignerEvents_CreateUIEventHandler handler);
        void add_InitNew(DDTCDesignerEvents_InitNewEventHandler handler);
        void remove_InitNew(DDTCDesignerEvents_InitNewEventHandler handler);
        void add_Loaded(DDTCDesignerEvents_LoadedEventHandler handler);
        void remove_Loaded(DDTCDesignerEvents_LoadedEventHandler handler);
        void add_GetChoices(DDTCDesignerEvents_GetChoicesEventHandler handler);
        void remove_GetChoices(DDTCDesignerEvents_GetChoicesEventHandler handler);
        /// <summary>
        /// GenerateRunTimeText handlers are given a stream to write runtime text into, as the
        /// example's script-writing handler does.
        /// </summary>
        void add_GenerateRunTimeText(DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);
        void remove_GenerateRunTimeText(DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler);
        void add_Detach(DDTCDesignerEvents_DetachEventHandler handler);
        void remove_Detach(DDTCDesignerEvents_DetachEventHandler handler);
        void add_ParentCollapse(DDTCDesignerEvents_ParentCollapseEventHandler handler);
        void remove_ParentCollapse(DDTCDesignerEvents_ParentCollapseEventHandler handler);
        void add_ChoiceConflict(DDTCDesignerEvents_ChoiceConflictEventHandler handler);
        void remove_ChoiceConflict(DDTCDesignerEvents_ChoiceConflictEventHandler handler);
        void add_Rebind(DDTCDesignerEvents_RebindEventHandler handler);
        void remove_Rebind(DDTCDesignerEvents_RebindEventHandler handler);
        /// <summary>
        /// HostingChange handlers receive the change and a ref flag, which the example's handler
        /// sets to cancel it.
        /// </summary>
        void add_HostingChange(DDTCDesignerEvents_HostingChangeEventHandler handler);
        void remove_HostingChange(DDTCDesignerEvents_HostingChangeEventHandler handler);
        void add_PrepareToSave(DDTCDesignerEvents_PrepareToSaveEventHandler handler);
        void remove_PrepareToSave(DDTCDesignerEvents_PrepareToSaveEventHandler handler);
        void add_DisplayNameChange(DDTCDesignerEvents_DisplayNameChangeEventHandler handler);
        void remove_DisplayNameChange(DDTCDesignerEvents_DisplayNameChangeEventHandler handler);
    }

    [ComEventInterface(typeof(DGridCellEvents), typeof(DGridCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DGridCellEvents_Event
    {
        void add_Enter(DGridCellEvents_EnterEventHandler handler);
        void remove_Enter(DGridCellEvents_EnterEventHandler handler);
        void add_Exit(DGridCellEvents_ExitEventHandler handler);
        void remove_Exit(DGridCellEvents_ExitEventHandler handler);
        void add_Click(DGridCellEvents_ClickEventHandler handler);
        void remove_Click(DGridCellEvents_ClickEventHandler handler);
        /// <summary>
        /// BeforeRowDeleted and AfterRowDeleted are two events, each with its own add and remove
        /// pair.
        /// </summary>
        void add_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler);
        void remove_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler);
        void add_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler);
        void remove_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler);
        /// <summary>
        /// RowAdded handlers take the raising cell and the row number.
        /// </summary>
        void add_RowAdded(DGridCellEvents_RowAddedEventHandler handler);
        void remove_RowAdded(DGridCellEvents_RowAddedEventHandler handler);
        void add_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler);
        void remove_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler);
    }

    /// <summary>
    /// Its provider has C# events, so this interface declares events.
    /// </summary>
    [ComEventInterface(typeof(DPropertyPageCellEvents), typeof(DPropertyPageCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DPropertyPageCellEvents_Event
    {
        /// <summary>
        /// Code subscribes to these with += and -= on the interface; the compiler turns those into
        /// calls on the provider's event accessors.
        /// </summary>
        event DPropertyPageCellEvents_EnterEventHandler Enter;
        event DPropertyPageCellEvents_ExitEventHandler Exit;
        event DPropertyPageCellEvents_ActivateEventHandler Activate;
        event DPropertyPageCellEvents_ApplyEventHandler Apply;
    }

    /// <summary>
    /// Shared by TextCell and SpinCell; DTextCellEvents_EventProvider implements its seven pairs.
    /// </summary>
    [ComEventInterface(typeof(DTextCellEvents), typeof(DTextCellEvents_EventProvider))]
    [ComVisible(false)]
    public interface DTextCellEvents_Event
    {
        /// <summary>
        /// Enter and EnterKey are separate events with separate handler types, and each pair
        /// reaches its own delegate field in the provider's sinks.
        /// </summary>
        void add_Enter(DTextCellEvents_EnterEventHandler handler);
        void remove_Enter(DTextCellEvents_EnterEventHandler handler);
        void add_Exit(DTextCellEvents_ExitEventHandler handler);
        void remove_Exit(DTextCellEvents_ExitEventHandler handler);
        void add_GetChoices(DTextCellEvents_GetChoicesEventHandler handler);
        void remove_GetChoices(DTextCellEvents_GetChoicesEventHandler handler);
        void add_IncrementalChange(DTextCellEvents_IncrementalChangeEventHandler handler);
        void remove_IncrementalChange(DTextCellEvents_IncrementalChangeEventHandler handler);
        void add_Change(DTextCellEvents_ChangeEventHandler handler);
        void remove_Change(DTextCellEvents_ChangeEventHandler handler);
        void add_ChoiceChange(DTextCellEvents_ChoiceChangeEventHandler handler);
        void remove_ChoiceChange(DTextCellEvents_ChoiceChangeEventHandler handler);
        void add_EnterKey(DTextCellEvents_EnterKeyEventHandler handler);
        void remove_EnterKey(DTextCellEvents_EnterKeyEventHandler handler);
    }
}
