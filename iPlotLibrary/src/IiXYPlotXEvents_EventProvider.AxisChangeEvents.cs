/*
 * Lets managed code subscribe and unsubscribe handlers for the plot's COM event interface through
 * a single connection point. Each add call locks the instance and calls Init if no connection
 * point is held. It then creates a new IiXYPlotXEvents_SinkHelper, registers it with Advise,
 * stores the returned cookie and the one handler on that helper, and appends the helper to
 * m_aEventSinkHelpers. Each remove call, under the same lock, finds the first helper whose
 * delegate field for that event equals the handler, takes it out of the list, and calls Unadvise
 * with its cookie. When the removed helper was the last one, the connection point is released and
 * both shared fields are set to null, so the next add starts again through Init.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IiXYPlotXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Detaches a double-click handler. Only the first helper whose double-click delegate
        /// equals the handler is removed, so a handler added twice needs two remove calls. A
        /// handler that was never added, or any call made while m_aEventSinkHelpers is null,
        /// changes nothing.
        /// </summary>
        public void remove_OnDblClick(iPlotLibrary.IiXYPlotXEvents_OnDblClickEventHandler handler)
        {
            // Locks on the instance itself, the same object that every add and remove method here
            // locks on. This lets only one thread at a time change the list, the cookies or the
            // connection point.
            Monitor.Enter(this);

            try
            {
                // A null list means no connection is active: either nothing has been added yet, or
                // the last remove released the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    // Read before any removal, so it is the list size including the helper about
                    // to be removed. The last-helper test below depends on this.
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        // The cast relies on every list entry being a sink helper, which holds
                        // because each add method here appends only that type.
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Helpers created for other events leave this field null, so the null
                        // check skips them. Delegate equality compares target and method, so a new
                        // delegate built from the same method on the same object still matches.
                        if (helper.m_OnDblClickDelegate != null && helper.m_OnDblClickDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone, and the exception propagates once the
                            // finally block has released the lock.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The cookie saved at Advise time identifies this helper's own
                            // subscription, so only this sink is disconnected and the other
                            // helpers keep theirs.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. For example, with three helpers count is 3 and the
                            // connection point stays; with one helper count is 1 and it is
                            // released.
                            if (count <= 1)
                            {
                                // Releases the runtime callable wrapper's reference to the COM
                                // connection point once no sink is using it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                // Setting both fields to null makes the next add call Init again
                                // and makes the next remove skip its loop.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Required because count is stale after RemoveAt: continuing the loop
                            // would index past the end of the shortened list. It also limits each
                            // call to removing one helper.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Placed in finally so the lock is released even when Unadvise or ReleaseComObject
                // throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a mouse-down handler by giving it its own sink helper and its own
        /// connection-point subscription instead of combining it into a shared delegate. Three
        /// handlers therefore mean three Advise calls, three cookies and three list entries.
        /// </summary>
        public void add_OnMouseDown(iPlotLibrary.IiXYPlotXEvents_OnMouseDownEventHandler handler)
        {
            // Takes the same instance lock as every remove method, so a helper cannot be appended
            // while a remove is scanning or releasing the list.
            Monitor.Enter(this);

            try
            {
                // Lazy setup. The lines below use both m_ConnectionPoint and m_aEventSinkHelpers,
                // so they rely on Init leaving both set whenever the connection point was null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper per handler. This helper's other delegate fields stay null, which is
                // how the remove methods tell which event a helper was created for.
                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                // Assigned before the call even though Advise writes it as an out argument.
                int dwCookie = 0;

                // Advise registers the helper as a sink on the COM object and returns the cookie
                // that Unadvise needs later. If Advise throws, the helper is never stored and the
                // lock is still released.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                // Kept on the helper so the matching remove call can pass it to Unadvise without
                // any other lookup.
                helper.m_dwCookie = dwCookie;

                // Set after Advise returns, on the same helper object that was registered as the
                // sink.
                helper.m_OnMouseDownDelegate = handler;

                // Appended only after Advise has succeeded, so every listed helper has a cookie
                // from a completed Advise.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Released in finally, so an exception from Init or Advise cannot leave the
                // instance locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a mouse-down handler, matching only on the mouse-down delegate field. A helper
        /// registered for any other event has a null mouse-down field and is never chosen here.
        /// </summary>
        public void remove_OnMouseDown(iPlotLibrary.IiXYPlotXEvents_OnMouseDownEventHandler handler)
        {
            // Same instance lock as the add methods, so the count read below stays accurate while
            // the loop runs.
            Monitor.Enter(this);

            try
            {
                // A remove before any add, or after the connection was torn down, lands here with
                // a null list and returns without doing anything.
                if (m_aEventSinkHelpers != null)
                {
                    // For example, two mouse-down helpers and one mouse-up helper give a count of
                    // 3. Removing one mouse-down helper leaves two entries and keeps the
                    // connection point.
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // If the same handler was added twice, the earlier helper in the list is
                        // the one taken out here, and the later one stays subscribed.
                        if (helper.m_OnMouseDownDelegate != null && helper.m_OnMouseDownDelegate.Equals(handler))
                        {
                            // List removal happens first, so a failing Unadvise cannot leave a
                            // helper in the list that a later remove would try again.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise needs the connection point, which is non-null here because
                            // the list is only non-null while a connection point is held.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // True only when this helper was the sole entry. Helpers for other
                            // events count too, so removing the last mouse-down handler keeps the
                            // connection alive while any other handler remains.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Exits after one match, because count no longer matches the list
                            // length after RemoveAt.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released whether the handler was found or not, and whether Unadvise succeeded or
                // threw.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a mouse-move handler. The new helper carries only this delegate and its cookie,
        /// and all event types share one connection point.
        /// </summary>
        public void add_OnMouseMove(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs only on the first add overall, or on the first add after the last
                    // remove of any event type, because every event type shares the same
                    // connection point.
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // Each call advises a separate sink object, so the COM side holds one subscription
                // per handler rather than one per event type.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // The remove method finds this helper later by comparing against this field.
                helper.m_OnMouseMoveDelegate = handler;

                // After this, the list size has grown by one. The remove methods read that size as
                // count when deciding whether to release the connection point.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a mouse-move handler. It does nothing if the list is null or if no helper's
        /// mouse-move delegate equals the handler.
        /// </summary>
        public void remove_OnMouseMove(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Captured once; the break after the match is what keeps the loop from using
                    // this value after the list has shrunk.
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Equals is called on the stored delegate, so a null handler never
                        // matches; the stored field is checked for null first.
                        if (helper.m_OnMouseMoveDelegate != null && helper.m_OnMouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // After this call, the sink for this cookie stops being advised, while
                            // other cookies remain registered.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // For example, with one mouse-move helper as the only entry, count is
                            // 1, so the connection point is released and the next add of any event
                            // calls Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Only one helper is removed per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a mouse-up handler with its own sink helper and its own cookie. Adding the same
        /// delegate twice creates two subscriptions.
        /// </summary>
        public void add_OnMouseUp(iPlotLibrary.IiXYPlotXEvents_OnMouseUpEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    // After Init, the lines below assume both the connection point and the helper
                    // list are non-null.
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // The helper is passed as the sink object; the cookie written to dwCookie is the
                // only key that identifies this subscription.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // Only this field is set, so the helper is matched by remove_OnMouseUp and by no
                // other remove method.
                helper.m_OnMouseUpDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a mouse-up handler. Only the earliest matching helper is removed, and the
        /// connection is torn down only when the list becomes empty.
        /// </summary>
        public void remove_OnMouseUp(iPlotLibrary.IiXYPlotXEvents_OnMouseUpEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Matches by delegate equality, so the handler passed in need not be the
                        // same instance that was added, as long as it wraps the same method and
                        // target.
                        if (helper.m_OnMouseUpDelegate != null && helper.m_OnMouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // count still holds the pre-removal size, so one means this removal
                            // emptied the list.
                            if (count <= 1)
                            {
                                // Called only when no helper of any event type remains.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a data-cursor-change handler. It follows the same lock, lazy Init, Advise, and
        /// append sequence as the other add methods.
        /// </summary>
        public void add_OnDataCursorChange(iPlotLibrary.IiXYPlotXEvents_OnDataCursorChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // If the connection point rejects the sink, the exception leaves
                // m_aEventSinkHelpers unchanged.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // This field distinguishes a data-cursor helper from all others when it is
                // removed.
                helper.m_OnDataCursorChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a data-cursor-change handler and, if the list becomes empty, releases the
        /// shared connection point as well.
        /// </summary>
        public void remove_OnDataCursorChange(iPlotLibrary.IiXYPlotXEvents_OnDataCursorChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Only helpers created by add_OnDataCursorChange have this field set, so
                        // no other helper matches.
                        if (helper.m_OnDataCursorChangeDelegate != null && helper.m_OnDataCursorChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                // Once this is null, the next add must call Init before it can
                                // call Advise.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an X-axis span-change handler with one new helper and one Advise call.
        /// </summary>
        public void add_OnXAxisSpanChange(iPlotLibrary.IiXYPlotXEvents_OnXAxisSpanChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Every add method shares this lazy path, so whichever event is subscribed
                    // first triggers Init.
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // The helper's cookie is already stored when its delegate is assigned, so the
                // helper is complete before it is appended.
                helper.m_OnXAxisSpanChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an X-axis span-change handler. The method is a no-op if none is found.
        /// </summary>
        public void remove_OnXAxisSpanChange(iPlotLibrary.IiXYPlotXEvents_OnXAxisSpanChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Helpers for the X-axis minimum change, or any other event, are skipped
                        // here because this field is null on them.
                        if (helper.m_OnXAxisSpanChangeDelegate != null && helper.m_OnXAxisSpanChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // For example, with one span-change helper and one min-change helper,
                            // count is 2, so removing the span-change helper keeps the connection
                            // for the other.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an X-axis minimum-change handler with its own sink helper and cookie.
        /// </summary>
        public void add_OnXAxisMinChange(iPlotLibrary.IiXYPlotXEvents_OnXAxisMinChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // The cookie written here is unique to this subscription, and
                // remove_OnXAxisMinChange later passes it back to Unadvise.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                helper.m_OnXAxisMinChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an X-axis minimum-change handler. A handler that was added twice must be
        /// removed twice.
        /// </summary>
        public void remove_OnXAxisMinChange(iPlotLibrary.IiXYPlotXEvents_OnXAxisMinChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Checking the field for null first avoids calling Equals on a missing
                        // delegate and skips helpers that belong to other events.
                        if (helper.m_OnXAxisMinChangeDelegate != null && helper.m_OnXAxisMinChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Without the break, the next iteration would read index i from a list
                            // that is one shorter than count.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a Y-axis span-change handler through the same shared connection point used by
        /// all the events here.
        /// </summary>
        public void add_OnYAxisSpanChange(iPlotLibrary.IiXYPlotXEvents_OnYAxisSpanChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init is called under the lock, so two threads adding at once cannot both see
                    // a null connection point and both call Init.
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // Assigning this field is what later makes remove_OnYAxisSpanChange able to find
                // the helper.
                helper.m_OnYAxisSpanChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a Y-axis span-change handler, unadvising only the matched helper's cookie.
        /// </summary>
        public void remove_OnYAxisSpanChange(iPlotLibrary.IiXYPlotXEvents_OnYAxisSpanChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        if (helper.m_OnYAxisSpanChangeDelegate != null && helper.m_OnYAxisSpanChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The other helpers' cookies stay registered, so their handlers keep
                            // receiving events.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                // After teardown, a later remove of any event returns at the
                                // null-list check.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a Y-axis minimum-change handler by creating and advising a new sink helper.
        /// </summary>
        public void add_OnYAxisMinChange(iPlotLibrary.IiXYPlotXEvents_OnYAxisMinChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // Only the Y-axis minimum-change field is set, and the other delegate fields of
                // this helper stay null.
                helper.m_OnYAxisMinChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a Y-axis minimum-change handler. If the list is null, or no helper's field
        /// equals the handler, nothing changes.
        /// </summary>
        public void remove_OnYAxisMinChange(iPlotLibrary.IiXYPlotXEvents_OnYAxisMinChangeEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        if (helper.m_OnYAxisMinChangeDelegate != null && helper.m_OnYAxisMinChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // This runs after RemoveAt, so the list no longer contains the helper
                            // even if this call throws.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                // Reached only when count was 1, meaning this helper was the only
                                // one in the list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an X-axis label-customizing handler, one helper and one Advise call per
        /// handler.
        /// </summary>
        public void add_OnXAxisCustomizeLabel(iPlotLibrary.IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // A failure here leaves the list as it was, and the finally block releases the
                // lock.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // The label-customizing delegate is the only one set on this helper.
                helper.m_OnXAxisCustomizeLabelDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an X-axis label-customizing handler, matching on delegate equality and stopping
        /// at the first match.
        /// </summary>
        public void remove_OnXAxisCustomizeLabel(iPlotLibrary.IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Only helpers from add_OnXAxisCustomizeLabel match, because every other
                        // helper has this field null.
                        if (helper.m_OnXAxisCustomizeLabelDelegate != null && helper.m_OnXAxisCustomizeLabelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // For example, if this was one of four helpers, count is 4, so the
                            // connection point stays and only this cookie is unadvised.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a Y-axis label-customizing handler with its own sink helper.
        /// </summary>
        public void add_OnYAxisCustomizeLabel(iPlotLibrary.IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // This separates Y-axis label helpers from X-axis label helpers, since each remove
                // method inspects only its own field.
                helper.m_OnYAxisCustomizeLabelDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a Y-axis label-customizing handler and tears down the connection when it was
        /// the last helper.
        /// </summary>
        public void remove_OnYAxisCustomizeLabel(iPlotLibrary.IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        if (helper.m_OnYAxisCustomizeLabelDelegate != null && helper.m_OnYAxisCustomizeLabelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Removes only the COM subscription tied to this helper's cookie.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                // A null list is the signal both add and remove methods check for
                                // to see whether the connection is active.
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a before-print handler using the shared lock, lazy Init and per-handler Advise
        /// sequence.
        /// </summary>
        public void add_OnBeforePrint(iPlotLibrary.IiXYPlotXEvents_OnBeforePrintEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // A fresh cookie is issued for each call, even when the same handler is added
                // again.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // Stored after the cookie is set, on the helper that was just advised.
                helper.m_OnBeforePrintDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a before-print handler. A handler added twice has two helpers, and only the
        /// earlier one is removed by each call.
        /// </summary>
        public void remove_OnBeforePrint(iPlotLibrary.IiXYPlotXEvents_OnBeforePrintEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Matches only helpers created by add_OnBeforePrint.
                        if (helper.m_OnBeforePrintDelegate != null && helper.m_OnBeforePrintDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // True only if no helper for any event remains after this removal.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an after-print handler, one sink helper and one subscription per handler.
        /// </summary>
        public void add_OnAfterPrint(iPlotLibrary.IiXYPlotXEvents_OnAfterPrintEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // The connection point is non-null here: either it was already held, or Init set
                // it above.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                helper.m_OnAfterPrintDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an after-print handler. It returns without change when the list is null or when
        /// nothing matches.
        /// </summary>
        public void remove_OnAfterPrint(iPlotLibrary.IiXYPlotXEvents_OnAfterPrintEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // The stored delegate's Equals decides the match, comparing target and
                        // method.
                        if (helper.m_OnAfterPrintDelegate != null && helper.m_OnAfterPrintDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                // Releases the wrapper's reference only after the last sink's
                                // cookie has been unadvised.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a data-point click handler with its own sink helper and cookie.
        /// </summary>
        public void add_OnClickDataPoint(iPlotLibrary.IiXYPlotXEvents_OnClickDataPointEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // The out cookie is the only way the later remove can identify this subscription.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                helper.m_OnClickDataPointDelegate = handler;

                // Appended under the lock, so a concurrent remove cannot see a partly built
                // helper.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a data-point click handler, unadvising the first helper whose click-data-point
        /// delegate matches.
        /// </summary>
        public void remove_OnClickDataPoint(iPlotLibrary.IiXYPlotXEvents_OnClickDataPointEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // The null check is required here as well, since most helpers in a mixed
                        // list belong to other events.
                        if (helper.m_OnClickDataPointDelegate != null && helper.m_OnClickDataPointDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after one removal, because the loop bound no longer matches
                            // the shortened list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an annotation click handler through the shared connection point.
        /// </summary>
        public void add_OnClickAnnotation(iPlotLibrary.IiXYPlotXEvents_OnClickAnnotationEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // Only this delegate is set, so only remove_OnClickAnnotation can later detach
                // this helper.
                helper.m_OnClickAnnotationDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an annotation click handler. Duplicate subscriptions are removed one per call,
        /// starting from the earliest.
        /// </summary>
        public void remove_OnClickAnnotation(iPlotLibrary.IiXYPlotXEvents_OnClickAnnotationEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        if (helper.m_OnClickAnnotationDelegate != null && helper.m_OnClickAnnotationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Uses the cookie stored when the helper was advised, not the handler,
                            // to end the subscription.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                // Reached only when the list had one entry before this removal.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a channel focus handler with a new helper and its own Advise call.
        /// </summary>
        public void add_OnGotFocusChannel(iPlotLibrary.IiXYPlotXEvents_OnGotFocusChannelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // The helper is registered before it is appended, so the list never holds an
                // unadvised helper.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                helper.m_OnGotFocusChannelDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches a channel focus handler, releasing the connection point if this helper was the
        /// only one left.
        /// </summary>
        public void remove_OnGotFocusChannel(iPlotLibrary.IiXYPlotXEvents_OnGotFocusChannelEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // Only helpers created for the channel focus event have this field set.
                        if (helper.m_OnGotFocusChannelDelegate != null && helper.m_OnGotFocusChannelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                // Both fields become null together, keeping the rule that the list
                                // is non-null exactly while a connection point is held.
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an X-axis focus handler as its own subscription.
        /// </summary>
        public void add_OnGotFocusXAxis(iPlotLibrary.IiXYPlotXEvents_OnGotFocusXAxisEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                // The X-axis focus field is the only one filled on this helper.
                helper.m_OnGotFocusXAxisDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches an X-axis focus handler. The method is a no-op if the list is null or if
        /// nothing matches.
        /// </summary>
        public void remove_OnGotFocusXAxis(iPlotLibrary.IiXYPlotXEvents_OnGotFocusXAxisEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i = i + 1)
                    {
                        iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = (iPlotLibrary.IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];

                        // For example, if two X-axis focus helpers hold equal delegates, the one
                        // at the lower index is removed and the other stays advised.
                        if (helper.m_OnGotFocusXAxisDelegate != null && helper.m_OnGotFocusXAxisDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count <= 1)
                            {
                                // Runs only when count was 1, so no helper for any other event is
                                // still using the connection.
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a Y-axis focus handler using the same lock, lazy Init, Advise, and append steps
        /// as the other add methods.
        /// </summary>
        public void add_OnGotFocusYAxis(iPlotLibrary.IiXYPlotXEvents_OnGotFocusYAxisEventHandler handler)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init is called only while holding the lock and only when no connection point
                    // is held.
                    Init();
                }

                iPlotLibrary.IiXYPlotXEvents_SinkHelper helper = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();

                int dwCookie = 0;

                // Each subscription gets its own cookie from this call.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;

                helper.m_OnGotFocusYAxisDelegate = handler;

                // Appended last, once the cookie and delegate are both on the helper.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // The finally block releases the lock on both normal and exceptional exit.
                Monitor.Exit(this);
            }
        }
    }
}
