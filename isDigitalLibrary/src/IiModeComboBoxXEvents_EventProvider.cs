/*
 * Connects a COM object's connection-point events to .NET delegates. The constructor only stores
 * the object as a connection point container. The first add_ call runs Init, which looks up one
 * connection point by a fixed interface ID and creates the helper list. Each add_ method registers
 * a fresh sink helper with that connection point, then stores the returned cookie and the caller's
 * delegate in the helper and keeps it in the list. Each remove_ method finds the first helper
 * holding an equal delegate for its event and unregisters it by cookie; when that was the last
 * helper, it releases the connection point so a later add_ starts over with Init. Every add_ and
 * remove_ method locks on the instance, so the list, the connection point and the cookies change
 * under one monitor.
 */
namespace isDigitalLibrary {
    using System.Runtime.InteropServices;
    internal sealed partial class IiModeComboBoxXEvents_EventProvider : IiModeComboBoxXEvents_Event, System.IDisposable {
        /// <summary>
        /// Set by the constructor and not reassigned afterwards. Init asks it for the connection
        /// point each time the provider goes from no subscriptions to one.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add_ and again after the last helper is removed. Otherwise it
        /// holds one sink helper per live subscription, in the order the subscriptions were added,
        /// each carrying its cookie and the delegate set by the add_ call that made it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add_ methods test it to decide whether Init must run, and
        /// the remove_ methods set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from add_ methods, under the instance lock, when m_ConnectionPoint is null.
        /// It fetches the connection point before creating the list, so if the lookup throws, both
        /// fields stay null and the next add_ call retries from scratch.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Interface ID passed to the container's lookup. It names the outgoing interface whose
            // calls reach the sink helpers, and the lookup fails if the container offers no
            // connection point for it.
            System.Guid tmpGuid = new System.Guid(new byte[] { 0xaf, 0x37, 0xe4, 0xe2, 0xf3, 0x00, 0x3d, 0x4f, 0xb7, 0xa3, 0x4e, 0x11, 0x61, 0xe5, 0x41, 0xb1 });
            // The ref parameter mirrors the COM signature, which takes a pointer to the ID; pCP
            // receives the connection point on success.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The new list replaces whatever was there. Init runs only when the connection point
            // is null, and remove_ nulls both fields together, so no live helpers are lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes a handler for the BeforeOpen event. Each call makes a new sink helper even
        /// when the same delegate was added before. Adding one delegate twice therefore gives two
        /// Advise connections and two list entries, and each must be removed separately.
        /// </summary>
        public void add_OnBeforeOpen(IiModeComboBoxXEvents_OnBeforeOpenEventHandler pDelegate) {
            // Locking on the instance keeps Init, Advise and the list update from interleaving
            // with another add_ or remove_ call. The finally block releases the lock even when
            // Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the first subscriber, or the first after the last one was
                // removed, triggers the connection point lookup.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // The helper object itself is handed to COM as the event sink, so the connection
                // point calls into it for this subscription.
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink and returns a cookie identifying this one connection.
                // If Advise throws, the helper is never stored and the list is unchanged.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_OnBeforeOpen needs
                // it to drop exactly this connection.
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnBeforeOpenDelegate = pDelegate;
                // Only a helper that was advised successfully joins the list, which keeps list
                // entries and live cookies one-to-one.
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one BeforeOpen handler. It scans the helpers from the front and stops at
        /// the first whose BeforeOpen delegate equals pDelegate. Delegate equality compares target
        /// and method, so a new delegate built from the same method and object still matches. A
        /// delegate that was never added, or a null argument, finds no match, and the call does
        /// nothing.
        /// </summary>
        public void remove_OnBeforeOpen(IiModeComboBoxXEvents_OnBeforeOpenEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any add_ and after the last removal. Treating that case
                // as zero items makes removal a no-op instead of a null dereference.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                // count is read once, before the loop. The loop breaks right after its single
                // RemoveAt, so the shifted indexes are never visited.
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null test skips helpers whose BeforeOpen field is null before Equals is
                    // called.
                    if ((tmp_SinkHelper.m_OnBeforeOpenDelegate != null) && tmp_SinkHelper.m_OnBeforeOpenDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie stored at add time to cut only this helper's
                        // connection. Other helpers, even ones for the same event, stay connected.
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // count is the size before RemoveAt, so count == 1 means the list is now
                        // empty. Example: with three helpers, removing one leaves two and the
                        // connection point is kept; with one helper, removing it releases the
                        // connection point.
                        if (count == 1) {
                            // Releases the runtime-callable-wrapper reference held for the
                            // connection point. Nulling both fields afterwards returns the
                            // provider to its initial state, so the next add_ runs Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // At most one helper is removed per call, so two equal subscriptions need
                        // two remove calls.
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same subscription steps as add_OnBeforeOpen, storing the delegate in the KeyUp field.
        /// Handlers for different events share one connection point and one list, but never one
        /// helper.
        /// </summary>
        public void add_OnKeyUp(IiModeComboBoxXEvents_OnKeyUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                // remove_OnKeyUp later matches this helper through this field.
                tmp_EventSinkHelper.m_OnKeyUpDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_OnBeforeOpen but matches on the KeyUp field. Example: after adding
        /// handler A for KeyUp and handler B for Click, removing A leaves one helper, so the
        /// connection point stays open for B.
        /// </summary>
        public void remove_OnKeyUp(IiModeComboBoxXEvents_OnKeyUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnKeyUpDelegate != null) && tmp_SinkHelper.m_OnKeyUpDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // The connection point is released only when the whole list, across all
                        // events, held a single helper, not merely when the last KeyUp handler
                        // goes.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a KeyDown handler. If no connection point exists yet, this call performs the
        /// Init lookup; later calls reuse the result.
        /// </summary>
        public void add_OnKeyDown(IiModeComboBoxXEvents_OnKeyDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own cookie from Advise; for instance, three add calls
                // give three cookies and three list entries.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnKeyDownDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first KeyDown helper whose delegate equals pDelegate. Calling it when
        /// nothing is subscribed returns without touching COM.
        /// </summary>
        public void remove_OnKeyDown(IiModeComboBoxXEvents_OnKeyDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnKeyDownDelegate != null) && tmp_SinkHelper.m_OnKeyDownDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise runs while the lock is held, so no add_ call can Advise on the
                        // same connection point between the list update and this call.
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseUp handler by the same sequence: lock, lazy Init, Advise, store the
        /// cookie, append.
        /// </summary>
        public void add_OnMouseUp(IiModeComboBoxXEvents_OnMouseUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                // If this Advise throws on the very first subscription, Init has already run. The
                // connection point then stays set, with an empty list, for the next add_.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnMouseUpDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one MouseUp subscription. Duplicates of the same delegate are taken off oldest
        /// first, one per call.
        /// </summary>
        public void remove_OnMouseUp(IiModeComboBoxXEvents_OnMouseUpEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnMouseUpDelegate != null) && tmp_SinkHelper.m_OnMouseUpDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // When this was the only helper, the release below disconnects the
                        // provider from the COM object until the next add_.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseMove handler; the helper keeps the delegate in its MouseMove field for
        /// this connection.
        /// </summary>
        public void add_OnMouseMove(IiModeComboBoxXEvents_OnMouseMoveEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnMouseMoveDelegate = pDelegate;
                // List order is subscription order, which is also the order the remove_ methods
                // search in.
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one MouseMove handler. If pDelegate is a multicast delegate, it matches
        /// only a stored delegate with the same invocation list.
        /// </summary>
        public void remove_OnMouseMove(IiModeComboBoxXEvents_OnMouseMoveEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnMouseMoveDelegate != null) && tmp_SinkHelper.m_OnMouseMoveDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie read from the helper just removed goes back to the same
                        // connection point that issued it.
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseDown handler with the lock, lazy Init and cookie handling shared with
        /// add_OnBeforeOpen.
        /// </summary>
        public void add_OnMouseDown(IiModeComboBoxXEvents_OnMouseDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                // If the last handler was removed earlier, this Advise goes to the connection
                // point freshly fetched by Init, not the released one.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnMouseDownDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first MouseDown helper equal to pDelegate and unadvises its cookie.
        /// </summary>
        public void remove_OnMouseDown(IiModeComboBoxXEvents_OnMouseDownEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnMouseDownDelegate != null) && tmp_SinkHelper.m_OnMouseDownDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Example: count 2 means another helper remains after RemoveAt, so only
                        // this connection is cut and the shared connection point is kept.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeNewOPCData handler with its own sink helper and Advise cookie.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                // The cookie and the delegate are both stored under the lock before the helper
                // appears in the list.
                tmp_EventSinkHelper.m_OnBeforeNewOPCDataDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one BeforeNewOPCData subscription. On an empty or null list, the loop runs zero
        /// times.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnBeforeNewOPCDataDelegate != null) && tmp_SinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Release happens only for the last helper. Releasing earlier would leave
                        // the other helpers' cookies tied to a connection point this provider no
                        // longer holds.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a NewOPCData handler. The same delegate may be added repeatedly, each time as
        /// a separate connection.
        /// </summary>
        public void add_OnNewOPCData(IiModeComboBoxXEvents_OnNewOPCDataEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                // Storing the delegate in the NewOPCData field is what lets remove_OnNewOPCData
                // find this helper later.
                tmp_EventSinkHelper.m_OnNewOPCDataDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the earliest NewOPCData helper holding a delegate equal to pDelegate.
        /// </summary>
        public void remove_OnNewOPCData(IiModeComboBoxXEvents_OnNewOPCDataEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnNewOPCDataDelegate != null) && tmp_SinkHelper.m_OnNewOPCDataDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie identifies only this helper's connection, so other NewOPCData
                        // handlers keep receiving calls.
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeUserChange handler through the shared connection point, connecting
        /// first if needed.
        /// </summary>
        public void add_OnBeforeUserChange(IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint is non-null here: either it was already set, or Init just set
                // it. If Init threw, this line is never reached.
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnBeforeUserChangeDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one BeforeUserChange handler. The lock is released in finally even if
        /// Unadvise or the release throws.
        /// </summary>
        public void remove_OnBeforeUserChange(IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnBeforeUserChangeDelegate != null) && tmp_SinkHelper.m_OnBeforeUserChangeDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Example: a single BeforeUserChange subscription is removed with count 1,
                        // so the provider drops both the connection point and the list.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeChange handler as a new helper appended to the list.
        /// </summary>
        public void add_OnBeforeChange(IiModeComboBoxXEvents_OnBeforeChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnBeforeChangeDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one BeforeChange subscription matched by delegate equality and unadvises its
        /// cookie.
        /// </summary>
        public void remove_OnBeforeChange(IiModeComboBoxXEvents_OnBeforeChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnBeforeChangeDelegate != null) && tmp_SinkHelper.m_OnBeforeChangeDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Nulling m_aEventSinkHelpers together with m_ConnectionPoint keeps the
                        // two fields in step, which the null checks in later add_ and remove_
                        // calls rely on.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a KeyPress handler; its helper carries the cookie needed to undo exactly this
        /// subscription.
        /// </summary>
        public void add_OnKeyPress(IiModeComboBoxXEvents_OnKeyPressEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnKeyPressDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one KeyPress subscription. A delegate not found in the list leaves everything
        /// unchanged.
        /// </summary>
        public void remove_OnKeyPress(IiModeComboBoxXEvents_OnKeyPressEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnKeyPressDelegate != null) && tmp_SinkHelper.m_OnKeyPressDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Breaking here limits removal to a single match and avoids reading
                        // indexes shifted by RemoveAt.
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a DblClick handler under the instance lock, with its own helper and cookie.
        /// </summary>
        public void add_OnDblClick(IiModeComboBoxXEvents_OnDblClickEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnDblClickDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first DblClick helper whose delegate equals pDelegate, then releases the
        /// connection point if the list held only that helper.
        /// </summary>
        public void remove_OnDblClick(IiModeComboBoxXEvents_OnDblClickEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnDblClickDelegate != null) && tmp_SinkHelper.m_OnDblClickDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Click handler. Click and double-click handlers live in separate helpers on
        /// separate connections.
        /// </summary>
        public void add_OnClick(IiModeComboBoxXEvents_OnClickEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnClickDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one Click subscription by delegate equality, unadvises its cookie, and releases
        /// the connection point if this was the last helper overall.
        /// </summary>
        public void remove_OnClick(IiModeComboBoxXEvents_OnClickEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnClickDelegate != null) && tmp_SinkHelper.m_OnClickDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a ChangeUser handler through the shared, lazily fetched connection point.
        /// </summary>
        public void add_OnChangeUser(IiModeComboBoxXEvents_OnChangeUserEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnChangeUserDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first ChangeUser helper whose delegate equals pDelegate. The other events'
        /// helpers are left in the list and stay connected.
        /// </summary>
        public void remove_OnChangeUser(IiModeComboBoxXEvents_OnChangeUserEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnChangeUserDelegate != null) && tmp_SinkHelper.m_OnChangeUserDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Change handler; a separate Advise connection is opened even if other events
        /// already have helpers.
        /// </summary>
        public void add_OnChange(IiModeComboBoxXEvents_OnChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiModeComboBoxXEvents_SinkHelper tmp_EventSinkHelper = new IiModeComboBoxXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_EventSinkHelper, out cookie);
                tmp_EventSinkHelper.m_dwCookie = cookie;
                tmp_EventSinkHelper.m_OnChangeDelegate = pDelegate;
                m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one Change subscription. If it was the only helper of any event, the connection
        /// point is released and the list set to null.
        /// </summary>
        public void remove_OnChange(IiModeComboBoxXEvents_OnChangeEventHandler pDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiModeComboBoxXEvents_SinkHelper tmp_SinkHelper = (IiModeComboBoxXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_OnChangeDelegate != null) && tmp_SinkHelper.m_OnChangeDelegate.Equals(pDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Takes the COM object that raises the events. The cast queries it for the connection
        /// point container interface and throws InvalidCastException if that interface is
        /// unavailable. No connection is made until the first add_ call.
        /// </summary>
        public IiModeComboBoxXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }
        /// <summary>
        /// Invokes Finalize through reflection, which dispatches to the most derived override on
        /// this instance. It then tells the garbage collector not to run the finalizer later, so
        /// that logic does not run a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
