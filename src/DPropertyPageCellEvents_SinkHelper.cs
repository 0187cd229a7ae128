/*
 * Receives the four cell events of DPropertyPageCellEvents and hands each Cell to the matching
 * public delegate field. An event whose delegate is null does nothing, so handlers are attached by
 * assigning fields after construction.
 */
namespace DTCFramework {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes the class to COM only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DPropertyPageCellEvents_SinkHelper : DPropertyPageCellEvents {
        
        public DPropertyPageCellEvents_EnterEventHandler m_EnterDelegate;
        
        public DPropertyPageCellEvents_ExitEventHandler m_ExitDelegate;
        
        public DPropertyPageCellEvents_ActivateEventHandler m_ActivateDelegate;
        
        public DPropertyPageCellEvents_ApplyEventHandler m_ApplyDelegate;
        
        /// <summary>
        /// The constructor sets this to zero; nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;
        
        public void Enter(Cell cell) {
            // Checking each delegate separately lets a caller handle only some events.
            if ((this.m_EnterDelegate != null)) {
                this.m_EnterDelegate(cell);
            }
        }
        
        public void Exit(Cell cell) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(cell);
            }
        }
        
        public void Activate(Cell cell) {
            if ((this.m_ActivateDelegate != null)) {
                this.m_ActivateDelegate(cell);
            }
        }
        
        public void Apply(Cell cell) {
            if ((this.m_ApplyDelegate != null)) {
                this.m_ApplyDelegate(cell);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; every handler starts unset.
        /// </summary>
        internal DPropertyPageCellEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_ApplyDelegate = null;
        }
    }
}
