/*
 * Declares the interfaces through which code names and creates each framework class: new on one of
 * them builds the class its CoClass attribute names and hands back that interface. Each one joins
 * the class's method interface with the matching _Event interface where the class raises events.
 * One reference can then both call members and add handlers through the provider that the _Event
 * interface names. Interfaces without an _Event base expose no events this way.
 */
namespace DTCFramework
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: code names a coclass by one of these. Each has the Guid of the class's
    /// default interface and, through CoClass, lets new on the interface create the class.
    /// </summary>
    [ComImport, Guid("5E7E0364-1623-11D0-B080-00C04FD61157"), CoClass(typeof(ActiveXCellClass))]
    public interface ActiveXCell : IActiveXCell, DActiveXCellEvents_Event
    {
    }

    [ComImport, Guid("C32CA849-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(ButtonCellClass))]
    public interface ButtonCell : IButtonCell, DButtonCellEvents_Event
    {
    }

    /// <summary>
    /// No _Event base here, so a CanvasCell reference offers no add_ or remove_ members; the same
    /// holds for the other interfaces below that list one base.
    /// </summary>
    [ComImport, Guid("C32CA84A-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(CanvasCellClass))]
    public interface CanvasCell : ICanvasCell
    {
    }

    [ComImport, Guid("16BA1020-CC05-11D0-B21E-00C04FD70811"), CoClass(typeof(CheckCellClass))]
    public interface CheckCell : ICheckCell, DCheckCellEvents_Event
    {
    }

    [ComImport, Guid("AF31B8C0-BDCC-11D0-B218-00C04FD70811"), CoClass(typeof(ChoicesEngineClass))]
    public interface ChoicesEngine : IChoicesEngine
    {
    }

    [ComImport, Guid("3D398A20-A77F-11CF-92AA-00AA00573CCF"), CoClass(typeof(DebugDialogClass))]
    public interface DebugDialog : IDebugDialog
    {
    }

    [ComImport, Guid("F3BD7628-D1F0-11D0-B0B1-00C04FD61157"), CoClass(typeof(DTC98RegistryHelperClass))]
    public interface DTC98RegistryHelper : IDTC98RegistryHelper
    {
    }

    /// <summary>
    /// DTCDesigner and DTCRunTime carry the same Guid and the same two bases, so they differ only
    /// in the class that new creates.
    /// </summary>
    [ComImport, Guid("0562DDD9-CE71-11D0-B0B1-00C04FD61157"), CoClass(typeof(DTCDesignerClass))]
    public interface DTCDesigner : IDTCDesigner, DDTCDesignerEvents_Event
    {
    }

    [ComImport, Guid("C32CA850-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(DTCFrameworkGlobalsClass))]
    public interface DTCFrameworkGlobals : IDTCFrameworkGlobals
    {
    }

    [ComImport, Guid("0562DDD9-CE71-11D0-B0B1-00C04FD61157"), CoClass(typeof(DTCRunTimeClass))]
    public interface DTCRunTime : IDTCDesigner, DDTCDesignerEvents_Event
    {
    }

    /// <summary>
    /// GridCell joins IGridCell with DGridCellEvents_Event, the interface the example adds its row
    /// and click handlers through.
    /// </summary>
    [ComImport, Guid("C32CA84B-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(GridCellClass))]
    public interface GridCell : IGridCell, DGridCellEvents_Event
    {
    }

    [ComImport, Guid("85E56683-F7B4-11D0-BD94-006097C99369"), CoClass(typeof(GroupCellClass))]
    public interface GroupCell : IGroupCell
    {
    }

    [ComImport, Guid("C32CA847-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(ImageCellClass))]
    public interface ImageCell : IImageCell
    {
    }

    [ComImport, Guid("C32CA845-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(LabelCellClass))]
    public interface LabelCell : ILabelCell
    {
    }

    [ComImport, Guid("D202BD59-C59A-11D0-B0B0-00C04FD61157"), CoClass(typeof(PropertyPageCellClass))]
    public interface PropertyPageCell : IPropertyPageCell, DPropertyPageCellEvents_Event
    {
    }

    /// <summary>
    /// RadioCell takes the check cell's event interface, so its handlers use the DCheckCellEvents
    /// delegate types.
    /// </summary>
    [ComImport, Guid("85E56682-F7B4-11D0-BD94-006097C99369"), CoClass(typeof(RadioCellClass))]
    public interface RadioCell : IRadioCell, DCheckCellEvents_Event
    {
    }

    /// <summary>
    /// SpinCell shares the text cell's event interface and with it the seven text events.
    /// </summary>
    [ComImport, Guid("85E56684-F7B4-11D0-BD94-006097C99369"), CoClass(typeof(SpinCellClass))]
    public interface SpinCell : ISpinCell, DTextCellEvents_Event
    {
    }

    [ComImport, Guid("C32CA846-C898-11CF-B04D-00C04FD61157"), CoClass(typeof(TextCellClass))]
    public interface TextCell : ITextCell, DTextCellEvents_Event
    {
    }

    /// <summary>
    /// Returned by Services on the designer. No member of it is called, and no source holds its
    /// Guid, so it has a new one.
    /// </summary>
    [ComImport, Guid("C5E43CBA-7A9F-411D-89B8-FF038A7CF340")]
    public interface ServiceSupport
    {
    }
}
