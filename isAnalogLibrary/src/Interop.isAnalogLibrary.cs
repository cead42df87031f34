/*
 * Connects COM connection-point events from a label control and a slider control to .NET
 * delegates. The event provider looks up one connection point on the wrapped container, but only
 * when the first handler is added. For each added handler it makes a new label sink helper,
 * advises it on that connection point, and keeps the helper and its cookie in a list. Removing a
 * handler unadvises the matching helper by its cookie; when that helper was the last one, the
 * provider releases the connection point so the next add starts over. All add and remove calls
 * lock on the provider instance, and the slider sink helper is the receiving side of the same
 * shape, forwarding each COM call to a delegate field.
 */
namespace isAnalogLibrary {
    
    
    internal sealed partial class IiLabelXEvents_EventProvider : IiLabelXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set by the constructor from the object it is given; Init asks it for the event
        /// connection point each time the provider is (re)initialized.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers currently advised, one per added handler and in the order they were added.
        /// Handlers for every event kind share this list. It is null until Init runs and is set
        /// back to null when the last helper is removed, so null means no live subscriptions.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point all helpers are advised on. Null also serves as the "not initialized"
        /// flag that makes each add call Init; it goes back to null after being released when the
        /// last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID below and
        /// starts an empty helper list. Only the add methods call it, under the lock, and only when
        /// the connection point is null, which is also when the helper list is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            // Interface identifier passed by ref to FindConnectionPoint; the sixteen bytes are
            // laid out in the order the System.Guid(byte[]) constructor defines.
            System.Guid tempEventsGuid = new System.Guid(new byte[] {
                        3,
                        143,
                        143,
                        144,
                        40,
                        154,
                        172,
                        79,
                        153,
                        3,
                        211,
                        219,
                        252,
                        64,
                        204,
                        243});
            // The result arrives through the out parameter and is stored only after the call
            // returns, so if the lookup throws, both fields stay null and the next add tries Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one key-up handler. Each call makes a new sink helper with its own Advise and
        /// cookie, even for a delegate already added, so adding the same handler twice gives two
        /// COM subscriptions and needs two removes.
        /// </summary>
        public void add_OnKeyUp(IiLabelXEvents_OnKeyUpEventHandler TempDelegate) {
            // Every add and remove locks the provider itself, so Init, Advise and the list update
            // cannot interleave with a concurrent remove that releases the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A fresh helper per handler; only its key-up delegate field is assigned below.
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                // Advise hands the helper to the COM object and returns the cookie that names this
                // subscription. If it throws, the helper is never put in the list.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                // Stored on the helper because remove_OnKeyUp needs exactly this cookie for
                // Unadvise.
                TempSinkHelper.m_dwCookie = tempCookie;
                TempSinkHelper.m_OnKeyUpDelegate = TempDelegate;
                // Listed only after a successful Advise, so every helper in the list has a live
                // subscription to unadvise.
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose key-up delegate equals the given one (delegate
        /// equality compares target and method). If no helper matches, or nothing was ever added,
        /// the call does nothing. At most one helper is removed per call.
        /// </summary>
        public void remove_OnKeyUp(IiLabelXEvents_OnKeyUpEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed (never initialized, or released after
                // the last removal); the count of 0 then skips the loop entirely.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        // Every listed helper is checked, including helpers made for other events,
                        // whose key-up field is null and fails the test below.
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnKeyUpDelegate != null) 
                                    && tempSinkHelper.m_OnKeyUpDelegate.Equals(TempDelegate))) {
                            // Removed from the list before Unadvise; both branches below break
                            // right after, so the indices shifted by RemoveAt are never read.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // count still holds the size before RemoveAt, so 1 < count means other
                            // helpers remain. Example: with 3 helpers, removing one leaves 2 and
                            // the connection point stays open; with 1 helper, the list is emptied
                            // and the code below releases everything.
                            if ((1 < count)) {
                                break;
                            }
                            // Releases the runtime wrapper of the connection point and nulls both
                            // fields, so the next add of any event runs Init again and gets a
                            // fresh connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnKeyUp, with the key-down delegate on the new helper. The connection
        /// point and list are shared by all event kinds, so this may reuse a connection point that
        /// another event's add opened.
        /// </summary>
        public void add_OnKeyDown(IiLabelXEvents_OnKeyDownEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // The first add of any event kind triggers Init; later adds skip it while the
                // connection point is held.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // Only this one delegate field is set, which is what lets remove_OnKeyDown tell
                // key-down helpers apart from the others in the shared list.
                TempSinkHelper.m_OnKeyDownDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the key-down field, so a helper advised for key-up is left alone even
        /// when it holds the same handler object.
        /// </summary>
        public void remove_OnKeyDown(IiLabelXEvents_OnKeyDownEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null list and empty list both give 0, so removing before any add is a no-op.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnKeyDownDelegate != null) 
                                    && tempSinkHelper.m_OnKeyDownDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie from this helper's own Advise call, ending
                            // only its subscription.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The size check counts helpers of every event kind: removing the only
                            // key-down handler keeps the connection point open while a helper for
                            // another event remains.
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Key-press subscriptions follow the same per-handler pattern: one helper, one Advise, one
        /// cookie.
        /// </summary>
        public void add_OnKeyPress(IiLabelXEvents_OnKeyPressEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The new helper carries only the key-press delegate, assigned below after Advise
                // returns.
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                TempSinkHelper.m_OnKeyPressDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose key-press delegate equals the argument and ends just that
        /// subscription.
        /// </summary>
        public void remove_OnKeyPress(IiLabelXEvents_OnKeyPressEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers from other events have a null key-press field and are skipped by
                        // the null test before Equals is called.
                        if (((tempSinkHelper.m_OnKeyPressDelegate != null) 
                                    && tempSinkHelper.m_OnKeyPressDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // True whenever any helper besides this one was listed, whatever event
                            // it serves.
                            if ((1 < count)) {
                                break;
                            }
                            // Reached only when this was the sole helper; after this,
                            // m_aEventSinkHelpers is null and later removes return at once.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Handlers for the before-new-OPC-data event share the same connection point and helper
        /// list as the input events.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiLabelXEvents_OnBeforeNewOPCDataEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // Assigned after Advise and the cookie, but before the helper is listed, all
                // inside the lock.
                TempSinkHelper.m_OnBeforeNewOPCDataDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one before-new-OPC-data subscription matching the given delegate; other helpers
        /// keep their order in the list.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiLabelXEvents_OnBeforeNewOPCDataEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnBeforeNewOPCDataDelegate != null) 
                                    && tempSinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie ties this Unadvise to the single Advise made for this
                            // helper.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            // Releasing the connection point here also means the next add performs
                            // a new FindConnectionPoint lookup.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a new-OPC-data handler through its own helper and subscription.
        /// </summary>
        public void add_OnNewOPCData(IiLabelXEvents_OnNewOPCDataEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only while the connection point is null, so the helper list it creates
                // is never dropped while helpers are still advised.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // Only this field is filled; the helper's other delegate fields keep their initial
                // values.
                TempSinkHelper.m_OnNewOPCDataDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one new-OPC-data subscription, the earliest added one that matches.
        /// </summary>
        public void remove_OnNewOPCData(IiLabelXEvents_OnNewOPCDataEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals on the stored delegate compares it with the argument, so passing
                        // an equal delegate rather than the same instance still matches.
                        if (((tempSinkHelper.m_OnNewOPCDataDelegate != null) 
                                    && tempSinkHelper.m_OnNewOPCDataDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: one new-OPC-data handler and one click handler listed gives
                            // count 2, so only this helper is unadvised and the connection point
                            // stays.
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling the list together with the connection point restores the
                            // state the add methods expect before Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a mouse-up handler with its own COM subscription.
        /// </summary>
        public void add_OnMouseUp(IiLabelXEvents_OnMouseUpEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the mouse-up delegate; the cookie was stored on it just before.
                TempSinkHelper.m_OnMouseUpDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching mouse-up subscription and, if it was the last of any kind,
        /// releases the connection point.
        /// </summary>
        public void remove_OnMouseUp(IiLabelXEvents_OnMouseUpEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnMouseUpDelegate != null) 
                                    && tempSinkHelper.m_OnMouseUpDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs after the helper has already left the list.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a mouse-move handler with its own COM subscription.
        /// </summary>
        public void add_OnMouseMove(IiLabelXEvents_OnMouseMoveEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the mouse-move delegate; its other fields are left as they
                // were.
                TempSinkHelper.m_OnMouseMoveDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching mouse-move subscription.
        /// </summary>
        public void remove_OnMouseMove(IiLabelXEvents_OnMouseMoveEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers whose mouse-move field is set can match.
                        if (((tempSinkHelper.m_OnMouseMoveDelegate != null) 
                                    && tempSinkHelper.m_OnMouseMoveDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            // Runs only when count was 1, that is, when this helper was the last
                            // one of any event kind.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a mouse-down handler with its own COM subscription.
        /// </summary>
        public void add_OnMouseDown(IiLabelXEvents_OnMouseDownEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the mouse-down delegate.
                TempSinkHelper.m_OnMouseDownDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching mouse-down subscription.
        /// </summary>
        public void remove_OnMouseDown(IiLabelXEvents_OnMouseDownEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnMouseDownDelegate != null) 
                                    && tempSinkHelper.m_OnMouseDownDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper's own cookie identifies which subscription ends.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a double-click handler with its own COM subscription.
        /// </summary>
        public void add_OnDblClick(IiLabelXEvents_OnDblClickEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the double-click delegate.
                TempSinkHelper.m_OnDblClickDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching double-click subscription.
        /// </summary>
        public void remove_OnDblClick(IiLabelXEvents_OnDblClickEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnDblClickDelegate != null) 
                                    && tempSinkHelper.m_OnDblClickDelegate.Equals(TempDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Other helpers remain, so the shared connection point is kept.
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a click handler with its own COM subscription.
        /// </summary>
        public void add_OnClick(IiLabelXEvents_OnClickEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IiLabelXEvents_SinkHelper TempSinkHelper = new IiLabelXEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out tempCookie);
                TempSinkHelper.m_dwCookie = tempCookie;
                // The helper holds the click delegate.
                TempSinkHelper.m_OnClickDelegate = TempDelegate;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching click subscription; when it was the only helper of any kind,
        /// the connection point is released as in remove_OnKeyUp.
        /// </summary>
        public void remove_OnClick(IiLabelXEvents_OnClickEventHandler TempDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < count)) {
                    do  {
                        IiLabelXEvents_SinkHelper tempSinkHelper = ((IiLabelXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tempSinkHelper.m_OnClickDelegate != null) 
                                    && tempSinkHelper.m_OnClickDelegate.Equals(TempDelegate))) {
                            // As in the other remove methods, list removal comes before Unadvise,
                            // and the loop ends immediately afterwards.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the given object to the container interface immediately, so an object that does
        /// not support it throws InvalidCastException here rather than at the first add. A null
        /// argument passes the cast and fails only when Init calls into it. The connection point
        /// itself is not looked up until a handler is added.
        /// </summary>
        public IiLabelXEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs this instance's finalizer through reflection: MethodInfo.Invoke on the virtual
        /// Object.Finalize dispatches to the most derived override. SuppressFinalize then keeps the
        /// garbage collector from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Receives the slider control's COM event calls. ClassInterfaceType.None exposes no generated
    /// class interface, so COM callers reach it only through the implemented IiSliderXEvents
    /// interface. Each interface method forwards its arguments to the matching public delegate
    /// field when that field is set and otherwise returns with no effect. m_dwCookie holds the
    /// subscription cookie for whichever code advised the helper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSliderXEvents_SinkHelper : IiSliderXEvents {
        
        /// <summary>
        /// Public so subscribing code can set it directly after creating the helper; while it is
        /// null, OnBeforeNewOPCData does nothing.
        /// </summary>
        public IiSliderXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public IiSliderXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public IiSliderXEvents_OnPositionChangeUserEventHandler m_OnPositionChangeUserDelegate;
        
        public IiSliderXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        
        public IiSliderXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        
        public IiSliderXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiSliderXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IiSliderXEvents_OnPositionChangeFinishedEventHandler m_OnPositionChangeFinishedDelegate;
        
        public IiSliderXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        
        public IiSliderXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        
        public IiSliderXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        
        public IiSliderXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IiSliderXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IiSliderXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IiSliderXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IiSliderXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IiSliderXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        
        public IiSliderXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        
        public IiSliderXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        
        public IiSliderXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        /// <summary>
        /// Cookie from the Advise call for this helper. The constructor leaves it 0, and the code
        /// that advises the helper must store the real value to unadvise it later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Data is passed by ref so a handler can replace the value before it goes back to the
        /// control; with no handler, Data returns unchanged.
        /// </summary>
        public void OnBeforeNewOPCData(int Index, ref object Data) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(Index, ref Data);
            }
        }
        
        /// <summary>
        /// The null check matters because invoking a null delegate throws NullReferenceException,
        /// which would go back into the COM call.
        /// </summary>
        public void OnNewOPCData(int Index) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(Index);
            }
        }
        
        /// <summary>
        /// Parameterless event: the handler only learns that it happened.
        /// </summary>
        public void OnPositionChangeUser() {
            if ((this.m_OnPositionChangeUserDelegate != null)) {
                this.m_OnPositionChangeUserDelegate();
            }
        }
        
        /// <summary>
        /// Index is passed through unchanged by value.
        /// </summary>
        public void OnPositionUnderLimit(int Index) {
            if ((this.m_OnPositionUnderLimitDelegate != null)) {
                this.m_OnPositionUnderLimitDelegate(Index);
            }
        }
        
        public void OnPositionOverLimit(int Index) {
            if ((this.m_OnPositionOverLimitDelegate != null)) {
                this.m_OnPositionOverLimitDelegate(Index);
            }
        }
        
        /// <summary>
        /// KeyCode is by ref, so a handler's change is written back to the caller; Shift is by
        /// value.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Same ref handling as OnKeyUp: a handler may alter KeyCode before it returns to the
        /// control.
        /// </summary>
        public void OnKeyDown(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        public void OnPositionChangeFinished() {
            if ((this.m_OnPositionChangeFinishedDelegate != null)) {
                this.m_OnPositionChangeFinishedDelegate();
            }
        }
        
        /// <summary>
        /// Text is by ref so a handler can supply the label string; with no handler, the caller's
        /// Text comes back as it was.
        /// </summary>
        public void OnCustomizeTickLabel(int Min, ref string Text) {
            if ((this.m_OnCustomizeTickLabelDelegate != null)) {
                this.m_OnCustomizeTickLabelDelegate(Min, ref Text);
            }
        }
        
        public void OnPositionOverMax() {
            if ((this.m_OnPositionOverMaxDelegate != null)) {
                this.m_OnPositionOverMaxDelegate();
            }
        }
        
        public void OnPositionUnderMin() {
            if ((this.m_OnPositionUnderMinDelegate != null)) {
                this.m_OnPositionUnderMinDelegate();
            }
        }
        
        public void OnMouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Mouse move carries no Shift argument, unlike mouse up and down, and forwards exactly the
        /// three values it receives.
        /// </summary>
        public void OnMouseMove(short Button, int x, int y) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(Button, x, y);
            }
        }
        
        /// <summary>
        /// Button, Shift and coordinates are all by value; the handler cannot change them for the
        /// caller.
        /// </summary>
        public void OnMouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// As with every method here, nothing is queued: the handler runs synchronously inside the
        /// COM call.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCurrentMinChange() {
            if ((this.m_OnCurrentMinChangeDelegate != null)) {
                this.m_OnCurrentMinChangeDelegate();
            }
        }
        
        public void OnCurrentMaxChange() {
            if ((this.m_OnCurrentMaxChangeDelegate != null)) {
                this.m_OnCurrentMaxChangeDelegate();
            }
        }
        
        /// <summary>
        /// Parameterless forwarding, the same as the other change notifications.
        /// </summary>
        public void OnPositionChange() {
            if ((this.m_OnPositionChangeDelegate != null)) {
                this.m_OnPositionChangeDelegate();
            }
        }
        
        /// <summary>
        /// KeyAscii is by ref so a handler can alter or replace the key value the control gets
        /// back.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref KeyAscii);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly can create helpers. Each assignment matches the default
        /// the runtime already gives these fields, so a new helper starts with no handlers and a
        /// cookie of 0.
        /// </summary>
        internal IiSliderXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnPositionChangeUserDelegate = null;
            this.m_OnPositionUnderLimitDelegate = null;
            this.m_OnPositionOverLimitDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnPositionChangeFinishedDelegate = null;
            this.m_OnCustomizeTickLabelDelegate = null;
            this.m_OnPositionOverMaxDelegate = null;
            this.m_OnPositionUnderMinDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCurrentMinChangeDelegate = null;
            this.m_OnCurrentMaxChangeDelegate = null;
            this.m_OnPositionChangeDelegate = null;
            this.m_OnKeyPressDelegate = null;
        }
    }
}
