/*
 * Subscribes and unsubscribes .NET delegates to COM plot events, giving each subscription its own
 * connection-point sink. Each add_ method takes a lock on this instance and calls Init when
 * m_ConnectionPoint is null. It then creates a fresh IiXYPlotXEvents_SinkHelper, registers it with
 * IConnectionPoint.Advise, stores the returned cookie and the handler on that sink, and appends
 * the sink to m_aEventSinkHelpers. Each remove_ method scans that list for the first sink whose
 * delegate field for the same event equals the handler, removes that sink and calls Unadvise with
 * its cookie. If the removed sink was the only entry, the connection point is released and both
 * shared fields become null, so the next add_ goes through Init again.
 */
namespace iPlotLibrary
{
    internal sealed partial class IiXYPlotXEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Removes at most one subscription: the first sink, in list order, whose legend delegate
        /// equals handler. A handler added twice needs two calls to be fully removed. A handler
        /// that was never added, or a null handler, changes nothing, because no non-null delegate
        /// equals it.
        /// </summary>
        public void remove_OnGetMouseCursorLegend(
                    IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler handler)
        {
            // Every add_ and remove_ method here locks the same object, so their list edits and
            // connection-point changes cannot interleave across threads. The finally block
            // releases the lock even when Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means either no connection has been set up yet or the last sink was
                // removed and the fields were cleared. In both cases there is nothing to
                // unsubscribe, and the method returns without touching m_ConnectionPoint.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once and is not refreshed after RemoveAt. That works only
                    // because the loop breaks right after a removal. The same pre-removal value is
                    // what the later 1 < Count test uses to decide whether the removed sink was
                    // the last one.
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    // Guards the do-while, which would otherwise read index 0 of an empty list and
                    // throw. An empty but non-null list falls through, and the fields stay as they
                    // are.
                    if (0 < Count)
                    {
                        do
                        {
                            // The list is untyped, so each element is cast back. The add_ methods
                            // in this file only ever append IiXYPlotXEvents_SinkHelper instances.
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            // Each add_ sets only the delegate field for its own event, so sinks
                            // registered for other events have this field null and are skipped
                            // before Equals runs. Delegate equality compares target and method, so
                            // a new delegate built from the same method on the same object still
                            // matches.
                            if (null != sink1.m_OnGetMouseCursorLegendDelegate &&
                                sink1.m_OnGetMouseCursorLegendDelegate.Equals(handler))
                            {
                                // The sink leaves the list before Unadvise runs. If Unadvise
                                // throws, the sink is already gone from the list, the connection
                                // point stays in place, and the exception propagates after the
                                // lock is released.
                                m_aEventSinkHelpers.RemoveAt(idx);
                                // The cookie recorded when the sink was advised tells the
                                // connection point which registration to drop. After this call the
                                // COM source stops calling this sink.
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Tests the count taken before removal. Example: with Count 3 and
                                // a match at index 1, 1 < 3 holds, the loop ends, and two sinks
                                // remain advised on the still-open connection point.
                                if (1 < Count)
                                    break;
                                // Reached only when Count was 1, so the removed sink was the sole
                                // entry. ReleaseComObject decrements the runtime callable
                                // wrapper's reference count on the connection point before the
                                // field drops it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields returns the object to its uninitialized
                                // state. The null-list check at the top of every remove_ then
                                // returns early, and the next add_ sees a null m_ConnectionPoint
                                // and calls Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index, so the scan moves on. When idx reaches the
                            // original Count the loop exits and the method returns having changed
                            // nothing.
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Registers handler for the mouse-cursor-limit event through a new dedicated sink. The
        /// add_ methods in this file differ only in the delegate type they accept and the sink
        /// field they set.
        /// </summary>
        public void add_OnGetMouseCursorLimit(IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs only when no connection point is held: on the first add_, or after a
                // remove_ has cleared the fields. The following lines dereference both
                // m_ConnectionPoint and m_aEventSinkHelpers, so Init has to leave both non-null.
                if (null == m_ConnectionPoint)
                    Init();

                // A new sink is made for every subscription, even for a handler already added.
                // Each one gets its own cookie and its own list entry, which is why removal works
                // one entry at a time.
                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                // Advise hands the sink to the COM source and returns a cookie through the out
                // parameter. If Advise throws, the sink is never stored, so no list entry exists
                // for a later remove_ to find.
                m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie has to live on the sink because remove_ has no other record to pass
                // to Unadvise for this particular registration.
                sink.m_dwCookie = cookie;
                // Only this one delegate field is filled. That is what lets
                // remove_OnGetMouseCursorLimit tell this sink apart from sinks for other events,
                // whose null field fails its check.
                sink.m_OnGetMouseCursorLimitDelegate = handler;
                // List order decides which of several equal handlers a remove_ call drops: the
                // earliest one added goes first.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Works like the legend removal but matches on m_OnGetMouseCursorLimitDelegate. A limit
        /// sink is never removed by another event's remove_ method, because those test their own
        /// delegate fields, which are null on this sink.
        /// </summary>
        public void remove_OnGetMouseCursorLimit(
                    IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnGetMouseCursorLimitDelegate &&
                                sink1.m_OnGetMouseCursorLimitDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Example: a limit sink and a table sink are advised, so Count is
                                // 2. Removing the limit handler breaks here, and the table sink
                                // keeps the connection point open.
                                if (1 < Count)
                                    break;
                                // With Count 1 the list is about to be discarded, so the
                                // connection point goes with it. A later add_ of any event
                                // rebuilds both through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Table subscription follows the same sequence: lock, lazy Init, Advise, store cookie,
        /// append. The order matters because the cookie exists only after Advise, and the list
        /// entry is what remove_ later searches.
        /// </summary>
        public void add_OnGetMouseCursorTable(IiXYPlotXEvents_OnGetMouseCursorTableEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnGetMouseCursorTableDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The scan starts at index 0. If the same table handler H is added twice, one call removes
        /// only the earlier sink, and the later one keeps receiving events until a second call.
        /// </summary>
        public void remove_OnGetMouseCursorTable(
                    IiXYPlotXEvents_OnGetMouseCursorTableEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnGetMouseCursorTableDelegate &&
                                sink1.m_OnGetMouseCursorTableDelegate.Equals(handler))
                            {
                                // The list shrinks here, but idx is not used again because the
                                // next statements break out of the loop. No later element is
                                // skipped or re-read.
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Annotation subscription: after this returns, the list holds one more sink whose only
        /// non-null delegate is m_OnGetMouseCursorAnnotationDelegate.
        /// </summary>
        public void add_OnGetMouseCursorAnnotation(IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                // Advise uses whatever connection point the field holds at this moment. Every sink
                // added between one Init and the next teardown is advised on that same connection
                // point, and remove_ unadvises through it.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnGetMouseCursorAnnotationDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// A call made while the list is null, or one whose handler matches no sink, returns
        /// silently. Callers get no signal that nothing was removed.
        /// </summary>
        public void remove_OnGetMouseCursorAnnotation(
                    IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnGetMouseCursorAnnotationDelegate &&
                                sink1.m_OnGetMouseCursorAnnotationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Count above 1 means other sinks, for this or any other event,
                                // are still registered. In that case the connection point must
                                // stay open for them.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Legend mouse-move subscription. A null handler is still stored on a new sink and
        /// advised, but no remove_ call can later match it, because the removal test skips null
        /// delegate fields.
        /// </summary>
        public void add_OnMouseMoveLegend(IiXYPlotXEvents_OnMouseMoveLegendEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnMouseMoveLegendDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Matches on m_OnMouseMoveLegendDelegate. The walk stops at the first equal delegate, so
        /// at most one Unadvise is issued per call.
        /// </summary>
        public void remove_OnMouseMoveLegend(
                    IiXYPlotXEvents_OnMouseMoveLegendEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnMouseMoveLegendDelegate &&
                                sink1.m_OnMouseMoveLegendDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                if (1 < Count)
                                    break;
                                // Reached only when the list held just this sink. After the
                                // release below, nothing else in this file refers to the old
                                // connection point object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Channel mouse-move subscription. It increases the list count by one, which later decides
        /// whether a removal tears down the connection point.
        /// </summary>
        public void add_OnMouseMoveChannel(IiXYPlotXEvents_OnMouseMoveChannelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                // The cookie is written before the sink joins the list. Any remove_ that finds
                // this sink therefore always has a cookie from a successful Advise to pass to
                // Unadvise.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnMouseMoveChannelDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Finds the first sink carrying an equal channel mouse-move delegate and unadvises it.
        /// Subscriptions for every other event are left in place unless this was the last sink
        /// overall.
        /// </summary>
        public void remove_OnMouseMoveChannel(
                    IiXYPlotXEvents_OnMouseMoveChannelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnMouseMoveChannelDelegate &&
                                sink1.m_OnMouseMoveChannelDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Example: only this channel sink is registered, so Count is 1.
                                // The test fails, and the code falls through to releasing the
                                // connection point and nulling both fields.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Limit mouse-move subscription. The lock is held across Init and Advise, so two
        /// concurrent first subscriptions cannot both see a null connection point and run Init
        /// twice.
        /// </summary>
        public void add_OnMouseMoveLimit(IiXYPlotXEvents_OnMouseMoveLimitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnMouseMoveLimitDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// A sink is removed only when its m_OnMouseMoveLimitDelegate is non-null and equal to
        /// handler. Sinks whose field is null belong to other events and stay.
        /// </summary>
        public void remove_OnMouseMoveLimit(
                    IiXYPlotXEvents_OnMouseMoveLimitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnMouseMoveLimitDelegate &&
                                sink1.m_OnMouseMoveLimitDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Because Count was captured before RemoveAt, a value of 2 here
                                // means exactly one sink is left. That sink keeps the connection
                                // point alive.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Data-cursor mouse-move subscription. It uses the same lazy-initialization path, so it
        /// also works as the first subscription after a full teardown.
        /// </summary>
        public void add_OnMouseMoveDataCursor(IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnMouseMoveDataCursorDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Nothing is removed and no COM call is made unless an equal data-cursor delegate is
        /// found. Each call removes at most one subscription.
        /// </summary>
        public void remove_OnMouseMoveDataCursor(
                    IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnMouseMoveDataCursorDelegate &&
                                sink1.m_OnMouseMoveDataCursorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Past this test the list would have become empty after RemoveAt.
                                // Rather than keep an empty list, the code discards the list and
                                // the connection point together.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Annotation mouse-move subscription, stored on its own sink, so removing it later never
        /// affects other handlers of the same event.
        /// </summary>
        public void add_OnMouseMoveAnnotation(IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnMouseMoveAnnotationDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removal runs under the same lock as the add_ methods, so a concurrent add_ cannot append
        /// to the list between this scan and the teardown below.
        /// </summary>
        public void remove_OnMouseMoveAnnotation(
                    IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnMouseMoveAnnotationDelegate &&
                                sink1.m_OnMouseMoveAnnotationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                if (1 < Count)
                                    break;
                                // Releasing here, rather than at each removal, keeps the
                                // connection point alive as long as any sink still needs it for
                                // Unadvise.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// After-paint subscription. Like every add_ here, it leaves the new sink advised and
        /// listed even if another thread is removing a different handler, since both wait on the
        /// same lock.
        /// </summary>
        public void add_OnAfterPaint(IiXYPlotXEvents_OnAfterPaintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAfterPaintDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Searches only m_OnAfterPaintDelegate. Removing an after-paint handler never unadvises a
        /// sink that serves a different event.
        /// </summary>
        public void remove_OnAfterPaint(
                    IiXYPlotXEvents_OnAfterPaintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnAfterPaintDelegate &&
                                sink1.m_OnAfterPaintDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // With Count 4 and a match, 1 < 4 holds, so three sinks stay
                                // advised and the shared fields keep their values.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscription for the x-axis min-span-change-finished event. Each call adds exactly one
        /// sink and one advise registration.
        /// </summary>
        public void add_OnXAxisMinSpanChangeFinished(IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The handler goes into the x-axis field only. The matching remove_ relies on that
                // field to identify this sink.
                sink.m_OnXAxisMinSpanChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The loop bound is the pre-removal Count, and the loop never continues past a removal, so
        /// reading idx after RemoveAt cannot go out of range.
        /// </summary>
        public void remove_OnXAxisMinSpanChangeFinished(
                    IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnXAxisMinSpanChangeFinishedDelegate &&
                                sink1.m_OnXAxisMinSpanChangeFinishedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // A single remaining x-axis sink triggers full teardown here. The
                                // following add_ of any kind starts again with Init.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Y-axis counterpart of the x-axis subscription. It shares the same list and connection
        /// point, so its sinks count toward the teardown test in every remove_ method.
        /// </summary>
        public void add_OnYAxisMinSpanChangeFinished(IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnYAxisMinSpanChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// A handler added to the x-axis event cannot be removed here even if it is the same
        /// delegate. This method checks only m_OnYAxisMinSpanChangeFinishedDelegate.
        /// </summary>
        public void remove_OnYAxisMinSpanChangeFinished(
                    IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnYAxisMinSpanChangeFinishedDelegate &&
                                sink1.m_OnYAxisMinSpanChangeFinishedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Count is the list size before this removal. Any sinks for the
                                // other events listed in this file also keep it above 1.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Toolbar-button subscription. The sink is advised before it is listed, so a failure in
        /// Advise leaves the list exactly as it was.
        /// </summary>
        public void add_OnBeforeToolBarButtonClick(IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnBeforeToolBarButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Scans the whole list in order until the first equal toolbar delegate. With no match, no
        /// Unadvise or release happens and both fields stay unchanged.
        /// </summary>
        public void remove_OnBeforeToolBarButtonClick(
                    IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnBeforeToolBarButtonClickDelegate &&
                                sink1.m_OnBeforeToolBarButtonClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Taking this branch keeps the connection point because other
                                // sinks remain. Falling through would release it.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Add-channel subscription. It reuses an existing connection point when one is held, so
        /// repeated adds cost one Advise each and no further Init.
        /// </summary>
        public void add_OnAddChannel(IiXYPlotXEvents_OnAddChannelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAddChannelDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removes the earliest sink whose add-channel delegate equals handler. Later duplicates
        /// keep their own cookies and stay advised.
        /// </summary>
        public void remove_OnAddChannel(
                    IiXYPlotXEvents_OnAddChannelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnAddChannelDelegate &&
                                sink1.m_OnAddChannelDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Example: the list holds only this add-channel sink. Count is 1,
                                // the test fails, and both shared fields are set to null below.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Add-x-axis subscription, held in its own sink, with the cookie kept for the matching
        /// remove_ call.
        /// </summary>
        public void add_OnAddXAxis(IiXYPlotXEvents_OnAddXAxisEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAddXAxisDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Needs a non-null list and an equal m_OnAddXAxisDelegate to do anything. Otherwise it
        /// returns after releasing the lock.
        /// </summary>
        public void remove_OnAddXAxis(
                    IiXYPlotXEvents_OnAddXAxisEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnAddXAxisDelegate &&
                                sink1.m_OnAddXAxisDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Only the count from before RemoveAt can tell whether the list is
                                // now empty, because the list itself is not queried again.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Add-y-axis subscription. After this returns, m_ConnectionPoint and m_aEventSinkHelpers
        /// are both non-null.
        /// </summary>
        public void add_OnAddYAxis(IiXYPlotXEvents_OnAddYAxisEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAddYAxisDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Matching relies on delegate equality. A lambda written twice produces two unequal
        /// delegates, so the second cannot remove a sink added with the first.
        /// </summary>
        public void remove_OnAddYAxis(
                    IiXYPlotXEvents_OnAddYAxisEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnAddYAxisDelegate &&
                                sink1.m_OnAddYAxisDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // Nulling m_aEventSinkHelpers below makes any remove_ that runs
                                // afterwards take the early null-list exit.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Add-data-cursor subscription, the last event wired in this file. It follows the same
        /// sequence as the others.
        /// </summary>
        public void add_OnAddDataCursor(IiXYPlotXEvents_OnAddDataCursorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                IiXYPlotXEvents_SinkHelper sink = new IiXYPlotXEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAddDataCursorDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same removal walk as the other events, keyed on m_OnAddDataCursorDelegate. It removes at
        /// most one sink and unadvises it with that sink's own cookie.
        /// </summary>
        public void remove_OnAddDataCursor(
                    IiXYPlotXEvents_OnAddDataCursorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int Count = m_aEventSinkHelpers.Count;
                    int idx = 0;
                    if (0 < Count)
                    {
                        do
                        {
                            IiXYPlotXEvents_SinkHelper sink1 =
                            (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[idx];
                            if (null != sink1.m_OnAddDataCursorDelegate &&
                                sink1.m_OnAddDataCursorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(idx);
                                m_ConnectionPoint.Unadvise(sink1.m_dwCookie);

                                // More than one sink before removal means at least one remains, so
                                // the connection point is kept for it.
                                if (1 < Count)
                                    break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            idx++;
                        } while (idx < Count);
                    }
                }
            }
            finally
            {
                // Releases the lock taken at entry on every exit path: after a removal, after a
                // teardown, when nothing matched, or when a COM call threw.
                System.Threading.Monitor.Exit(this);
            }
        }

    }
}
