using System;
using System.Collections.Generic;
using DTCFramework;
using DTCFramework.Stubs;
using Xunit;

// Each test plays the framework with a stand-in object and joins the library's provider to it
// through the event interface's ComEventInterface attribute, as the COM runtime does. Removing
// the last handler of a provider ends in Marshal.ReleaseComObject, which needs a COM object, so
// every removal here leaves another sink advised.
public class EventDeliveryTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so this list starts empty every time. A
    /// handler adds one entry per delivered event, and the closing Assert.Equal checks both the
    /// entries and their order.
    /// </summary>
    readonly List<string> log = new List<string>();

    [Fact]
    public void Designer_events_reach_their_handlers()
    {
        // The constructor gets the dispatch interface whose events Raise will fire, and Join
        // returns the provider for the matching _Event interface.
        var designer = new FrameworkObject(typeof(DDTCDesignerEvents));
        var events = ComRuntime.Join<DDTCDesignerEvents_Event>(designer);
        var stream = new TextCodeStream();
        events.add_CreateUI(() => log.Add("CreateUI"));
        events.add_InitNew(() => log.Add("InitNew"));
        events.add_Loaded(() => log.Add("Loaded"));
        events.add_GetChoices(choices => log.Add("GetChoices"));
        // This handler logs nothing. It proves that the stream given to Raise reaches it as the
        // same instance, then writes one line into it, which the test reads after all the events
        // have fired.
        events.add_GenerateRunTimeText(s => { Assert.Same(stream, s); s.WriteLine("x = 1"); });
        events.add_Detach(() => log.Add("Detach"));
        events.add_ParentCollapse(collapsed => log.Add("ParentCollapse " + collapsed));
        events.add_ChoiceConflict((choice, inConflict) => log.Add("ChoiceConflict " + inConflict));
        events.add_Rebind(choices => log.Add("Rebind"));
        // Cancel is passed by reference, and setting it to true here has to travel back into the
        // argument array given to Raise. That is why the test keeps that array in a variable.
        events.add_HostingChange((dtcHostingChange change, ref bool cancel) => { log.Add("HostingChange " + change); cancel = true; });
        events.add_PrepareToSave(() => log.Add("PrepareToSave"));
        // Kept in a variable so the same delegate instance can be passed to
        // remove_DisplayNameChange. Removal matches by handler, so a fresh lambda would match
        // nothing, as the removal test shows.
        DDTCDesignerEvents_DisplayNameChangeEventHandler first = () => log.Add("DisplayNameChange 1");
        events.add_DisplayNameChange(first);
        events.add_DisplayNameChange(() => log.Add("DisplayNameChange 2"));

        designer.Raise("CreateUI");
        designer.Raise("InitNew");
        designer.Raise("Loaded");
        // The single null is wrapped in an explicit array because Raise takes its arguments as
        // params. Passing null alone would hand over a null array rather than one null argument.
        designer.Raise("GetChoices", new object[] { null });
        designer.Raise("GenerateRunTimeText", stream);
        designer.Raise("Detach");
        designer.Raise("ParentCollapse", true);
        designer.Raise("ChoiceConflict", null, true);
        designer.Raise("Rebind", new object[] { null });
        // Index 1 holds the cancel flag, which starts false and must read true once the handler
        // has run.
        var hosting = new object[] { dtcHostingChange.dtcHostingChangeViewAsText, false };
        designer.Raise("HostingChange", hosting);
        designer.Raise("PrepareToSave");
        // Both DisplayNameChange handlers run in the order they were added. After the first is
        // removed only the second runs, so the expected log ends with "DisplayNameChange 2" twice.
        designer.Raise("DisplayNameChange");
        events.remove_DisplayNameChange(first);
        designer.Raise("DisplayNameChange");

        Assert.Equal(new[] { "CreateUI", "InitNew", "Loaded", "GetChoices", "Detach", "ParentCollapse True",
            "ChoiceConflict True", "Rebind", "HostingChange dtcHostingChangeViewAsText", "PrepareToSave",
            "DisplayNameChange 1", "DisplayNameChange 2", "DisplayNameChange 2" }, log);
        Assert.Equal("x = 1\n", stream.Text);
        Assert.True((bool)hosting[1]);
        // Thirteen handlers were added across twelve events and one was removed, leaving twelve.
        // So each added handler accounts for one advised sink, and a removal takes one away.
        Assert.Equal(12, designer.Advised);
    }

    [Fact]
    public void Grid_events_reach_their_handlers()
    {
        var grid = new FrameworkObject(typeof(DGridCellEvents));
        var events = ComRuntime.Join<DGridCellEvents_Event>(grid);
        // The == here compares references, so the entry reads True only when the handler receives
        // the very object passed to Raise.
        events.add_Enter(cell => log.Add("Enter " + (cell == grid)));
        events.add_Exit(cell => log.Add("Exit " + (cell == grid)));
        events.add_Click(cell => log.Add("Click " + (cell == grid)));
        // Row numbers pass through unchanged, so each entry pairs its event with the value given
        // to that Raise call: 4, 5, then 6 and 7.
        events.add_BeforeRowDeleted((cell, row) => log.Add("BeforeRowDeleted " + (cell == grid) + " " + row));
        events.add_AfterRowDeleted((cell, row) => log.Add("AfterRowDeleted " + (cell == grid) + " " + row));
        DGridCellEvents_RowAddedEventHandler first = (cell, row) => log.Add("RowAdded 1 " + (cell == grid) + " " + row);
        events.add_RowAdded(first);
        // This handler logs only the row. After the first handler is removed, the row-7 raise
        // therefore yields just "RowAdded 2 7".
        events.add_RowAdded((cell, row) => log.Add("RowAdded 2 " + row));
        events.add_SelectionChange(cell => log.Add("SelectionChange " + (cell == grid)));

        grid.Raise("Enter", grid);
        grid.Raise("Exit", grid);
        grid.Raise("Click", grid);
        grid.Raise("BeforeRowDeleted", grid, 4);
        grid.Raise("AfterRowDeleted", grid, 5);
        grid.Raise("RowAdded", grid, 6);
        grid.Raise("SelectionChange", grid);
        events.remove_RowAdded(first);
        grid.Raise("RowAdded", grid, 7);

        Assert.Equal(new[] { "Enter True", "Exit True", "Click True", "BeforeRowDeleted True 4", "AfterRowDeleted True 5",
            "RowAdded 1 True 6", "RowAdded 2 6", "SelectionChange True", "RowAdded 2 7" }, log);
        // Eight handlers were added and one was removed, leaving seven sinks.
        Assert.Equal(7, grid.Advised);
    }

    [Fact]
    public void Check_and_radio_clicks_reach_their_handlers()
    {
        var check = new FrameworkObject(typeof(DCheckCellEvents));
        var events = ComRuntime.Join<DCheckCellEvents_Event>(check);
        // Two Click handlers share the one event, so removing the first leaves exactly one advised
        // sink.
        DCheckCellEvents_ClickEventHandler first = cell => log.Add("Click 1 " + (cell == check));
        events.add_Click(first);
        events.add_Click(cell => log.Add("Click 2 " + (cell == check)));

        check.Raise("Click", check);
        events.remove_Click(first);
        check.Raise("Click", check);

        Assert.Equal(new[] { "Click 1 True", "Click 2 True", "Click 2 True" }, log);
        Assert.Equal(1, check.Advised);
    }

    [Fact]
    public void Property_page_events_reach_their_handlers()
    {
        var page = new FrameworkObject(typeof(DPropertyPageCellEvents));
        var events = ComRuntime.Join<DPropertyPageCellEvents_Event>(page);
        // This provider is driven with += and -= event syntax instead of named add_ and remove_
        // calls.
        events.Enter += cell => log.Add("Enter " + (cell == page));
        events.Exit += cell => log.Add("Exit " + (cell == page));
        DPropertyPageCellEvents_ActivateEventHandler first = cell => log.Add("Activate 1 " + (cell == page));
        events.Activate += first;
        events.Activate += cell => log.Add("Activate 2");
        events.Apply += cell => log.Add("Apply " + (cell == page));

        page.Raise("Enter", page);
        page.Raise("Exit", page);
        page.Raise("Activate", page);
        page.Raise("Apply", page);
        events.Activate -= first;
        page.Raise("Activate", page);

        Assert.Equal(new[] { "Enter True", "Exit True", "Activate 1 True", "Activate 2", "Apply True", "Activate 2" }, log);
        // Five handlers minus the removed Activate handler leaves four sinks.
        Assert.Equal(4, page.Advised);
    }

    [Fact]
    public void Text_and_spin_events_reach_their_handlers()
    {
        var text = new FrameworkObject(typeof(DTextCellEvents));
        var events = ComRuntime.Join<DTextCellEvents_Event>(text);
        events.add_Enter(cell => log.Add("Enter " + (cell == text)));
        events.add_Exit(cell => log.Add("Exit " + (cell == text)));
        events.add_GetChoices((cell, choices) => log.Add("GetChoices " + (cell == text)));
        events.add_IncrementalChange(cell => log.Add("IncrementalChange " + (cell == text)));
        DTextCellEvents_ChangeEventHandler first = cell => log.Add("Change 1 " + (cell == text));
        events.add_Change(first);
        events.add_Change(cell => log.Add("Change 2"));
        // The enum value reaches the handler intact, and string concatenation writes its member
        // name into the log.
        events.add_ChoiceChange((cell, reason) => log.Add("ChoiceChange " + (cell == text) + " " + reason));
        events.add_EnterKey(cell => log.Add("EnterKey " + (cell == text)));

        text.Raise("Enter", text);
        text.Raise("Exit", text);
        text.Raise("GetChoices", text, null);
        text.Raise("IncrementalChange", text);
        text.Raise("Change", text);
        text.Raise("ChoiceChange", text, dtcChoiceChange.dtcChoiceChangeRevoked);
        text.Raise("EnterKey", text);
        events.remove_Change(first);
        text.Raise("Change", text);

        Assert.Equal(new[] { "Enter True", "Exit True", "GetChoices True", "IncrementalChange True", "Change 1 True",
            "Change 2", "ChoiceChange True dtcChoiceChangeRevoked", "EnterKey True", "Change 2" }, log);
        // Eight handlers were added, including two for Change, and one was removed, leaving seven.
        Assert.Equal(7, text.Advised);
    }

    [Fact]
    public void Button_events_reach_their_handlers()
    {
        var button = new FrameworkObject(typeof(DButtonCellEvents));
        var events = ComRuntime.Join<DButtonCellEvents_Event>(button);
        events.add_Enter(cell => log.Add("Enter " + (cell == button)));
        events.add_Exit(cell => log.Add("Exit " + (cell == button)));
        DButtonCellEvents_ClickEventHandler first = cell => log.Add("Click 1 " + (cell == button));
        events.add_Click(first);
        events.add_Click(cell => log.Add("Click 2"));

        button.Raise("Enter", button);
        button.Raise("Exit", button);
        button.Raise("Click", button);
        events.remove_Click(first);
        button.Raise("Click", button);

        Assert.Equal(new[] { "Enter True", "Exit True", "Click 1 True", "Click 2", "Click 2" }, log);
        // Four handlers minus one removed Click handler leaves three sinks.
        Assert.Equal(3, button.Advised);
    }

    [Fact]
    public void ActiveX_events_reach_their_handlers()
    {
        var control = new FrameworkObject(typeof(DActiveXCellEvents));
        var events = ComRuntime.Join<DActiveXCellEvents_Event>(control);
        DActiveXCellEvents_EnterEventHandler first = cell => log.Add("Enter 1 " + (cell == control));
        events.add_Enter(first);
        events.add_Enter(cell => log.Add("Enter 2"));
        events.add_Exit(cell => log.Add("Exit " + (cell == control)));

        control.Raise("Enter", control);
        control.Raise("Exit", control);
        events.remove_Enter(first);
        control.Raise("Enter", control);

        Assert.Equal(new[] { "Enter 1 True", "Enter 2", "Exit True", "Enter 2" }, log);
        // Three handlers minus the removed first Enter handler leaves two.
        Assert.Equal(2, control.Advised);
    }

    [Fact]
    public void Remove_takes_out_only_a_sink_whose_handler_matches()
    {
        var grid = new FrameworkObject(typeof(DGridCellEvents));
        var events = ComRuntime.Join<DGridCellEvents_Event>(grid);
        DGridCellEvents_ClickEventHandler twice = cell => log.Add("twice");
        DGridCellEvents_ClickEventHandler never = cell => log.Add("never");
        // Removing before any handler exists must do nothing and must not throw, since there is no
        // sink to match.
        events.remove_Click(never);
        events.add_Click(twice);
        // The same delegate added twice gives Click two separate sinks. With Enter, that makes
        // three.
        events.add_Click(twice);
        events.add_Enter(cell => log.Add("enter"));
        // A remove whose handler matches no sink leaves all three in place, as the count that
        // follows confirms.
        events.remove_Click(never);
        Assert.Equal(3, grid.Advised);
        // Only one of the two matching sinks is taken out. The raise that follows therefore logs
        // "twice" exactly once rather than not at all.
        events.remove_Click(twice);
        grid.Raise("Click", grid);
        Assert.Equal(new[] { "twice" }, log);

        var page = new FrameworkObject(typeof(DPropertyPageCellEvents));
        var pageEvents = ComRuntime.Join<DPropertyPageCellEvents_Event>(page);
        DPropertyPageCellEvents_ApplyEventHandler apply = cell => log.Add("apply");
        // The same rules apply through event syntax. Removing apply before it is added is a no-op.
        // The Exit removal passes a fresh lambda, and no Exit handler was ever added, so nothing
        // changes.
        pageEvents.Apply -= apply;
        pageEvents.Apply += apply;
        pageEvents.Apply += cell => log.Add("other");
        pageEvents.Exit -= cell => log.Add("never");
        page.Raise("Apply", page);
        Assert.Equal(new[] { "twice", "apply", "other" }, log);
        // Only the apply and other sinks remain, so the Apply raise logs those two in the order
        // they were added.
        Assert.Equal(2, page.Advised);
    }

    [Fact]
    public void Dispose_unadvises_every_sink_of_each_provider()
    {
        // Each provider is stored as IDisposable beside its framework object, so the loop can
        // check the count before and after Dispose.
        var cases = new List<(FrameworkObject framework, IDisposable provider)>();

        var designer = new FrameworkObject(typeof(DDTCDesignerEvents));
        var designerEvents = ComRuntime.Join<DDTCDesignerEvents_Event>(designer);
        designerEvents.add_Loaded(() => log.Add("Loaded"));
        designerEvents.add_Detach(() => log.Add("Detach"));
        cases.Add((designer, (IDisposable)designerEvents));

        var grid = new FrameworkObject(typeof(DGridCellEvents));
        var gridEvents = ComRuntime.Join<DGridCellEvents_Event>(grid);
        gridEvents.add_Click(cell => log.Add("Click"));
        gridEvents.add_RowAdded((cell, row) => log.Add("RowAdded"));
        cases.Add((grid, (IDisposable)gridEvents));

        var check = new FrameworkObject(typeof(DCheckCellEvents));
        var checkEvents = ComRuntime.Join<DCheckCellEvents_Event>(check);
        checkEvents.add_Click(cell => log.Add("Click"));
        // Two handlers on the same event still count as two sinks, matching the other providers'
        // two handlers on different events.
        checkEvents.add_Click(cell => log.Add("Click"));
        cases.Add((check, (IDisposable)checkEvents));

        var page = new FrameworkObject(typeof(DPropertyPageCellEvents));
        var pageEvents = ComRuntime.Join<DPropertyPageCellEvents_Event>(page);
        pageEvents.Activate += cell => log.Add("Activate");
        pageEvents.Apply += cell => log.Add("Apply");
        cases.Add((page, (IDisposable)pageEvents));

        var text = new FrameworkObject(typeof(DTextCellEvents));
        var textEvents = ComRuntime.Join<DTextCellEvents_Event>(text);
        textEvents.add_Change(cell => log.Add("Change"));
        textEvents.add_EnterKey(cell => log.Add("EnterKey"));
        cases.Add((text, (IDisposable)textEvents));

        var button = new FrameworkObject(typeof(DButtonCellEvents));
        var buttonEvents = ComRuntime.Join<DButtonCellEvents_Event>(button);
        buttonEvents.add_Enter(cell => log.Add("Enter"));
        buttonEvents.add_Click(cell => log.Add("Click"));
        cases.Add((button, (IDisposable)buttonEvents));

        var control = new FrameworkObject(typeof(DActiveXCellEvents));
        var controlEvents = ComRuntime.Join<DActiveXCellEvents_Event>(control);
        controlEvents.add_Enter(cell => log.Add("Enter"));
        controlEvents.add_Exit(cell => log.Add("Exit"));
        cases.Add((control, (IDisposable)controlEvents));

        // Before Dispose every framework shows two advised sinks, and after it none. This holds
        // whether the two sinks belong to one event or to two.
        foreach (var (framework, provider) in cases)
        {
            Assert.Equal(2, framework.Advised);
            provider.Dispose();
            Assert.Equal(0, framework.Advised);
        }
        ((IDisposable)ComRuntime.Join<DGridCellEvents_Event>(new FrameworkObject(typeof(DGridCellEvents)))).Dispose();
        // No event was raised in this test, so an empty log confirms that neither joining nor
        // disposing invoked any handler.
        Assert.Empty(log);
    }
}
