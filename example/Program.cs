// Plays the framework and the COM runtime with the stand-ins in stubs/: a grid cell and a designer
// raise their events, and the library's providers, joined through each event interface's
// ComEventInterface attribute, hand them to the handlers below.
using System;
using DTCFramework;
using DTCFramework.Stubs;

var grid = new FrameworkObject(typeof(DGridCellEvents));
var gridEvents = ComRuntime.Join<DGridCellEvents_Event>(grid);
// Held in a variable so the very same delegate can be handed to remove_RowAdded later; writing the
// lambda again would make a delegate that does not compare equal.
DGridCellEvents_RowAddedEventHandler firstRowHandler = (cell, row) =>
    Console.WriteLine($"RowAdded (first handler): row {row}, from the grid: {cell == grid}");
gridEvents.add_RowAdded(firstRowHandler);
gridEvents.add_RowAdded((cell, row) => Console.WriteLine($"RowAdded (second handler): row {row}"));
gridEvents.add_Click(cell => Console.WriteLine($"Click: from the grid: {cell == grid}"));

var designer = new FrameworkObject(typeof(DDTCDesignerEvents));
var designerEvents = ComRuntime.Join<DDTCDesignerEvents_Event>(designer);
designerEvents.add_GenerateRunTimeText(stream =>
{
    stream.WriteLine("<SCRIPT LANGUAGE=\"JavaScript\">");
    stream.WriteLine("function grid1_onrowenter() {");
    stream.Indent();
    stream.WriteLine("grid1.selectRow(3);");
    stream.Outdent();
    stream.WriteLine("}");
    stream.WriteLine("</SCRIPT>");
});
// The ref parameter lets the handler hand its cancel decision back to the raiser.
designerEvents.add_HostingChange((dtcHostingChange change, ref bool cancel) =>
{
    Console.WriteLine($"HostingChange: {change}; the handler cancels it");
    cancel = true;
});

grid.Raise("RowAdded", grid, 3);
grid.Raise("Click", grid);
// Only the first RowAdded handler goes, so the raise with row 4 is left to the second.
gridEvents.remove_RowAdded(firstRowHandler);
Console.WriteLine("First RowAdded handler removed");
grid.Raise("RowAdded", grid, 4);

var runTimeText = new TextCodeStream();
designer.Raise("GenerateRunTimeText", runTimeText);
Console.Write("Runtime text:\n" + runTimeText.Text);
// Arguments are passed as an array so the slot for the ref cancel flag can be read back once the
// raise returns.
var hosting = new object[] { dtcHostingChange.dtcHostingChangeViewAsText, false };
designer.Raise("HostingChange", hosting);
Console.WriteLine($"Cancel read back: {hosting[1]}");

Console.WriteLine($"Sinks advised: grid {grid.Advised}, designer {designer.Advised}");
((IDisposable)gridEvents).Dispose();
((IDisposable)designerEvents).Dispose();
Console.WriteLine($"After the providers are disposed: grid {grid.Advised}, designer {designer.Advised}");
