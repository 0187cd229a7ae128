/*
 * Binds a creatable COM class to .NET, so constructing it creates the unmanaged engine, and Rebind
 * calls forward into that object.
 */
namespace DTCFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface. Callers reach the object only through
    /// the interfaces it lists.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("698C4280-BDCD-11D0-B218-00C04FD70811"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ChoicesEngineClass : IChoicesEngine, ChoicesEngine
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Rebind([In, ComAliasName("DTCFramework.dtcRebindOptions")] dtcRebindOptions Options);
    }
}
