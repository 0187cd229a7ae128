/*
 * Turns a COM connection point into .NET events: each of twelve designer events gets an add and a
 * remove method that hook a handler to the COM source through a sink object of its own. The
 * constructor keeps the connection-point container. The first add runs Init, which finds the
 * connection point by interface ID and starts the sink list. Each add advises one new sink that
 * holds one delegate and its cookie; each remove unadvises the first sink whose delegate for that
 * event equals the handler, and removing the last sink of any kind releases the connection point.
 * All of these, and the teardown behind Dispose, lock the instance and share the connection point
 * and the sink list.
 */
namespace DTCFramework {
    
    
    /// <summary>
    /// Implements DDTCDesignerEvents_Event with explicit add and remove methods instead of stored
    /// delegates; it keeps no handler lists, only sink objects, one for each subscription.
    /// </summary>
    internal sealed class DDTCDesignerEvents_EventProvider : DTCFramework.DDTCDesignerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set by the constructor and never changed afterwards. Init asks it for the connection
        /// point each time the sink list goes from empty to its first entry, so it has to stay
        /// usable for the provider's whole life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the sinks for all twelve events mixed together, one entry per add call. It is null
        /// before the first add and again after the last remove or teardown. It is non-null
        /// whenever m_ConnectionPoint is, because Init sets both and every release clears both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means either not yet looked up or already released. Every add tests it to decide
        /// whether Init must run, so clearing it is what makes the next add fetch a fresh
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add methods, with the lock held and m_ConnectionPoint null. It
        /// replaces the sink list with an empty one, which is why it may only run when no sink is
        /// still listed; otherwise the cookies that remove and teardown need would be dropped.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These sixteen bytes make the interface ID of the outgoing event interface, and the
            // Guid byte-array constructor takes exactly sixteen.
            System.Guid tempRIID = new System.Guid(new byte[] {
                        201,
                        112,
                        194,
                        55,
                        44,
                        206,
                        208,
                        17,
                        176,
                        177,
                        0,
                        192,
                        79,
                        214,
                        17,
                        87});
            // The ComTypes declaration of FindConnectionPoint returns nothing, so a failing lookup
            // surfaces as an exception out of the add that called Init, before any sink is created
            // or advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempRIID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // The list is created only after the lookup succeeds. A failed lookup therefore leaves
            // both fields as they were, and the next add simply tries again.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one CreateUI handler by giving the source a new sink of its own. Adding the
        /// same handler twice makes two sinks, two cookies and two list entries, and each later
        /// remove takes away one of them.
        /// </summary>
        public void add_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler) {
            // Every add, every remove and the teardown take this same lock on the instance, so the
            // list and the connection point change on one thread at a time. The finally below
            // releases the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup. This is true on the first subscription, and again after the last
                // sink was removed or the provider was torn down.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Only one delegate field is set on each sink, here the CreateUI one. That lets
                // the remove methods tell sinks for different events apart by which field is
                // non-null.
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the sink with the source and returns a cookie that names this
                // one connection. If Advise throws, the sink never reaches the list and the list
                // is unchanged.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                // The cookie is kept on the sink because Unadvise, in both remove and teardown,
                // needs it to end exactly this connection and no other.
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_CreateUIDelegate = handler;
                // The sink is listed last, after Advise has succeeded, so every listed sink has a
                // live cookie.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one CreateUI handler: finds the first sink whose CreateUI delegate equals
        /// it, takes that sink off the list and ends its connection by cookie. A handler that was
        /// never added, or was already removed, matches nothing, and the call does nothing.
        /// </summary>
        public void remove_CreateUI(DTCFramework.DDTCDesignerEvents_CreateUIEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null when nothing has been added since the last full release, so a
                // remove before any add does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt and includes the match, so a count of 1 at the
                    // check below means the removed sink was the last one of any event kind.
                    // Example: with sinks for CreateUI and Loaded, count is 2; removing CreateUI
                    // breaks at the check and leaves one sink. Removing Loaded next finds count 1
                    // and releases.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches. Sinks for other events have
                        // this field null and are passed over.
                        if (((eventSinkHelper.m_CreateUIDelegate != null) 
                                    && eventSinkHelper.m_CreateUIDelegate.Equals(handler))) {
                            // Removing an entry inside the loop works only because every path
                            // after this line breaks at once, so the shifted indexes are never
                            // read.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise comes after unlisting. If it throws, the sink is already
                            // off the list, and the exception leaves the method after the lock is
                            // released.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Other sinks remain, so the shared connection point is kept for them.
                            if ((count > 1)) {
                                break;
                            }
                            // The last sink is gone: the connection point reference is released
                            // and both fields are cleared. This makes the next add run Init again
                            // and look the connection point up anew.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_CreateUI but stores the handler in the InitNew field.
        /// Whatever the event, each add pushes onto the one shared list.
        /// </summary>
        public void add_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_InitNewDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_CreateUI for InitNew. Because the list is shared, removing the only
        /// InitNew handler while sinks for other events remain leaves the connection point in
        /// place.
        /// </summary>
        public void remove_InitNew(DTCFramework.DDTCDesignerEvents_InitNewEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_InitNewDelegate != null) 
                                    && eventSinkHelper.m_InitNewDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // count includes the sinks for every event, not just the InitNew ones.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each handler gets its own Advise, so three Loaded handlers mean three sinks and three
        /// connections to the source, not one sink with a combined delegate.
        /// </summary>
        public void add_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_LoadedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the first matching sink is removed. If the same Loaded handler was added twice, a
        /// second remove is needed to drop the other sink.
        /// </summary>
        public void remove_Loaded(DTCFramework.DDTCDesignerEvents_LoadedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_LoadedDelegate != null) 
                                    && eventSinkHelper.m_LoadedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If Init runs here and throws, the finally still releases the lock, and no sink is made.
        /// </summary>
        public void add_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_GetChoicesDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search starts at index 0, so when a handler was added more than once, the oldest
        /// matching sink goes first.
        /// </summary>
        public void remove_GetChoices(DTCFramework.DDTCDesignerEvents_GetChoicesEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_GetChoicesDelegate != null) 
                                    && eventSinkHelper.m_GetChoicesDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Sets the GenerateRunTimeText field on a fresh sink; no sink is ever reused across add
        /// calls.
        /// </summary>
        public void add_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_GenerateRunTimeTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Handlers for this event are told apart from the other eleven only by this sink field
        /// being non-null.
        /// </summary>
        public void remove_GenerateRunTimeText(DTCFramework.DDTCDesignerEvents_GenerateRunTimeTextEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_GenerateRunTimeTextDelegate != null) 
                                    && eventSinkHelper.m_GenerateRunTimeTextDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add path: lazy Init, Advise, keep the cookie, then list the sink.
        /// </summary>
        public void add_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_DetachDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removing the last Detach handler releases the connection point only if no sink for any
        /// other event is still listed.
        /// </summary>
        public void remove_Detach(DTCFramework.DDTCDesignerEvents_DetachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DetachDelegate != null) 
                                    && eventSinkHelper.m_DetachDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If Advise fails, earlier subscriptions stay listed and connected; only this handler is
        /// left unhooked.
        /// </summary>
        public void add_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_ParentCollapseDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A null handler never matches, because the search only compares sinks whose
        /// ParentCollapse field is non-null, and Equals against null is false.
        /// </summary>
        public void remove_ParentCollapse(DTCFramework.DDTCDesignerEvents_ParentCollapseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ParentCollapseDelegate != null) 
                                    && eventSinkHelper.m_ParentCollapseDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as the other adds, under the instance lock.
        /// </summary>
        public void add_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_ChoiceConflictDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// When count is 1 and the single sink is a ChoiceConflict one, this remove also ends the
        /// provider's hold on the connection point.
        /// </summary>
        public void remove_ChoiceConflict(DTCFramework.DDTCDesignerEvents_ChoiceConflictEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ChoiceConflictDelegate != null) 
                                    && eventSinkHelper.m_ChoiceConflictDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adding Rebind after a full release runs Init again, which creates a new, empty list.
        /// </summary>
        public void add_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_RebindDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors the other removes: first match only, unadvise by cookie, release when the list
        /// empties.
        /// </summary>
        public void remove_Rebind(DTCFramework.DDTCDesignerEvents_RebindEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_RebindDelegate != null) 
                                    && eventSinkHelper.m_RebindDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call adds one entry to the shared list, so the list length equals the number of
        /// live subscriptions across all events.
        /// </summary>
        public void add_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_HostingChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// After a release both fields are null, so further removes find the null list and do
        /// nothing until an add runs again.
        /// </summary>
        public void remove_HostingChange(DTCFramework.DDTCDesignerEvents_HostingChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_HostingChangeDelegate != null) 
                                    && eventSinkHelper.m_HostingChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other adds, storing the handler in the PrepareToSave field.
        /// </summary>
        public void add_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_PrepareToSaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cookie used here is the one Advise returned when this sink was added, which the sink
        /// has held since then.
        /// </summary>
        public void remove_PrepareToSave(DTCFramework.DDTCDesignerEvents_PrepareToSaveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_PrepareToSaveDelegate != null) 
                                    && eventSinkHelper.m_PrepareToSaveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the twelfth and last event, added the same way.
        /// </summary>
        public void add_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = new DTCFramework.DDTCDesignerEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_DisplayNameChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors the other removes for DisplayNameChange.
        /// </summary>
        public void remove_DisplayNameChange(DTCFramework.DDTCDesignerEvents_DisplayNameChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DisplayNameChangeDelegate != null) 
                                    && eventSinkHelper.m_DisplayNameChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; nothing is looked up or advised until the first add. The cast
        /// throws InvalidCastException if the object lacks IConnectionPointContainer. A null
        /// container passes the cast and then fails as a null reference inside Init.
        /// </summary>
        public DDTCDesignerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// The teardown that Dispose means: under the same lock, unadvises every sink still listed,
        /// releases the connection point and clears both fields. No exception leaves it. C# allows
        /// no call of a destructor, so this is a plain method named Finalize.
        /// </summary>
        private void Finalize() {
            // Taking the same lock keeps teardown from running in the middle of an add or a
            // remove.
            System.Threading.Monitor.Enter(this);
            try {
                // Nothing to undo when no sink was ever advised or the last remove already
                // released. In those cases the list is not read, which matters because it may be
                // null.
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null here, since Init sets it together with the connection
                    // point.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        DTCFramework.DDTCDesignerEvents_SinkHelper eventSinkHelper = ((DTCFramework.DDTCDesignerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each listed sink's connection is ended by its cookie. An exception here
                        // stops the loop, skips the release below, and is swallowed by the catch.
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // Released once, after every listed sink has been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // The fields are cleared in finally so that, even if an Unadvise or the release
                // failed, the provider ends in the same state it had before its first add, and a
                // later add would run Init again.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                // The lock is released last, after both fields are cleared, so no other thread
                // that takes the lock sees them half cleared.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the teardown, then asks the runtime not to finalize this object. A second call
        /// finds m_ConnectionPoint null and only clears fields that are already null.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
