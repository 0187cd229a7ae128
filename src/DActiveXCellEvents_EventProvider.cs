using System.Runtime.InteropServices;
namespace DTCFramework {
    using System;
    
    
    internal sealed class DActiveXCellEvents_EventProvider : DActiveXCellEvents_Event, System.IDisposable {
        /// <summary>
        /// Both events share this one connection point and sink list. Each sink carries only
        /// the delegate of the event it was added for, and its other delegate field stays null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the lock and only while the connection point is null. It looks the
        /// point up by the IID of DActiveXCellEvents and sets it and the list together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = default;
            System.Guid _uuid = new System.Guid(new byte[] { 128, 193, 68, 94, 195, 211, 208, 17, 177, 144, 0, 96, 151, 201, 148, 186 });
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Enter(DActiveXCellEvents_EnterEventHandler handler) {
            lock (this) {
                // True on the first add of any event, or on the first add after every event's last
                // sink was removed.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DActiveXCellEvents_SinkHelper newSink = new DActiveXCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Enter(DActiveXCellEvents_EnterEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // This counts sinks of every event, so the connection point stays while any
                    // event still has a handler.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DActiveXCellEvents_SinkHelper sink = ((DActiveXCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_EnterDelegate != null) 
                                    && sink.m_EnterDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the removed sink was the last one of any event.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_Exit(DActiveXCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DActiveXCellEvents_SinkHelper newSink = new DActiveXCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Exit(DActiveXCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DActiveXCellEvents_SinkHelper sink = ((DActiveXCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_ExitDelegate != null) 
                                    && sink.m_ExitDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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
        
        public DActiveXCellEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, under the same
        /// lock. The runtime calls Dispose on releasing the COM object, so no exception leaves.
        /// </summary>
        private void Finalize() {
            lock (this) {
                try {
                    if ((m_ConnectionPoint != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            DActiveXCellEvents_SinkHelper sink = ((DActiveXCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
                finally {
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
