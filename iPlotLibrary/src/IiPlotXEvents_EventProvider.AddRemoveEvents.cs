/*
 * Connects .NET delegates to the control's COM events through a connection point. Every add_
 * method takes the instance lock and calls Init when no connection point is held. It then creates
 * a fresh IiPlotXEvents_SinkHelper, advises it on m_ConnectionPoint, and stores the returned
 * cookie and the one delegate on that helper before appending it to m_aEventSinkHelpers. Every
 * remove_ method takes the same lock, finds the first helper in that shared list whose field for
 * its event equals the given delegate, removes it and unadvises its cookie. When the removed entry
 * was the only one left in the list, across all event kinds, the connection point is released and
 * both fields go back to null, so the next add_ call runs Init again.
 */
namespace iPlotLibrary {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, IDisposable {

        /// <summary>
        /// Unregisters one OnAddDataView handler. Matching uses Delegate.Equals, so a different
        /// delegate instance built from the same target and method still matches. A null argument
        /// matches nothing, and the call returns without any change. Only the first matching helper
        /// is removed: if the same handler was added twice, two helpers exist and two calls are
        /// needed.
        /// </summary>
        public void remove_OnAddDataView(IiPlotXEvents_OnAddDataViewEventHandler a) {
            // Locks on this instance, the same object every add_ and remove_ method here locks on,
            // so the list and the connection point are never changed by two of these calls at
            // once.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means either no handler was ever registered or an earlier remove
                // tore the connection down, so there is nothing to search.
                if (m_aEventSinkHelpers != null) {
                    // The count is taken once, before any removal. The teardown test below
                    // compares this original count, so a value of 1 means the helper being removed
                    // is the last one left.
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    // Guards the do-while, whose body would otherwise index an empty list.
                    if (0 < cEventSinks) {
                        do {
                            // The list holds helpers for all event kinds. A helper registered for
                            // another event has a null field for this one and is skipped by the
                            // null test before Equals is reached.
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnAddDataViewDelegate != null && h.m_OnAddDataViewDelegate.Equals(a) == true) {
                                // The helper leaves the list before Unadvise is called, and the
                                // loop breaks straight after, so the indexes shifted by RemoveAt
                                // are never read.
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                // The cookie stored by the matching add_ call identifies exactly
                                // this helper's advise on the connection point.
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Other helpers still depend on the connection point. Example:
                                // handlers for OnAddDataView and OnAddLegend give a captured count
                                // of 2, so removing the first stops here and the legend helper
                                // stays advised.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry.
                                // ReleaseComObject decrements the runtime callable wrapper's
                                // reference count on the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Both fields are nulled together. The add_ methods then see
                                // m_ConnectionPoint == null and call Init again, and the remove_
                                // methods see a null list and return.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances only on a miss; a hit always leaves the loop through one of
                            // the two breaks.
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                // Runs even when Unadvise or ReleaseComObject throws, so the lock is never left
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnAddLegend handler. Each call gets its own sink helper and its own advise,
        /// even when the same delegate was added before. Registering one handler three times
        /// therefore yields three list entries with three cookies.
        /// </summary>
        public void add_OnAddLegend(IiPlotXEvents_OnAddLegendEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is null before the first add_ and again after a remove_
                // released it. The lines below use both m_ConnectionPoint and m_aEventSinkHelpers,
                // so they rely on Init leaving both set.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // A new helper per registration carries only this event's delegate. That is what
                // lets each remove_ method pick out its own entries by testing a single field.
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the finally block still
                // releases the lock and nothing is appended to the list.
                m_ConnectionPoint.Advise(siTemp, out cookie);
                // Keeping the cookie on the helper is what later lets remove_OnAddLegend call
                // Unadvise for exactly this registration.
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnAddLegendDelegate = a;
                // Appended at the end, so a later remove_ scan from index 0 meets the oldest
                // matching registration first.
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Counterpart of add_OnAddLegend. Example: with helpers for OnAddLimit, OnAddLegend and
        /// OnAddTable at indexes 0, 1 and 2, the scan skips index 0 because its legend field is
        /// null. It matches at index 1, removes and unadvises that helper, and breaks because the
        /// captured count of 3 is above 1.
        /// </summary>
        public void remove_OnAddLegend(IiPlotXEvents_OnAddLegendEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    // Counted before removal, as in every remove_ method here; this original value
                    // alone decides whether the connection is torn down.
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // Delegate equality rather than reference identity, so removing with a
                            // freshly constructed delegate for the same method and target still
                            // finds the entry.
                            if (h.m_OnAddLegendDelegate != null && h.m_OnAddLegendDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // More than one entry existed, so the connection point is kept for
                                // the helpers that remain.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // The list is now empty, so the connection point is released and
                                // both fields are reset below.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnAddLimit handler with the same steps as add_OnAddLegend. A null handler
        /// is not rejected: a helper is still advised, given a cookie and appended. Its OnAddLimit
        /// field stays null, though, so remove_OnAddLimit can never match it.
        /// </summary>
        public void add_OnAddLimit(IiPlotXEvents_OnAddLimitEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only while no connection point is held, so after the first
                // registration every later add_ reuses the same connection point.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // The cookie starts at 0 only to satisfy the out parameter; Advise overwrites it.
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnAddLimitDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnAddLimit handler. Example sequence: after adding h1 and then h2, the
        /// list holds 2. Removing h1 sees a count of 2 and keeps the connection. Removing h2 then
        /// sees a count of 1, releases the connection point and nulls both fields.
        /// </summary>
        public void remove_OnAddLimit(IiPlotXEvents_OnAddLimitEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Calling this before any add_, or after the connection was torn down, finds a
                // null list and returns quietly.
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // Only this event's field is compared; the same delegate stored under
                            // another event kind is not touched.
                            if (h.m_OnAddLimitDelegate != null && h.m_OnAddLimitDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Release happens only after Unadvise, so the last helper is
                                // detached before the reference is dropped.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnAddTable handler. The whole body runs under the instance lock, Init and
        /// Advise included, so two threads adding at once cannot both see a null connection point
        /// and both call Init.
        /// </summary>
        public void add_OnAddTable(IiPlotXEvents_OnAddTableEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // The only delegate set on this helper; which field is filled decides which
                // remove_ method can later find it.
                siTemp.m_OnAddTableDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnAddTable handler. A handler that was never added, or was already
        /// removed, is checked against every index and the loop ends with no change.
        /// </summary>
        public void remove_OnAddTable(IiPlotXEvents_OnAddTableEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnAddTableDelegate != null && h.m_OnAddTableDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // A captured count of 1 means this table helper was the last entry
                                // of any kind.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnAddAnnotation handler by advising a new helper and appending it to the
        /// shared list.
        /// </summary>
        public void add_OnAddAnnotation(IiPlotXEvents_OnAddAnnotationEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Also true after the last handler of any event was removed, because that removal
                // nulls the connection point.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnAddAnnotationDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnAddAnnotation handler. If delegate d was added twice, helpers sit at
        /// indexes i and j with i &lt; j. One call removes only index i, and the helper at j stays
        /// advised until a second call.
        /// </summary>
        public void remove_OnAddAnnotation(IiPlotXEvents_OnAddAnnotationEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // A hit needs a non-null annotation field equal to the argument; every
                            // other helper falls through to the index increment.
                            if (h.m_OnAddAnnotationDelegate != null && h.m_OnAddAnnotationDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Reached only with a captured count of 1, meaning the list has
                                // just become empty.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveChannel handler; the helper is stored only after Advise succeeds
        /// and its cookie is recorded.
        /// </summary>
        public void add_OnRemoveChannel(IiPlotXEvents_OnRemoveChannelEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Sets only the channel-removal field, leaving the helper invisible to every other
                // remove_ method.
                siTemp.m_OnRemoveChannelDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The teardown test uses the total count of the shared list, not the count for this event.
        /// With one OnRemoveChannel handler and one OnDataPointMoved handler, removing the channel
        /// handler sees 2 and keeps the connection point.
        /// </summary>
        public void remove_OnRemoveChannel(IiPlotXEvents_OnRemoveChannelEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnRemoveChannelDelegate != null && h.m_OnRemoveChannelDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                // Unadvise uses the cookie saved by add_OnRemoveChannel for this
                                // helper.
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Last entry of any kind is gone, so the connection point is
                                // released here.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveXAxis handler with its own helper and cookie.
        /// </summary>
        public void add_OnRemoveXAxis(IiPlotXEvents_OnRemoveXAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Stored after Advise, so a failed Advise leaves no half-registered helper in the
                // list.
                siTemp.m_OnRemoveXAxisDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters the first OnRemoveXAxis helper whose delegate equals the argument; later
        /// duplicates stay registered.
        /// </summary>
        public void remove_OnRemoveXAxis(IiPlotXEvents_OnRemoveXAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // The null test comes first, so Equals is reached only for helpers
                            // registered for this event.
                            if (h.m_OnRemoveXAxisDelegate != null && h.m_OnRemoveXAxisDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Only a captured count of 1 gets here; with more entries the
                                // earlier break keeps the connection alive.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveYAxis handler; calls from several threads are serialized by the
        /// instance lock.
        /// </summary>
        public void add_OnRemoveYAxis(IiPlotXEvents_OnRemoveYAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Each Advise returns a distinct cookie for this helper, which is kept for
                // Unadvise.
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnRemoveYAxisDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveYAxis handler, tearing the connection down only if it was the
        /// last entry in the list.
        /// </summary>
        public void remove_OnRemoveYAxis(IiPlotXEvents_OnRemoveYAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // Equality follows delegate rules, so a multicast delegate matches
                            // only one with the same invocation list.
                            if (h.m_OnRemoveYAxisDelegate != null && h.m_OnRemoveYAxisDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Dropping the reference here, together with nulling both fields,
                                // returns the object to its state before the first add_.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveDataCursor handler in the shared helper list.
        /// </summary>
        public void add_OnRemoveDataCursor(IiPlotXEvents_OnRemoveDataCursorEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup, so no connection point is held until the first handler of any event
                // is added.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnRemoveDataCursorDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveDataCursor handler. Example: with a single helper in the list,
        /// which is this one, the captured count is 1. The helper is removed and unadvised, then
        /// the connection point is released.
        /// </summary>
        public void remove_OnRemoveDataCursor(IiPlotXEvents_OnRemoveDataCursorEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnRemoveDataCursorDelegate != null && h.m_OnRemoveDataCursorDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                // The helper is already out of the list here, so the list and the
                                // advise state change together within this locked call.
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // After this the next add_ of any event calls Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveDataView handler, one helper per call.
        /// </summary>
        public void add_OnRemoveDataView(IiPlotXEvents_OnRemoveDataViewEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Only this field is set, so the helper answers only to remove_OnRemoveDataView.
                siTemp.m_OnRemoveDataViewDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveDataView handler; an empty or null list leaves the state
        /// unchanged.
        /// </summary>
        public void remove_OnRemoveDataView(IiPlotXEvents_OnRemoveDataViewEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnRemoveDataViewDelegate != null && h.m_OnRemoveDataViewDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Entries for other events remain, so only this helper's advise is
                                // dropped.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list as well as the connection point makes later
                                // remove_ calls return early until a new add_ recreates both
                                // through Init.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveLegend handler on the shared connection point.
        /// </summary>
        public void add_OnRemoveLegend(IiPlotXEvents_OnRemoveLegendEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // With the lock held, the connection point cannot be released by a concurrent
                // remove_ between the null check and this call.
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnRemoveLegendDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveLegend handler; repeated calls with the same delegate remove
        /// further duplicates one per call.
        /// </summary>
        public void remove_OnRemoveLegend(IiPlotXEvents_OnRemoveLegendEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // A helper added for OnAddLegend has a null field here and is skipped
                            // even if it holds the same delegate.
                            if (h.m_OnRemoveLegendDelegate != null && h.m_OnRemoveLegendDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Teardown branch, reached only when the list has just become
                                // empty.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveLimit handler; the helper is appended last, after its cookie and
        /// delegate are set.
        /// </summary>
        public void add_OnRemoveLimit(IiPlotXEvents_OnRemoveLimitEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // The delegate is assigned after Advise, but the lock keeps other registration
                // calls out until the helper is fully set up.
                siTemp.m_OnRemoveLimitDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveLimit handler, scanning from index 0 so the earliest matching
        /// registration goes first.
        /// </summary>
        public void remove_OnRemoveLimit(IiPlotXEvents_OnRemoveLimitEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnRemoveLimitDelegate != null && h.m_OnRemoveLimitDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // Example: a count of 4 captured before removal keeps the
                                // connection point for the three helpers left.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Cleared together with the connection point so the two fields are
                                // always both null or both set outside these methods.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveTable handler through its own helper.
        /// </summary>
        public void add_OnRemoveTable(IiPlotXEvents_OnRemoveTableEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // The table-removal field is the one remove_OnRemoveTable tests.
                siTemp.m_OnRemoveTableDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveTable handler, releasing the connection point when no entries
        /// remain.
        /// </summary>
        public void remove_OnRemoveTable(IiPlotXEvents_OnRemoveTableEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            // The cast assumes every list entry is an IiPlotXEvents_SinkHelper,
                            // which holds because the add_ methods only append that type.
                            if (h.m_OnRemoveTableDelegate != null && h.m_OnRemoveTableDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // The list was holding only this helper, so the connection point
                                // has no remaining users.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnRemoveAnnotation handler.
        /// </summary>
        public void add_OnRemoveAnnotation(IiPlotXEvents_OnRemoveAnnotationEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Only this field is set; the remaining delegate fields are left untouched.
                siTemp.m_OnRemoveAnnotationDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnRemoveAnnotation handler; unmatched delegates leave every helper
        /// advised.
        /// </summary>
        public void remove_OnRemoveAnnotation(IiPlotXEvents_OnRemoveAnnotationEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnRemoveAnnotationDelegate != null && h.m_OnRemoveAnnotationDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Count was 1, so nothing else needs the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnDataPointMoved handler with a fresh helper and cookie.
        /// </summary>
        public void add_OnDataPointMoved(IiPlotXEvents_OnDataPointMovedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Stored so remove_OnDataPointMoved can find this helper by delegate equality.
                siTemp.m_OnDataPointMovedDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnDataPointMoved handler. Example: with helpers for OnDataPointMoved,
        /// OnMouseWheelXAxis and OnDataPointMoved again, both data-point helpers holding d,
        /// removing d takes index 0. The captured count of 3 then keeps the connection point.
        /// </summary>
        public void remove_OnDataPointMoved(IiPlotXEvents_OnDataPointMovedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnDataPointMovedDelegate != null && h.m_OnDataPointMovedDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                // The original count, not the post-removal count, is tested, so 2
                                // here means one helper remains.
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Release and reset happen only once the last helper has been
                                // unadvised.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnMouseWheelXAxis handler, initializing the connection on first use.
        /// </summary>
        public void add_OnMouseWheelXAxis(IiPlotXEvents_OnMouseWheelXAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // The helper for this registration carries only the X-axis mouse-wheel delegate.
                siTemp.m_OnMouseWheelXAxisDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnMouseWheelXAxis handler under the instance lock.
        /// </summary>
        public void remove_OnMouseWheelXAxis(IiPlotXEvents_OnMouseWheelXAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnMouseWheelXAxisDelegate != null && h.m_OnMouseWheelXAxisDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                // Unadvise runs while the connection point is still held; it is
                                // released only below and only for the last entry.
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Last helper gone, so the COM reference is dropped and the fields
                                // are reset.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnMouseWheelYAxis handler, reusing the existing connection point when one
        /// is held.
        /// </summary>
        public void add_OnMouseWheelYAxis(IiPlotXEvents_OnMouseWheelYAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                // Only the Y-axis mouse-wheel field is filled.
                siTemp.m_OnMouseWheelYAxisDelegate = a;
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters one OnMouseWheelYAxis handler. Skipped helpers include any X-axis
        /// mouse-wheel registrations, since their Y-axis field is null.
        /// </summary>
        public void remove_OnMouseWheelYAxis(IiPlotXEvents_OnMouseWheelYAxisEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cEventSinks = m_aEventSinkHelpers.Count;
                    int currIndex = 0;
                    if (0 < cEventSinks) {
                        do {
                            IiPlotXEvents_SinkHelper h = ((IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[currIndex]);
                            if (h.m_OnMouseWheelYAxisDelegate != null && h.m_OnMouseWheelYAxisDelegate.Equals(a) == true) {
                                m_aEventSinkHelpers.RemoveAt(currIndex);
                                m_ConnectionPoint.Unadvise(h.m_dwCookie);
                                if (cEventSinks > 1) {
                                    break;
                                }
                                // Reached only when this removal emptied the shared list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            currIndex = (currIndex+1);
                        } 
                        while (currIndex < cEventSinks);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OnMouseWheelDataView handler. It follows the same lock, lazy Init, Advise,
        /// store and append sequence as every add_ method here.
        /// </summary>
        public void add_OnMouseWheelDataView(IiPlotXEvents_OnMouseWheelDataViewEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiPlotXEvents_SinkHelper siTemp = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the lock is still released by the finally block and no helper
                // is appended.
                m_ConnectionPoint.Advise(siTemp, out cookie);
                siTemp.m_dwCookie = cookie;
                siTemp.m_OnMouseWheelDataViewDelegate = a;
                // Appended after the cookie and delegate are set, so a remove_ scan never sees a
                // half-filled helper.
                m_aEventSinkHelpers.Add(siTemp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
