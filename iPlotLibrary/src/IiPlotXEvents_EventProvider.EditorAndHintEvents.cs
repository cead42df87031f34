/*
 * Bridges .NET event subscriptions to a COM connection point. Each add accessor wraps one handler
 * in a new IiPlotXEvents_SinkHelper, registers that helper with Advise, stores the returned cookie
 * on it and appends it to m_aEventSinkHelpers. Each remove accessor scans that list for the first
 * helper whose field for the same event equals the handler, drops it from the list and passes its
 * cookie to Unadvise. Init supplies the connection point whenever m_ConnectionPoint is null, and
 * removing the last listed helper releases it and sets both shared fields back to null. Every
 * accessor holds the monitor on this instance for its whole body, so adds and removes never
 * interleave over the shared list and connection point.
 */
#pragma warning disable 1591

namespace iPlotLibrary {
using System;
using System.Runtime.InteropServices;

internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, IDisposable {
    /// <summary>
    /// Unsubscribes by searching helpers in list order and checking only
    /// m_OnMouseWheelDataViewDelegate, so a helper registered for another event never matches.
    /// Because the break follows the first match, a handler that was added twice leaves one
    /// registration after one call. A second call is needed to remove the other registration.
    /// </summary>
    public void remove_OnMouseWheelDataView(IiPlotXEvents_OnMouseWheelDataViewEventHandler handler) {
        // Taking the monitor makes the search, the removal and the possible teardown one step for
        // all other accessors. Any other code that locks on this same provider object also waits
        // here.
        System.Threading.Monitor.Enter(this);
        try {
            // Null means no connection is active, either because none was made yet or because the
            // last helper was removed below. In that case the call does nothing.
            if (m_aEventSinkHelpers != null) {
                // count is read once and is not refreshed after RemoveAt. That is only valid
                // because the loop stops right after a removal. The same value also says whether
                // the removed helper was the only one: count == 1 means the list held just it.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    // The null test skips helpers whose field for this event was never set.
                    // Delegate.Equals compares target and method (or whole invocation lists for
                    // combined delegates), so a freshly built delegate for the same method on the
                    // same object still matches.
                    if (helper.m_OnMouseWheelDataViewDelegate != null && helper.m_OnMouseWheelDataViewDelegate.Equals(handler)) {
                        // Example: with helpers [A, B, C] and handler matching B, index 1 is
                        // removed, leaving [A, C]. Then B's cookie is unadvised. count is 3, so
                        // the connection point stays.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie is the one Advise returned when this helper was registered,
                        // so Unadvise detaches exactly this sink and no other.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only when the list held just this helper: the COM reference to the
                        // connection point is released and both fields are cleared. The next add
                        // then sees null and calls Init for a fresh connection point and list.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping here avoids indexing the shortened list with the stale count.
                        break;
                    }
                }
            }
        } finally {
             // Exit sits in finally so an exception from Unadvise or ReleaseComObject still
             // releases the lock. A lock left held would block every later add and remove.
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes handler through a dedicated sink helper. Each add gets its own helper and its own
    /// Advise cookie, so there is one COM registration per subscribed delegate.
    /// </summary>
    public void add_OnMouseWheelLegend(IiPlotXEvents_OnMouseWheelLegendEventHandler handler) {
        // Holding the lock across Init, Advise and the append means two threads adding at once
        // cannot both see a null connection point and both call Init.
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            // Init must leave m_ConnectionPoint and m_aEventSinkHelpers non-null, since the lines
            // below use both without checks.
            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            // Advise registers the helper as an event sink and reports a cookie for this
            // registration, which remove later needs. If Advise throws, the helper never reaches
            // the list, and finally still releases the monitor.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only this one delegate field is set on the helper. The matching remover inspects
            // this same field, which is how an add and a remove of one event pair up.
            helper.m_OnMouseWheelLegendDelegate = handler;
            // The helper is listed only after Advise succeeded, so every listed helper carries a
            // valid cookie. The list size is also what later decides when the connection point is
            // torn down.
            m_aEventSinkHelpers.Add(helper);
        } finally {
             // Released in finally for the same reason as in the removers: an exception from Init
             // or Advise must not leave the provider locked.
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same search, unadvise and teardown steps as the other removers, but matching
    /// m_OnMouseWheelLegendDelegate. A handler that was never added leaves the list and the
    /// connection point unchanged.
    /// </summary>
    public void remove_OnMouseWheelLegend(IiPlotXEvents_OnMouseWheelLegendEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    // A null handler never matches: the stored field must be non-null to reach
                    // Equals, and a non-null delegate is not equal to null.
                    if (helper.m_OnMouseWheelLegendDelegate != null && helper.m_OnMouseWheelLegendDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers a helper carrying only m_OnDblClickAnnotationDelegate. Adding the same delegate
    /// twice yields two helpers from two separate Advise calls, so two removes are needed to undo
    /// them.
    /// </summary>
    public void add_OnDblClickAnnotation(IiPlotXEvents_OnDblClickAnnotationEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            // The 0 is replaced by the value Advise writes through out. Only that returned cookie
            // is stored.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnDblClickAnnotationDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart of add_OnDblClickAnnotation. Because helpers stay in subscription order, the
    /// first match is the earliest registration of this handler.
    /// </summary>
    public void remove_OnDblClickAnnotation(IiPlotXEvents_OnDblClickAnnotationEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnDblClickAnnotationDelegate != null && helper.m_OnDblClickAnnotationDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: a single subscription across all events gives count 1. After
                        // removal the connection point is released and both fields become null.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same subscribe steps, keyed on m_OnXAxisMinSpanChangeDelegate. Because Init runs whenever
    /// m_ConnectionPoint is null, an add of any event after a teardown by any remover rebuilds the
    /// connection.
    /// </summary>
    public void add_OnXAxisMinSpanChange(IiPlotXEvents_OnXAxisMinSpanChangeEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnXAxisMinSpanChangeDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// The teardown here is shared. Removing the last helper releases the connection point used by
    /// all events, whichever event that helper belonged to.
    /// </summary>
    public void remove_OnXAxisMinSpanChange(IiPlotXEvents_OnXAxisMinSpanChangeEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnXAxisMinSpanChangeDelegate != null && helper.m_OnXAxisMinSpanChangeDelegate.Equals(handler)) {
                        // Later helpers shift down one index after RemoveAt; the break below means
                        // no shifted entry is visited.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnYAxisMinSpanChangeDelegate through its own helper. The X and Y variants use
    /// separate fields, so removing one never affects the other.
    /// </summary>
    public void add_OnYAxisMinSpanChange(IiPlotXEvents_OnYAxisMinSpanChangeEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnYAxisMinSpanChangeDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Matches only m_OnYAxisMinSpanChangeDelegate. When no helper matches, the loop runs through
    /// all count entries and changes nothing.
    /// </summary>
    public void remove_OnYAxisMinSpanChange(IiPlotXEvents_OnYAxisMinSpanChangeEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnYAxisMinSpanChangeDelegate != null && helper.m_OnYAxisMinSpanChangeDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers a helper for m_OnAfterSavePropertiesDelegate. If Advise throws after Init ran,
    /// m_ConnectionPoint stays set and the next add reuses it rather than calling Init again.
    /// </summary>
    public void add_OnAfterSaveProperties(IiPlotXEvents_OnAfterSavePropertiesEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAfterSavePropertiesDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart of add_OnAfterSaveProperties, searching m_OnAfterSavePropertiesDelegate.
    /// </summary>
    public void remove_OnAfterSaveProperties(IiPlotXEvents_OnAfterSavePropertiesEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnAfterSavePropertiesDelegate != null && helper.m_OnAfterSavePropertiesDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes through a helper holding only m_OnAfterLoadDataDelegate, using the same lazy
    /// Init, Advise and append sequence under the monitor.
    /// </summary>
    public void add_OnAfterLoadData(IiPlotXEvents_OnAfterLoadDataEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAfterLoadDataDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Removes the first helper whose m_OnAfterLoadDataDelegate equals handler. When the list is
    /// already null because of an earlier teardown, it returns without touching the connection
    /// point.
    /// </summary>
    public void remove_OnAfterLoadData(IiPlotXEvents_OnAfterLoadDataEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnAfterLoadDataDelegate != null && helper.m_OnAfterLoadDataDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers m_OnAfterSaveDataDelegate on a fresh helper. This is independent of the
    /// AfterSaveProperties subscription even when both use the same handler method.
    /// </summary>
    public void add_OnAfterSaveData(IiPlotXEvents_OnAfterSaveDataEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAfterSaveDataDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Mirrors add_OnAfterSaveData on m_OnAfterSaveDataDelegate. Removal order within the list does
    /// not matter, since only the matched cookie is unadvised.
    /// </summary>
    public void remove_OnAfterSaveData(IiPlotXEvents_OnAfterSaveDataEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnAfterSaveDataDelegate != null && helper.m_OnAfterSaveDataDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count == 1 is tested on the size before removal, so this branch runs
                        // exactly when the list has just become empty.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnAfterOpenEditorDelegate. The monitor is reentrant, so a handler that adds
    /// further subscriptions from the calling thread does not block.
    /// </summary>
    public void add_OnAfterOpenEditor(IiPlotXEvents_OnAfterOpenEditorEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAfterOpenEditorDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart for m_OnAfterOpenEditorDelegate. A combined (multicast) delegate only matches a
    /// helper that stored an equal combination, not one holding a single part of it.
    /// </summary>
    public void remove_OnAfterOpenEditor(IiPlotXEvents_OnAfterOpenEditorEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnAfterOpenEditorDelegate != null && helper.m_OnAfterOpenEditorDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers a helper for m_OnAfterCloseEditorDelegate. Each call consumes one Advise cookie
    /// until the matching remove unadvises it.
    /// </summary>
    public void add_OnAfterCloseEditor(IiPlotXEvents_OnAfterCloseEditorEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAfterCloseEditorDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Removes the first m_OnAfterCloseEditorDelegate match, then unadvises it with the cookie
    /// saved at add time.
    /// </summary>
    public void remove_OnAfterCloseEditor(IiPlotXEvents_OnAfterCloseEditorEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnAfterCloseEditorDelegate != null && helper.m_OnAfterCloseEditorDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnBeforeDataCursorUpdateDelegate on a new helper, listed after every helper
    /// added earlier.
    /// </summary>
    public void add_OnBeforeDataCursorUpdate(IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnBeforeDataCursorUpdateDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart of add_OnBeforeDataCursorUpdate. Example: helpers [X, Y] where only Y holds this
    /// handler: index 1 is removed and count 2 keeps the connection point.
    /// </summary>
    public void remove_OnBeforeDataCursorUpdate(IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnBeforeDataCursorUpdateDelegate != null && helper.m_OnBeforeDataCursorUpdateDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers m_OnXAxisCustomizeHintDelegate through its own helper and cookie.
    /// </summary>
    public void add_OnXAxisCustomizeHint(IiPlotXEvents_OnXAxisCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnXAxisCustomizeHintDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Searches m_OnXAxisCustomizeHintDelegate only. The helper for the Y-axis variant is skipped
    /// by the null test even if its own field holds a delegate.
    /// </summary>
    public void remove_OnXAxisCustomizeHint(IiPlotXEvents_OnXAxisCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnXAxisCustomizeHintDelegate != null && helper.m_OnXAxisCustomizeHintDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnYAxisCustomizeHintDelegate. After a teardown this add is the one that
    /// triggers Init again.
    /// </summary>
    public void add_OnYAxisCustomizeHint(IiPlotXEvents_OnYAxisCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnYAxisCustomizeHintDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart of add_OnYAxisCustomizeHint, with the same first-match and last-helper teardown
    /// rules as the other removers.
    /// </summary>
    public void remove_OnYAxisCustomizeHint(IiPlotXEvents_OnYAxisCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnYAxisCustomizeHintDelegate != null && helper.m_OnYAxisCustomizeHintDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers a helper carrying m_OnToolBarCustomizeHintDelegate. The cookie and delegate are
    /// stored on the helper before it becomes visible in the list.
    /// </summary>
    public void add_OnToolBarCustomizeHint(IiPlotXEvents_OnToolBarCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnToolBarCustomizeHintDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Removes the first helper whose m_OnToolBarCustomizeHintDelegate equals handler, and releases
    /// the connection point if that helper was the last.
    /// </summary>
    public void remove_OnToolBarCustomizeHint(IiPlotXEvents_OnToolBarCustomizeHintEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnToolBarCustomizeHintDelegate != null && helper.m_OnToolBarCustomizeHintDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnToolBarButtonClickDelegate on a dedicated helper, sharing the connection
    /// point with all other events.
    /// </summary>
    public void add_OnToolBarButtonClick(IiPlotXEvents_OnToolBarButtonClickEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnToolBarButtonClickDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart for m_OnToolBarButtonClickDelegate. The lock keeps a concurrent add from listing
    /// a helper between this removal and the teardown check.
    /// </summary>
    public void remove_OnToolBarButtonClick(IiPlotXEvents_OnToolBarButtonClickEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnToolBarButtonClickDelegate != null && helper.m_OnToolBarButtonClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers m_OnMouseDownXAxisDelegate on a new helper and keeps the Advise cookie for later
    /// removal.
    /// </summary>
    public void add_OnMouseDownXAxis(IiPlotXEvents_OnMouseDownXAxisEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMouseDownXAxisDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Mirrors add_OnMouseDownXAxis, matching m_OnMouseDownXAxisDelegate only.
    /// </summary>
    public void remove_OnMouseDownXAxis(IiPlotXEvents_OnMouseDownXAxisEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnMouseDownXAxisDelegate != null && helper.m_OnMouseDownXAxisDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Subscribes m_OnMouseDownYAxisDelegate, separate from the X-axis field on the same helper
    /// type.
    /// </summary>
    public void add_OnMouseDownYAxis(IiPlotXEvents_OnMouseDownYAxisEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMouseDownYAxisDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Counterpart of add_OnMouseDownYAxis. A duplicate subscription survives one call and needs a
    /// second remove.
    /// </summary>
    public void remove_OnMouseDownYAxis(IiPlotXEvents_OnMouseDownYAxisEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            if (m_aEventSinkHelpers != null) {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index) {
                    IiPlotXEvents_SinkHelper helper = (IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (helper.m_OnMouseDownYAxisDelegate != null && helper.m_OnMouseDownYAxisDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Registers m_OnMouseDownDataViewDelegate through the same lazy Init, Advise, cookie and
    /// append sequence as the other add accessors.
    /// </summary>
    public void add_OnMouseDownDataView(IiPlotXEvents_OnMouseDownDataViewEventHandler handler) {
        System.Threading.Monitor.Enter(this);
        try {
            // Demand create our connection point
            if (m_ConnectionPoint == null)
                Init();

            IiPlotXEvents_SinkHelper helper = new IiPlotXEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMouseDownDataViewDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        } finally {
             System.Threading.Monitor.Exit(this);
        }
    }
}

}
#pragma warning restore 1591
