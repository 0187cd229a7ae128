/*
 * Hands the seven text-cell events from a COM object's connection point to managed handlers by
 * advising one sink per added handler. All events share a single point, which is found on the
 * first add and released when the last sink of any event is removed. They also share a single list
 * of sinks, each tagged by which of its delegate fields is set. Adds and removes for every event
 * follow the same steps under a lock on the provider, so calls from several threads take turns,
 * and Dispose unadvises what remains.
 */
using System.Runtime.InteropServices;
namespace DTCFramework {
    using System;
    
    
    internal sealed class DTextCellEvents_EventProvider : DTextCellEvents_Event, System.IDisposable {
        /// <summary>
        /// All seven events share this one connection point and sink list. Each sink carries only
        /// the delegate of the event it was added for, and its other delegate fields stay null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per add, of any event, in add order; Init creates it and the last remove
        /// or Dispose sets it back to null alongside the point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last remove or Dispose; adds test it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the lock and only while the connection point is null. It looks the
        /// point up by the IID of DTextCellEvents and sets it and the list together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = default;
            // Built from 16 bytes in the layout the byte-array Guid constructor reads.
            System.Guid _uuid = new System.Guid(new byte[] { 146, 193, 68, 94, 195, 211, 208, 17, 177, 144, 0, 96, 151, 201, 148, 186 });
            // A failed lookup throws before either field is assigned, so the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Enter(DTextCellEvents_EnterEventHandler handler) {
            // Locking the provider itself keeps Init, Advise and the list update as one step
            // against concurrent adds and removes.
            lock (this) {
                // True on the first add of any event, or on the first add after every event's last
                // sink was removed.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                // Advise comes first; if it throws, no sink is listed, though the point and list
                // from Init stay.
                m_ConnectionPoint.Advise(newSink, out cookie);
                // Each sink gets its own cookie, so adding the same handler twice gives two sinks
                // that are unadvised one at a time.
                newSink.m_dwCookie = cookie;
                newSink.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose Enter delegate equals the handler, comparing target
        /// and method; a remove before any add, or with a handler never added, finds nothing and
        /// returns.
        /// </summary>
        public void remove_Enter(DTextCellEvents_EnterEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // This counts sinks of every event, so the connection point stays while any
                    // event still has a handler.
                    int count = m_aEventSinkHelpers.Count;
                    // Walks the list by index over the count read above; a match is removed and
                    // the loop is left at once, so shifted indexes are never visited.
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_EnterDelegate != null) 
                                    && sink.m_EnterDelegate.Equals(handler)) 
                                    == true)) {
                            // Taken out of the list before Unadvise, so a throwing Unadvise still
                            // leaves the list without it.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count is the size before RemoveAt: with sinks for Enter, Change and
                            // EnterKey listed, removing Enter sees 3 and stops here with two left.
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
        
        /// <summary>
        /// Same as add_Enter except that only the Exit delegate field is set.
        /// </summary>
        public void add_Exit(DTextCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Looks only at the Exit field; sinks for other events have it null and are skipped.
        /// </summary>
        public void remove_Exit(DTextCellEvents_ExitEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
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
        
        /// <summary>
        /// GetChoices sinks are added like the rest, one sink and one cookie per handler.
        /// </summary>
        public void add_GetChoices(DTextCellEvents_GetChoicesEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_GetChoicesDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Once the last listed sink of any kind is removed here, the point is released and the
        /// next add of any event runs Init again.
        /// </summary>
        public void remove_GetChoices(DTextCellEvents_GetChoicesEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_GetChoicesDelegate != null) 
                                    && sink.m_GetChoicesDelegate.Equals(handler)) 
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
        /// Adds an IncrementalChange sink; the shared point is created here only if no other event
        /// has one open.
        /// </summary>
        public void add_IncrementalChange(DTextCellEvents_IncrementalChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_IncrementalChangeDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Worked case: after add_IncrementalChange(h) and add_Change(g), removing h sees count 2
        /// and leaves the point for g.
        /// </summary>
        public void remove_IncrementalChange(DTextCellEvents_IncrementalChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_IncrementalChangeDelegate != null) 
                                    && sink.m_IncrementalChangeDelegate.Equals(handler)) 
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
        /// Same steps, setting only the Change delegate field.
        /// </summary>
        public void add_Change(DTextCellEvents_ChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is written to the sink before it is listed, so remove and
                // Dispose always find it set.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Continuing that case, removing g now sees count 1, unadvises it, then releases the point
        /// and clears both fields.
        /// </summary>
        public void remove_Change(DTextCellEvents_ChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_ChangeDelegate != null) 
                                    && sink.m_ChangeDelegate.Equals(handler)) 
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
        /// ChoiceChange is a separate event from Change, with its own delegate field and its own
        /// sinks.
        /// </summary>
        public void add_ChoiceChange(DTextCellEvents_ChoiceChangeEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ChoiceChangeDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// Matching uses the ChoiceChange field only, so a remove here never touches Change sinks.
        /// </summary>
        public void remove_ChoiceChange(DTextCellEvents_ChoiceChangeEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_ChoiceChangeDelegate != null) 
                                    && sink.m_ChoiceChangeDelegate.Equals(handler)) 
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
        /// EnterKey and Enter are distinct events; each add fills only its own field.
        /// </summary>
        public void add_EnterKey(DTextCellEvents_EnterKeyEventHandler handler) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DTextCellEvents_SinkHelper newSink = new DTextCellEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_EnterKeyDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        
        /// <summary>
        /// The scan stops after the first match, so with three EnterKey sinks for one handler,
        /// three removes are needed to drop them.
        /// </summary>
        public void remove_EnterKey(DTextCellEvents_EnterKeyEventHandler handler) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sink.m_EnterKeyDelegate != null) 
                                    && sink.m_EnterKeyDelegate.Equals(handler)) 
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
        /// Stores the container only; the first add does the lookup. The cast throws for an object
        /// that is not a connection point container.
        /// </summary>
        public DTextCellEvents_EventProvider(object container) {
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
                        // The list is non-null whenever the point is, since both are set in Init
                        // and cleared together.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1)) {
                            DTextCellEvents_SinkHelper sink = ((DTextCellEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Each listed sink is unadvised by its cookie, whatever event it
                            // serves; the list itself is not emptied, only dropped in the finally
                            // block.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // A throw from any Unadvise skips the rest of the loop and this release;
                        // the catch swallows it and the finally still clears both fields.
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
            // Clears the point and list but keeps the container, so the provider can be used
            // again: a later add runs Init and advises afresh.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
