/*
 * Subscribes and unsubscribes .NET handlers to a COM source's events through one shared connection
 * point, with one add/remove accessor pair per event. Every add accessor takes a lock on the
 * instance and calls Init when no connection point exists. It then advises a fresh sink helper
 * holding only that handler and records the returned cookie in the shared helper list. Every
 * remove accessor scans that list for the first helper whose field for its event equals the
 * handler, then unadvises it by cookie. When that was the last entry, it releases the connection
 * point and nulls both shared fields, so the next add starts over with Init.
 */
using System.Threading;

namespace iPlotLibrary {
 
 
    internal sealed partial class IiXYPlotXEvents_EventProvider : global::System.IDisposable {
        
        /// <summary>
        /// Each call opens its own advise connection. For example, adding the same handler three
        /// times creates three sink helpers, each advised separately with its own cookie, and each
        /// needs a separate remove call.
        /// </summary>
        public void add_OnAddDataView(IiXYPlotXEvents_OnAddDataViewEventHandler handler) {
            // Locking this serializes all add and remove accessors of the instance. The null test
            // on m_ConnectionPoint and the list updates therefore cannot interleave with another
            // thread's teardown in a remove accessor.
            Monitor.Enter(this);
            try {
                // m_ConnectionPoint is null before the first subscription and again after the last
                // remove has released it, and only then does Init run. The lines below use both
                // m_ConnectionPoint and m_aEventSinkHelpers, so Init must leave both non-null.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // A new helper per subscription. Only its OnAddDataView delegate field is assigned
                // here, and the remove accessor finds the entry by that field alone.
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that identifies
                // this connection. If it throws, the helper is never added to the list and the
                // finally still releases the lock.
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove accessor needs
                // exactly this value to end this one connection and no other.
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnAddDataViewDelegate = handler;
                // The list is the only record of live connections. Remove accessors search it, and
                // its count decides when the connection point is released.
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                // Exit is in finally so an exception from Init or Advise does not leave the lock
                // held and block every later add or remove on this instance.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription: the first helper, in list order, whose OnAddDataView
        /// field equals handler. Example: a handler added twice sits at index 0 and 1; one remove
        /// drops index 0 and unadvises its cookie, and index 1 stays connected until a second
        /// remove.
        /// </summary>
        public void remove_OnAddDataView(IiXYPlotXEvents_OnAddDataViewEventHandler handler) {
            Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed, or the last remove tore everything
                // down. There is then nothing to unadvise, and Init is not called from here.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read before any removal, and it is compared with 1 below to learn
                // whether the entry being removed is the last one in the list.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null check skips helpers created for other events, whose OnAddDataView
                    // field was never assigned. Delegate equality compares target and method, so a
                    // different delegate instance for the same method on the same object still
                    // matches.
                    if (iiXYPlotXEvents_SinkHelper.m_OnAddDataViewDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnAddDataViewDelegate.Equals(handler)) {
                        // The entry leaves the list before Unadvise. If Unadvise throws, the
                        // helper stays removed and the finally still releases the lock.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        // count is the size before RemoveAt, so 1 means the list is now empty.
                        // Example: with two subscriptions across any events, the first removal
                        // sees count 2 and keeps the connection point; the second sees count 1 and
                        // tears it down.
                        if (count == 1) {
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point. Nulling both fields afterwards returns the
                            // provider to the state in which the next add calls Init again.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping after the first match matters. RemoveAt shifted later entries
                        // down one index while count still holds the old size, so continuing could
                        // skip an entry or index past the end, and m_aEventSinkHelpers may already
                        // be null.
                        break;
                    }
                }
            }
            finally {
                // Unadvise or ReleaseComObject throwing still releases the lock here.
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Same subscription sequence as add_OnAddDataView, with the handler stored in the helper's
        /// OnAddLegend field. Any add call, for any event, can be the one that triggers Init.
        /// </summary>
        public void add_OnAddLegend(IiXYPlotXEvents_OnAddLegendEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                // Every subscription shares the single m_ConnectionPoint, so helpers for different
                // events sit side by side in one list.
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnAddLegendDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If handler was never added, or was added for a different event, the scan finds no match
        /// and leaves the list and connection point unchanged.
        /// </summary>
        public void remove_OnAddLegend(IiXYPlotXEvents_OnAddLegendEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnAddLegendDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnAddLegendDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        // Teardown depends on the whole list, not just on legend entries. Removing
                        // the last OnAddLegend handler keeps the connection point alive while any
                        // other event still has a subscriber.
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Advise runs while the lock is held, so a concurrent remove cannot release
        /// m_ConnectionPoint between the null check and the Advise call.
        /// </summary>
        public void add_OnAddLimit(IiXYPlotXEvents_OnAddLimitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                // Assigned after Advise has produced the cookie. The remove accessor needs both
                // this field and m_dwCookie, the first to find the entry and the second to end its
                // connection.
                iiXYPlotXEvents_SinkHelper.m_OnAddLimitDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search is linear in the total number of subscriptions across all events, because
        /// helpers for every event share one list.
        /// </summary>
        public void remove_OnAddLimit(IiXYPlotXEvents_OnAddLimitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnAddLimitDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnAddLimitDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // m_ConnectionPoint is used without a null check. The accessors keep it
                        // non-null whenever m_aEventSinkHelpers is non-null, because both are
                        // cleared together just below.
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Example: on a fresh instance the first add_OnAddTable finds m_ConnectionPoint null,
        /// calls Init, advises and leaves one entry. A second add for any event skips Init and
        /// raises the count to 2.
        /// </summary>
        public void add_OnAddTable(IiXYPlotXEvents_OnAddTableEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnAddTableDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnAddTable(IiXYPlotXEvents_OnAddTableEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler subscribed to both OnAddTable and another event occupies two
                    // helpers. This test only matches the one whose OnAddTable field is set, so
                    // the other subscription survives.
                    if (iiXYPlotXEvents_SinkHelper.m_OnAddTableDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnAddTableDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Adding does not look for an existing equal handler, so duplicates are allowed and each
        /// needs its own matching remove.
        /// </summary>
        public void add_OnAddAnnotation(IiXYPlotXEvents_OnAddAnnotationEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnAddAnnotationDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with three entries where the annotation handler sits at index 2, the loop tests
        /// indices 0 and 1, matches at 2 and removes it. Because count was 3, the connection point
        /// stays.
        /// </summary>
        public void remove_OnAddAnnotation(IiXYPlotXEvents_OnAddAnnotationEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnAddAnnotationDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnAddAnnotationDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// The helper itself is passed to Advise as the sink object, and the handler is stored on
        /// it rather than on this provider.
        /// </summary>
        public void add_OnRemoveChannel(IiXYPlotXEvents_OnRemoveChannelEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveChannelDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Returns silently when nothing matches, so callers get no indication of whether a
        /// subscription was removed.
        /// </summary>
        public void remove_OnRemoveChannel(IiXYPlotXEvents_OnRemoveChannelEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveChannelDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveChannelDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        // Once this branch runs, every event has zero subscribers, because the
                        // list held the entries for all of them.
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Init is only called under the lock and only while m_ConnectionPoint is null, so two
        /// first subscriptions racing through these accessors cannot both run it.
        /// </summary>
        public void add_OnRemoveXAxis(IiXYPlotXEvents_OnRemoveXAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveXAxisDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Match order follows the order of adds, since adds append to the end and RemoveAt keeps
        /// the relative order of the remaining entries.
        /// </summary>
        public void remove_OnRemoveXAxis(IiXYPlotXEvents_OnRemoveXAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveXAxisDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveXAxisDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// If Init throws, the exception leaves the accessor after the lock is released and nothing
        /// is added to the list.
        /// </summary>
        public void add_OnRemoveYAxis(IiXYPlotXEvents_OnRemoveYAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveYAxisDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveYAxis(IiXYPlotXEvents_OnRemoveYAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveYAxisDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveYAxisDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        // Example: with one OnRemoveYAxis subscription and nothing else, count is
                        // 1 at the match, so the unadvise is followed at once by releasing the
                        // connection point.
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// A handler added here becomes visible to the remove accessors only after Add has run and
        /// the lock has been released.
        /// </summary>
        public void add_OnRemoveDataCursor(IiXYPlotXEvents_OnRemoveDataCursorEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveDataCursorDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveDataCursor(IiXYPlotXEvents_OnRemoveDataCursorEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    // The cast holds because every add accessor stores only
                    // IiXYPlotXEvents_SinkHelper instances in the list.
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveDataCursorDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveDataCursorDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// The handler lands in m_OnRemoveDataViewDelegate, so only remove_OnRemoveDataView can
        /// find this entry; remove_OnAddDataView looks at a different field.
        /// </summary>
        public void add_OnRemoveDataView(IiXYPlotXEvents_OnRemoveDataViewEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveDataViewDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Exits through finally on every path, including the early return on a null list and the
        /// break after a match.
        /// </summary>
        public void remove_OnRemoveDataView(IiXYPlotXEvents_OnRemoveDataViewEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveDataViewDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveDataViewDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnRemoveLegend(IiXYPlotXEvents_OnRemoveLegendEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                // The out argument must be assigned by Advise before it returns, so the initial 0
                // is overwritten and never stored on the helper.
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveLegendDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveLegend(IiXYPlotXEvents_OnRemoveLegendEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveLegendDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveLegendDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            // Releasing only here, rather than after each Unadvise, keeps the
                            // connection point held for as long as at least one subscription of
                            // any kind remains.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnRemoveLimit(IiXYPlotXEvents_OnRemoveLimitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                // Each Advise yields a cookie unique among the point's live connections, which is
                // why one stored cookie is enough to end exactly this subscription.
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveLimitDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveLimit(IiXYPlotXEvents_OnRemoveLimitEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveLimitDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveLimitDelegate.Equals(handler)) {
                        // After RemoveAt the list is one shorter, but the helper is still in the
                        // local variable, so its cookie can be read for Unadvise.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnRemoveTable(IiXYPlotXEvents_OnRemoveTableEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    // Init is tied to the whole provider having no connection point, never to a
                    // particular event having no subscribers.
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveTableDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveTable(IiXYPlotXEvents_OnRemoveTableEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveTableDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveTableDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing the list reference, not just emptying it, is what the null
                            // test at the top of every remove accessor relies on to return early.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnRemoveAnnotation(IiXYPlotXEvents_OnRemoveAnnotationEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnRemoveAnnotationDelegate = handler;
                // Appending under the lock keeps the list, its count and the connection point
                // consistent with each other for the remove accessors.
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnRemoveAnnotation(IiXYPlotXEvents_OnRemoveAnnotationEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnRemoveAnnotationDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnRemoveAnnotationDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        /// <summary>
        /// Subscribing here costs the same as for any other event: one Advise call on the shared
        /// connection point per handler.
        /// </summary>
        public void add_OnDataPointMoved(IiXYPlotXEvents_OnDataPointMovedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                iiXYPlotXEvents_SinkHelper.m_OnDataPointMovedDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnDataPointMoved(IiXYPlotXEvents_OnDataPointMovedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnDataPointMovedDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnDataPointMovedDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            // After this release m_ConnectionPoint is null. A later remove for any
                            // event returns early at the list check, and a later add starts again
                            // with Init.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnMouseWheelXAxis(IiXYPlotXEvents_OnMouseWheelXAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                // Only this field is set on the new helper, which ties the entry to
                // OnMouseWheelXAxis for remove_OnMouseWheelXAxis's search.
                iiXYPlotXEvents_SinkHelper.m_OnMouseWheelXAxisDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnMouseWheelXAxis(IiXYPlotXEvents_OnMouseWheelXAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnMouseWheelXAxisDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnMouseWheelXAxisDelegate.Equals(handler)) {
                        // The matched entry is removed first and then unadvised with the cookie
                        // that was recorded when it was added.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
            
        public void add_OnMouseWheelYAxis(IiXYPlotXEvents_OnMouseWheelYAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = new IiXYPlotXEvents_SinkHelper();
                
                int cookie = 0;
                m_ConnectionPoint.Advise(iiXYPlotXEvents_SinkHelper, out cookie);
                iiXYPlotXEvents_SinkHelper.m_dwCookie = cookie;
                // Stored after the cookie, so the entry is complete before it is appended and
                // before the lock is released.
                iiXYPlotXEvents_SinkHelper.m_OnMouseWheelYAxisDelegate = handler;
                m_aEventSinkHelpers.Add(iiXYPlotXEvents_SinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_OnMouseWheelYAxis(IiXYPlotXEvents_OnMouseWheelYAxisEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    IiXYPlotXEvents_SinkHelper iiXYPlotXEvents_SinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (iiXYPlotXEvents_SinkHelper.m_OnMouseWheelYAxisDelegate != null && iiXYPlotXEvents_SinkHelper.m_OnMouseWheelYAxisDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iiXYPlotXEvents_SinkHelper.m_dwCookie);                        
                        if (count == 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Breaks right after handling the match, so at most one entry is removed
                        // per call even when the handler appears several times.
                        break;
                    }
                }
            }
            finally {
                // Monitor.Exit must run on the thread that entered, and the try/finally keeps the
                // pair on one thread in one call.
                Monitor.Exit(this);
            }
        }
    }
}
