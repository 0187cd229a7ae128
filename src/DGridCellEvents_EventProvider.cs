/*
 * Bridges .NET delegates to seven COM events (Enter, Exit, Click, BeforeRowDeleted,
 * AfterRowDeleted, RowAdded, SelectionChange) through a single connection point. Every add_ method
 * calls Init if needed, advises a fresh DGridCellEvents_SinkHelper, sets only the delegate field
 * for its own event and appends the sink to one shared list, so each sink carries one handler and
 * its own cookie. Every remove_ method scans that shared list for the first sink whose field for
 * its event equals the handler and unadvises it. If that sink was the last one of any kind, it
 * releases the connection point, so the next add starts over.
 */
using System.Runtime.InteropServices;
namespace DTCFramework {
    using System;
    
    
    internal sealed partial class DGridCellEvents_EventProvider : DGridCellEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init uses it each time
        /// the connection point has to be looked up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per add_ call across all seven events, in the order added; null before
        /// the first add and after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet connected or already torn down; the add_ methods test it to decide
        /// whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the interface identified by the fixed GUID bytes and
        /// creates a fresh, empty sink list; both fields are set together so the add_ methods can
        /// rely on the list once the connection point is non-null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = default;
            System.Guid _uuid = new System.Guid(new byte[] { 138, 193, 68, 94, 195, 211, 208, 17, 177, 144, 0, 96, 151, 201, 148, 186 });
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Enter(DGridCellEvents_EnterEventHandler handler) {
            // lock (this) serializes every add_ and remove_ method on this provider, so the lazy
            // Init, the list updates and the teardown in the remove_ methods cannot interleave
            // between threads.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here identifies this sink to the connection point and is
                // what remove_Enter later passes to Unadvise.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Only the Enter field is set; the sink's other delegate fields stay as
                // constructed, which lets each remove_ method pick out its own sinks by a non-null
                // field.
                newSink.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Enter(DGridCellEvents_EnterEventHandler handler) {
            lock (this) {
                // A null list means nothing is advised, so removing a handler before any add, or
                // after full teardown, does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matches the first sink whose Enter delegate equals handler; adding the
                        // same handler twice creates two sinks, so it must be removed twice, and a
                        // handler never added leaves everything unchanged.
                        if ((((sink.m_EnterDelegate != null) 
                                    && sink.m_EnterDelegate.Equals(handler)) 
                                    == true)) {
                            // The loop bound count is not updated after RemoveAt; every path below
                            // breaks immediately, so no further index is read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count was taken before RemoveAt: with 3 sinks it is 3 and the
                            // connection stays; with 1 sink it is 1, which means this was the last
                            // sink of any event kind, so teardown follows.
                            if ((count > 1)) {
                                break;
                            }
                            // Releasing the connection point and nulling both fields returns the
                            // provider to its unconnected state; the next add_ for any event calls
                            // Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Enter, storing the handler in the Exit field; the new sink shares the
        /// list and connection point with the sinks of every other event.
        /// </summary>
        public void add_Exit(DGridCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Exit(DGridCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A sink added for another event has a null Exit field and is skipped by
                        // the null check before Equals is called.
                        if ((((sink.m_ExitDelegate != null) 
                                    && sink.m_ExitDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Teardown depends on the total sink count, not on Exit sinks alone:
                            // removing the last Exit handler keeps the connection open while any
                            // other event still has a sink.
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
        
        /// <summary>
        /// Click sinks go into the same list as the other events; each call makes one Advise on the
        /// COM source, so N Click handlers mean N sinks and N cookies.
        /// </summary>
        public void add_Click(DGridCellEvents_ClickEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_Click(DGridCellEvents_ClickEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object matches the stored one.
                        if ((((sink.m_ClickDelegate != null) 
                                    && sink.m_ClickDelegate.Equals(handler)) 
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
        
        /// <summary>
        /// Init runs under the lock, so when two threads add a first handler at the same time, only
        /// one of them looks up the connection point.
        /// </summary>
        public void add_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_BeforeRowDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_BeforeRowDeleted(DGridCellEvents_BeforeRowDeletedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_BeforeRowDeletedDelegate != null) 
                                    && sink.m_BeforeRowDeletedDelegate.Equals(handler)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Marshal.ReleaseComObject decrements the runtime callable wrapper's
                            // reference count for the connection point; the field is cleared right
                            // after so no later call uses the released object.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// If Advise throws here, the exception leaves the lock and the sink is never added to the
        /// list, while a connection point found by Init stays cached.
        /// </summary>
        public void add_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_AfterRowDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_AfterRowDeleted(DGridCellEvents_AfterRowDeletedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_AfterRowDeletedDelegate != null) 
                                    && sink.m_AfterRowDeletedDelegate.Equals(handler)) 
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
        
        public void add_RowAdded(DGridCellEvents_RowAddedEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_RowAddedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_RowAdded(DGridCellEvents_RowAddedEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_RowAddedDelegate != null) 
                                    && sink.m_RowAddedDelegate.Equals(handler)) 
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
        
        /// <summary>
        /// The lazy check tests only m_ConnectionPoint; the list was created together with it in
        /// Init, so it is non-null whenever this check passes.
        /// </summary>
        public void add_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGridCellEvents_SinkHelper newSink = new DGridCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_SelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        public void remove_SelectionChange(DGridCellEvents_SelectionChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DGridCellEvents_SinkHelper sink = ((DGridCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_SelectionChangeDelegate != null) 
                                    && sink.m_SelectionChangeDelegate.Equals(handler)) 
                                    == true)) {
                            // The sink leaves the list before Unadvise runs, so if Unadvise
                            // throws, the list no longer tracks that sink or its cookie.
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
        
        /// <summary>
        /// Only stores the cast container; no COM call is made until the first add_ method runs
        /// Init, and a container without IConnectionPointContainer fails here with
        /// InvalidCastException.
        /// </summary>
        public DGridCellEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the garbage collector does not
        /// run it a second time on this instance.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
