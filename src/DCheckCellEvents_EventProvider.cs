/*
 * Bridges .NET delegates to a COM object's Click event. The constructor casts the container, and
 * the first add_Click calls Init to look up the connection point. Each add_Click advises a new
 * sink helper that carries one handler and its cookie. remove_Click unadvises the first sink
 * holding an equal handler, and when that was the only sink it releases the connection point and
 * drops the list, so a later add starts over with Init.
 */
using System.Runtime.InteropServices;
namespace DTCFramework {
    using System;
    
    
    internal sealed partial class DCheckCellEvents_EventProvider : DCheckCellEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the fixed GUID bytes
        /// and starts an empty sink list; called only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = default;
            System.Guid _uuid = new System.Guid(new byte[] { 134, 193, 68, 94, 195, 211, 208, 17, 177, 144, 0, 96, 151, 201, 148, 186 });
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Click(DCheckCellEvents_ClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DCheckCellEvents_SinkHelper newSink = new DCheckCellEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is stored, so if it throws, nothing is added to the
                // list and no cookie is recorded.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Click(DCheckCellEvents_ClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DCheckCellEvents_SinkHelper sink = ((DCheckCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_ClickDelegate != null) 
                                    && sink.m_ClickDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count is the size before RemoveAt, so a count of 1 means the list is
                            // now empty; only then is the connection point released and both
                            // fields nulled.
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public DCheckCellEvents_EventProvider(object container) {
            // The cast throws InvalidCastException if container does not implement
            // IConnectionPointContainer; the connection point itself is not looked up until the
            // first add_Click.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
