/*
 * Connects .NET delegates to a COM object's events through a connection point, using one sink
 * helper per handler. Each add_ method takes the instance lock and calls Init when no connection
 * point is held. It then creates an IiPlotXEvents_SinkHelper, registers it with Advise, stores the
 * returned cookie and the delegate in that helper's field for the one event, and appends the
 * helper to m_aEventSinkHelpers. Each remove_ method, under the same lock, finds the first helper
 * whose field for that event equals the given delegate, removes it from the list and calls
 * Unadvise with its cookie. The connection point and the list are shared by every event, so
 * removing the last helper of any kind releases the connection point and nulls both fields, and
 * the next add goes through Init again.
 */
namespace iPlotLibrary {
    internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, System.IDisposable {
        /// <summary>
        /// Detaches one OnBeforeZoomBox handler. When the list is null because nothing is
        /// subscribed or everything was removed, the method returns without touching the connection
        /// point. When no helper matches rhs, the list is left as it was.
        /// </summary>
        public void remove_OnBeforeZoomBox(IiPlotXEvents_OnBeforeZoomBoxEventHandler rhs) {
            // The lock is taken before the try, so the finally runs Exit only once the lock is
            // actually held.
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // cb is the count before any removal and includes helpers of every event, not
                    // just OnBeforeZoomBox ones. Reading it once is enough because the loop breaks
                    // right after its single RemoveAt.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers registered for other events leave this field null, and the null
                        // test skips them. Delegate Equals compares by target and method rather
                        // than by reference, so a different delegate instance that wraps the same
                        // method on the same object still matches.
                        if (helper.m_OnBeforeZoomBoxDelegate != null && helper.m_OnBeforeZoomBoxDelegate.Equals(rhs)) {
                            // RemoveAt(i) inside a forward loop is only correct because of the
                            // break below; if the loop went on, the element that shifts down into
                            // slot i would be skipped.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored at Advise time identifies this one sink to the
                            // connection point, so Unadvise cancels only this helper's
                            // registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cb == 1 means the list held just this helper and is now empty.
                            // Example: with one handler subscribed, cb = 1 and i = 0 matches, so
                            // the connection point is released too. With cb = 3 and a match at i =
                            // 1, two helpers remain and the connection point is kept.
                            if (cb == 1) {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. Nulling both fields afterwards makes the next
                                // add call Init, and makes any remove return at its null check.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. If the same delegate was
                            // added twice, a second remove call is needed for the second helper.
                            break;
                        }
                    }
                }
            }
            finally {
                // Runs on every path, including an exception thrown by Unadvise or
                // ReleaseComObject, so the lock is always released when the method exits.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one handler by giving it its own sink helper and its own connection-point
        /// registration. Adding the same delegate twice creates two helpers with two separate
        /// Advise cookies.
        /// </summary>
        public void add_OnAnnotationCoordinatesChange(IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either first use or that the last helper was
                // removed. Init must leave both m_ConnectionPoint and m_aEventSinkHelpers
                // non-null, because the lines below use them without checking.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper as a sink and hands back the cookie that the
                // matching remove later passes to Unadvise. If Advise throws, the helper never
                // reaches the list and the finally still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                // The cookie is stored before the helper is listed, so every helper in the list
                // already carries the value that remove needs.
                helper.m_dwCookie = dwCookie;
                // Only this one delegate field is set on the helper; remove relies on that to tell
                // which event a helper belongs to.
                helper.m_OnAnnotationCoordinatesChangeDelegate = rhs;
                // The helper is appended only after Advise has returned, so each listed helper has
                // a registration that Unadvise can cancel.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Uses the same lookup as the other remove accessors, keyed on the annotation-coordinates
        /// field. A null rhs matches nothing, because a stored non-null delegate never equals null.
        /// </summary>
        public void remove_OnAnnotationCoordinatesChange(IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // The count includes helpers for every event type, which is why the release
                    // below depends on the whole list becoming empty and not just this event's
                    // helpers.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null check comes first so that Equals is never called on a helper
                        // that belongs to another event.
                        if (helper.m_OnAnnotationCoordinatesChangeDelegate != null && helper.m_OnAnnotationCoordinatesChangeDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after the helper is already out of the list, using the
                            // cookie still held on the local helper reference.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With cb = 2, say one coordinates-change helper and one key helper,
                            // removing the first leaves one entry, so the connection point stays
                            // open for the other event.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops right after the first match; any later helpers for the same
                            // delegate stay both listed and advised.
                            break;
                        }
                    }
                }
            }
            finally {
                // Releases the lock taken at entry, whether or not a matching helper was found.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Handlers are not merged into one multicast delegate. Each subscription becomes a
        /// separate helper, so the list length equals the number of active subscriptions across all
        /// events.
        /// </summary>
        public void add_OnKeyPress(IiPlotXEvents_OnKeyPressEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Testing only the connection point is enough because the remove accessors always
                // clear it and the list together.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                // The initial 0 is only there to declare the variable; Advise overwrites it
                // through the out parameter.
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // This helper's other event fields stay null, so it is ignored by every remove
                // accessor except remove_OnKeyPress.
                helper.m_OnKeyPressDelegate = rhs;
                // After this add the list has at least one entry, which keeps the connection point
                // alive until a matching remove empties the list again.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing one KeyPress handler leaves other KeyPress handlers and all other events'
        /// handlers registered; only emptying the whole list triggers the release.
        /// </summary>
        public void remove_OnKeyPress(IiPlotXEvents_OnKeyPressEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // Example: one KeyPress helper and one KeyDown helper give cb = 2, so removing
                    // the KeyPress handler unadvises it but keeps the connection point for
                    // KeyDown.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, so unsubscribing with a newly created
                        // delegate over the same method and target still finds the helper.
                        if (helper.m_OnKeyPressDelegate != null && helper.m_OnKeyPressDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the count taken before RemoveAt, so a value of 1 here
                            // means the list is now empty.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting the list to null, rather than leaving it empty, is what
                                // makes later removes return at the outer null check.
                                this.m_aEventSinkHelpers = null;
                            }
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
        /// The lock is held across Init, Advise and the list add, so a concurrent remove cannot
        /// release the connection point between those steps.
        /// </summary>
        public void add_OnKeyDown(IiPlotXEvents_OnKeyDownEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazily creates the connection point on the first subscription of any event, not
                // separately for each event.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // One Advise call per subscription, so the COM source holds one sink for each
                // helper in the list.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Stores the key-down handler; remove_OnKeyDown later looks for it in this field.
                helper.m_OnKeyDownDelegate = rhs;
                // Appending keeps subscription order, and remove scans from index 0, so with
                // duplicates the earliest-added helper is removed first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A handler that was never added, or was already removed, finds no match, and the call
        /// does nothing.
        /// </summary>
        public void remove_OnKeyDown(IiPlotXEvents_OnKeyDownEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null both before the first add and after the last remove, and in
                // either case there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers created by add_OnKeyDown have this field set, so handlers
                        // registered for other events can never be removed here.
                        if (helper.m_OnKeyDownDelegate != null && helper.m_OnKeyDownDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here ties the connection point's lifetime to the list: it
                            // is held exactly while at least one helper of any event is listed.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop before the stale cb bound could index past the
                            // shortened list.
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
        /// Follows the same add sequence as the other accessors, with the handler stored in the
        /// key-up field.
        /// </summary>
        public void add_OnKeyUp(IiPlotXEvents_OnKeyUpEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init is called under the lock, so two threads subscribing at the same time
                // cannot both create a connection point.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Each helper is advised separately, so the COM source calls this helper
                // independently of any other listed helper.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnKeyUpDelegate = rhs;
                // The list owns the helper from here on; only a matching remove_OnKeyUp takes it
                // out and unadvises it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first key-up helper whose delegate equals rhs and unadvises its cookie.
        /// </summary>
        public void remove_OnKeyUp(IiPlotXEvents_OnKeyUpEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // Example: three helpers for three different events give cb = 3. Removing the
                    // key-up one leaves two, so the release branch is skipped.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // If rhs is null, Equals always returns false against the non-null stored
                        // delegate, so nothing is removed.
                        if (helper.m_OnKeyUpDelegate != null && helper.m_OnKeyUpDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reached only when this helper was the last one of any event still
                            // listed.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Once both fields are null, the next add of any event calls Init
                                // to obtain a new connection point.
                                this.m_aEventSinkHelpers = null;
                            }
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
        /// Registers a handler for the coordinates-change-finished event, separate from the plain
        /// coordinates-change handler, which has its own field and its own helper.
        /// </summary>
        public void add_OnAnnotationCoordinatesChangeFinished(IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point may have been released by an earlier remove; this check
                // obtains it again through Init before Advise is used.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is the only link between this helper and its
                // registration, and remove relies on it to unadvise.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Keeping exactly one delegate per helper lets remove identify the event by which
                // field is non-null.
                helper.m_OnAnnotationCoordinatesChangeFinishedDelegate = rhs;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removal is keyed on the coordinates-change-finished field, so it never touches helpers
        /// of the plain coordinates-change event, even when the same delegate object is stored in
        /// both.
        /// </summary>
        public void remove_OnAnnotationCoordinatesChangeFinished(IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // cb is captured before removal, and the cb == 1 test below depends on that
                    // earlier value.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A helper is matched only when this field is set and equal to rhs;
                        // equality is by method and target.
                        if (helper.m_OnAnnotationCoordinatesChangeFinishedDelegate != null && helper.m_OnAnnotationCoordinatesChangeFinishedDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is kept while any other helper remains listed,
                            // whichever event it serves.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is undone per call, which matches add creating
                            // one helper per call.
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
        /// Subscribes a got-focus handler for annotations with its own helper and cookie.
        /// </summary>
        public void add_OnGotFocusAnnotation(IiPlotXEvents_OnGotFocusAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only while no connection point is held; later adds reuse the shared
                // one.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise is called while the lock is held, so the registration and the list append
                // happen as one step with respect to other accessors.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnGotFocusAnnotationDelegate = rhs;
                // The list grows by one per successful add, whatever the event.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first got-focus helper equal to rhs, then removes and unadvises it.
        /// </summary>
        public void remove_OnGotFocusAnnotation(IiPlotXEvents_OnGotFocusAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // When an add and a remove race, the shared lock orders them, so the count
                    // read here reflects every add that has already completed.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers for every other event, including lost-focus, have this field
                        // null and are passed over.
                        if (helper.m_OnGotFocusAnnotationDelegate != null && helper.m_OnGotFocusAnnotationDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cb = 1 case: a single got-focus subscription is removed, leaving no
                            // helpers, so the connection point is released as well.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Without this break, the loop would continue with a stale cb and run
                            // past the end of the shortened list.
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
        /// Registers a lost-focus handler for annotations; it pairs with
        /// remove_OnLostFocusAnnotation, which looks in the same field.
        /// </summary>
        public void add_OnLostFocusAnnotation(IiPlotXEvents_OnLostFocusAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Reconnects through Init if an earlier remove emptied the list and released the
                // connection point.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // A separate registration for each helper means the COM source can hold many sinks
                // from this one provider at the same time.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnLostFocusAnnotationDelegate = rhs;
                // The helper is kept in the list so that remove can find both its delegate and its
                // cookie later.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one lost-focus handler; when the list is null the method exits without
        /// doing anything.
        /// </summary>
        public void remove_OnLostFocusAnnotation(IiPlotXEvents_OnLostFocusAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The test requires a non-null field, so only helpers created by
                        // add_OnLostFocusAnnotation can match.
                        if (helper.m_OnLostFocusAnnotationDelegate != null && helper.m_OnLostFocusAnnotationDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Any remaining helper, for any event, keeps the connection point
                            // alive.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Ends the search after one removal and one Unadvise.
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
        /// Subscribes a channel popup-menu handler, creating a new helper and a new Advise
        /// registration.
        /// </summary>
        public void add_OnPopupMenuChannel(IiPlotXEvents_OnPopupMenuChannelEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a full unsubscribe the field is null again, so this path runs Init again
                // instead of using a released object.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The out cookie is unique to this registration and is stored on the helper for
                // the later Unadvise.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuChannelDelegate = rhs;
                // Listed helpers are the only record of active registrations; nothing else keeps
                // the cookies.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first channel popup-menu helper equal to rhs.
        /// </summary>
        public void remove_OnPopupMenuChannel(IiPlotXEvents_OnPopupMenuChannelEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // The count spans every event's helpers, so the last removal of any kind
                    // closes the connection point.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality lets a caller unsubscribe with a separately
                        // constructed delegate over the same method.
                        if (helper.m_OnPopupMenuChannelDelegate != null && helper.m_OnPopupMenuChannelDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: cb = 1 with this helper at i = 0, so after RemoveAt the
                            // list is empty and both shared fields are cleared.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break also avoids reading index cb - 1, which no longer exists
                            // once an element has been removed.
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
        /// Subscribes an X-axis popup-menu handler through its own helper.
        /// </summary>
        public void add_OnPopupMenuXAxis(IiPlotXEvents_OnPopupMenuXAxisEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: no connection point is held until the first handler of any event is
                // added.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise may throw; in that case nothing is appended, and the finally still
                // releases the lock.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuXAxisDelegate = rhs;
                // The helper joins the shared list used by every remove accessor.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one X-axis popup-menu subscription; helpers for every other event are left in
        /// place.
        /// </summary>
        public void remove_OnPopupMenuXAxis(IiPlotXEvents_OnPopupMenuXAxisEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers created by add_OnPopupMenuXAxis carry this field, so no
                        // other event's helper can match here.
                        if (helper.m_OnPopupMenuXAxisDelegate != null && helper.m_OnPopupMenuXAxisDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing only on the last helper means X-axis removals do not
                            // disturb other events' handlers.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // One match per call, consistent with one helper per add.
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
        /// Subscribes a Y-axis popup-menu handler, following the same Init, Advise, store, append
        /// order.
        /// </summary>
        public void add_OnPopupMenuYAxis(IiPlotXEvents_OnPopupMenuYAxisEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Checked under the lock so the test and Init cannot interleave with a remove that
                // nulls the field.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The registration happens before the helper is visible in the list.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuYAxisDelegate = rhs;
                // After this line, remove_OnPopupMenuYAxis can find the helper by its delegate.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds and removes the first Y-axis popup-menu helper whose delegate equals rhs.
        /// </summary>
        public void remove_OnPopupMenuYAxis(IiPlotXEvents_OnPopupMenuYAxisEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // Example: with cb = 4 and the match at i = 3, RemoveAt(3) leaves three
                    // helpers and the connection point is kept.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // This field is null on helpers added for other events, so they are
                        // skipped.
                        if (helper.m_OnPopupMenuYAxisDelegate != null && helper.m_OnPopupMenuYAxisDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when no helper of any event
                            // remains.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so index shifts from RemoveAt never
                            // affect later iterations.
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
        /// Subscribes a data-cursor popup-menu handler with a new helper and cookie.
        /// </summary>
        public void add_OnPopupMenuDataCursor(IiPlotXEvents_OnPopupMenuDataCursorEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means no helper is currently listed, and Init provides a
                // new one.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie comes back through the out parameter and is kept on the helper.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuDataCursorDelegate = rhs;
                // The helper stays listed and advised until a matching remove call.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one data-cursor popup-menu subscription by delegate equality.
        /// </summary>
        public void remove_OnPopupMenuDataCursor(IiPlotXEvents_OnPopupMenuDataCursorEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // The count is read once, and the cb == 1 test below depends on that value
                    // from before the removal.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Equals is called on the stored delegate, so a null rhs simply fails the
                        // comparison.
                        if (helper.m_OnPopupMenuDataCursorDelegate != null && helper.m_OnPopupMenuDataCursorDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release happens only when this helper was the sole entry in the
                            // list.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the remaining matching helpers, if any, registered.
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
        /// Subscribes a data-view popup-menu handler in the same way as the other add accessors.
        /// </summary>
        public void add_OnPopupMenuDataView(IiPlotXEvents_OnPopupMenuDataViewEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init is skipped while a connection point is already held, so all events share
                // one connection point.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Each add makes its own Advise call, even for a delegate that is already
                // subscribed.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuDataViewDelegate = rhs;
                // The shared list records the helper; its order determines which duplicate a
                // remove finds first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first data-view popup-menu helper equal to rhs.
        /// </summary>
        public void remove_OnPopupMenuDataView(IiPlotXEvents_OnPopupMenuDataViewEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers created for this event carry a non-null value in this
                        // field.
                        if (helper.m_OnPopupMenuDataViewDelegate != null && helper.m_OnPopupMenuDataViewDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A value of 1 means the helper just removed was the last one, so the
                            // shared state is torn down.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Exactly one helper is unadvised per call.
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
        /// Subscribes a legend popup-menu handler with a fresh helper and Advise registration.
        /// </summary>
        public void add_OnPopupMenuLegend(IiPlotXEvents_OnPopupMenuLegendEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // This path also recovers after a full unsubscribe, because remove nulls the
                // connection point.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The connection point returns the cookie that remove_OnPopupMenuLegend will later
                // pass to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuLegendDelegate = rhs;
                // The helper is appended only once the registration has succeeded.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one legend popup-menu handler, matched by delegate equality.
        /// </summary>
        public void remove_OnPopupMenuLegend(IiPlotXEvents_OnPopupMenuLegendEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // cb counts helpers for every event, not only legend helpers.
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Skips helpers whose legend field is null, which covers every helper
                        // added for another event.
                        if (helper.m_OnPopupMenuLegendDelegate != null && helper.m_OnPopupMenuLegendDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one legend helper and one annotation helper give cb = 2, so
                            // only the legend helper is unadvised and the connection point stays.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // After the first match the search ends; later duplicates remain
                            // listed and advised.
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
        /// Subscribes an annotation popup-menu handler in the same add order: Init if needed,
        /// Advise, store, append.
        /// </summary>
        public void add_OnPopupMenuAnnotation(IiPlotXEvents_OnPopupMenuAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs at most once while a connection point is held, because later calls
                // find the field already set.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise is called under the instance lock, like every other connection-point call
                // in these accessors.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuAnnotationDelegate = rhs;
                // The helper joins the list shared by all events.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first annotation popup-menu helper whose delegate equals rhs.
        /// </summary>
        public void remove_OnPopupMenuAnnotation(IiPlotXEvents_OnPopupMenuAnnotationEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The annotation popup-menu field is separate from the got-focus and
                        // lost-focus annotation fields, so those helpers are not matched here.
                        if (helper.m_OnPopupMenuAnnotationDelegate != null && helper.m_OnPopupMenuAnnotationDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tear-down happens only when the list held exactly this one helper.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Keeps the removal to a single helper per call.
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
        /// Subscribes a limit popup-menu handler with its own helper and cookie.
        /// </summary>
        public void add_OnPopupMenuLimit(IiPlotXEvents_OnPopupMenuLimitEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is created lazily on demand and is shared by all events.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // A failure in Advise leaves the list unchanged.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPopupMenuLimitDelegate = rhs;
                // Once listed, the helper is found only by remove_OnPopupMenuLimit, through this
                // delegate field.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one limit popup-menu subscription and unadvises its cookie.
        /// </summary>
        public void remove_OnPopupMenuLimit(IiPlotXEvents_OnPopupMenuLimitEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The comparison uses delegate equality, not reference identity.
                        if (helper.m_OnPopupMenuLimitDelegate != null && helper.m_OnPopupMenuLimitDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: the last remaining helper of any event gives cb = 1, so the
                            // connection point is released and both fields are set to null.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match so the stale cb bound is never used on the
                            // shortened list.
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
        /// Subscribes a data-cursor hint-customizing handler with a new helper and registration.
        /// </summary>
        public void add_OnDataCursorCustomizeHint(IiPlotXEvents_OnDataCursorCustomizeHintEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // Reacquires a connection point through Init when none is held.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie from Advise is what ties this helper to its registration for a later
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnDataCursorCustomizeHintDelegate = rhs;
                // The helper is kept listed until remove_OnDataCursorCustomizeHint finds it by its
                // delegate.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first hint-customizing helper equal to rhs; if no helper matches, nothing
        /// changes.
        /// </summary>
        public void remove_OnDataCursorCustomizeHint(IiPlotXEvents_OnDataCursorCustomizeHintEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int cb = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cb; i++) {
                        IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers for every other event leave this field null and fail the first
                        // test.
                        if (helper.m_OnDataCursorCustomizeHintDelegate != null && helper.m_OnDataCursorCustomizeHintDelegate.Equals(rhs)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releases the connection point only once the whole shared list is
                            // empty.
                            if (cb == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is unadvised per call.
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
        /// Subscribes an X-axis click handler with its own helper, following the same Init, Advise,
        /// store cookie, store delegate, append order as the other add accessors.
        /// </summary>
        public void add_OnClickXAxis(IiPlotXEvents_OnClickXAxisEventHandler rhs) {
            System.Threading.Monitor.Enter(this);
            try {
                // The first subscription of any event, or the first one after a full unsubscribe,
                // goes through Init.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Registers the new helper as a separate sink on the shared connection point.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnClickXAxisDelegate = rhs;
                // Appending makes the helper visible to later removes and counts toward the cb ==
                // 1 release test.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
