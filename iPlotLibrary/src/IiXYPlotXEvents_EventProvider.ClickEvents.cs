/*
 * Registers and unregisters handlers for click and double-click notifications from a COM plot
 * control by advising sink helper objects on one shared connection point. Each add method calls
 * Init on first use, creates a new sink helper, advises it to get a cookie, stores the handler in
 * one delegate field of that helper, and appends the helper to a list shared by every event. Each
 * remove method scans that list for the first helper whose field for its event equals the handler,
 * removes it and unadvises its cookie. When that helper was the last one, it also releases the
 * connection point and clears both shared fields, so the next add starts over with Init. Every
 * method locks on the provider instance, so adds and removes on one provider run one at a time.
 */
using System.Runtime.InteropServices;
using System;

namespace iPlotLibrary
{
    internal sealed partial class IiXYPlotXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Subscribes a handler for the data-cursor hint customization notification. Each call
        /// opens its own connection through a new sink helper, so a handler added twice gets two
        /// cookies and is called twice per notification until it is removed twice.
        /// </summary>
        public void add_OnDataCursorCustomizeHint(IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler handler)
        {
            // Locking the provider instance keeps the Init, Advise and list steps of one call from
            // interleaving with another add or remove on another thread.
            lock (this)
            {
                // A null connection point means either nothing has been subscribed yet or the last
                // remove released it. In both cases Init runs before the lines below use the
                // connection point and the helper list, and those lines rely on both being set.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // There is one helper per subscription. It carries only the delegate for this
                // event, and the other delegate fields belong to the other add methods.
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper joins the list, so if Advise throws, the list is
                // unchanged and no helper is kept for a connection that was never made.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the key that Unadvise takes, so it is kept on the helper for the
                // matching remove.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDataCursorCustomizeHintDelegate = handler;
                // After this, the helper is the only record of the subscription, and the remove
                // method finds it through the delegate field set just above.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends the first subscription whose hint delegate equals the handler. A handler that was
        /// never added, or was already removed, changes nothing. Delegate equality compares target
        /// and method, so a new delegate made from the same instance method also matches.
        /// </summary>
        public void remove_OnDataCursorCustomizeHint(IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove has released the
                // connection point, and then there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once. The loop never continues after a removal, so the old
                    // value never runs the index past the end of the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check skips any helper whose hint field is unset. Equals is
                        // called on the stored delegate, so a null handler never matches and never
                        // causes an exception here.
                        if (((sinkHelper.m_OnDataCursorCustomizeHintDelegate != null) 
                                    && sinkHelper.m_OnDataCursorCustomizeHintDelegate.Equals((object)handler)))
                        {
                            // Removing by index leaves the other helpers in their order, and only
                            // this one subscription ends.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count is the size before removal, so 1 means the list is now
                            // empty. With three helpers and a match at index 1, two remain and the
                            // connection point stays. With one helper at index 0, the list empties
                            // and this branch runs.
                            if ((count == 1))
                            {
                                // Releasing the runtime callable wrapper drops this provider's
                                // reference to the COM connection point once no sink is advised on
                                // it.
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // Clearing both fields returns the provider to its starting state.
                                // The next add sees a null connection point and calls Init, and
                                // any remove before then exits at the null-list check.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so one call undoes one add even
                            // when the same handler was added several times.
                            break;
                        }
                        // The index advances only on a mismatch, because a match always leaves the
                        // loop through break.
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an X-axis click handler the same way as the hint subscription: Init on first
        /// use, a new helper advised on the shared connection point, and the helper appended to the
        /// shared list.
        /// </summary>
        public void add_OnClickXAxis(IiXYPlotXEvents_OnClickXAxisEventHandler handler)
        {
            lock (this)
            {
                // This check runs inside the lock, so two threads adding their first handlers at
                // the same time cannot both run Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                // If Init leaves the connection point null, this call throws a
                // NullReferenceException before anything is stored.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the X-axis field is set on this helper, and that is the field
                // remove_OnClickXAxis compares.
                sinkHelper.m_OnClickXAxisDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one X-axis click subscription. The scan walks helpers for all events in the shared
        /// list but compares only the X-axis field.
        /// </summary>
        public void remove_OnClickXAxis(IiXYPlotXEvents_OnClickXAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClickXAxisDelegate != null) 
                                    && sinkHelper.m_OnClickXAxisDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved when this helper was advised, which
                            // stops delivery to this helper alone while the other helpers stay
                            // advised.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Reaching this point with a count of 1 means this was the last
                            // subscription of any event, not just of X-axis clicks, because all
                            // events share one list.
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Y-axis click handler. The connection point is shared, so Init runs only for
        /// the first subscription of any event, not the first Y-axis one.
        /// </summary>
        public void add_OnClickYAxis(IiXYPlotXEvents_OnClickYAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickYAxisDelegate = handler;
                // The list grows by one for each add, so its count matches the number of live
                // subscriptions across all events. The remove methods rely on this when they test
                // for the last one.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one Y-axis click subscription. If no helper matches, the loop runs to the end and
        /// the connection point and list are left as they were.
        /// </summary>
        public void remove_OnClickYAxis(IiXYPlotXEvents_OnClickYAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A helper created by add_OnClickYAxis matches here only when its stored
                        // delegate equals the handler passed in.
                        if (((sinkHelper.m_OnClickYAxisDelegate != null) 
                                    && sinkHelper.m_OnClickYAxisDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                // After this, the list and connection point fields are null, so a
                                // later Y-axis remove returns early at the null-list check.
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a data-view click handler. A null handler is advised and listed like any
        /// other, but no remove can match it later, because the removes require a non-null stored
        /// delegate.
        /// </summary>
        public void add_OnClickDataView(IiXYPlotXEvents_OnClickDataViewEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored after Advise has returned, so it is in place before the
                // helper is added to the list the removes search.
                sinkHelper.m_OnClickDataViewDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one data-view click subscription. It runs entirely inside the lock, so a concurrent
        /// add cannot change the list while it is being scanned.
        /// </summary>
        public void remove_OnClickDataView(IiXYPlotXEvents_OnClickDataViewEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // If the same handler was also added for other events, those helpers keep
                        // their subscriptions, because only the data-view field is compared.
                        if (((sinkHelper.m_OnClickDataViewDelegate != null) 
                                    && sinkHelper.m_OnClickDataViewDelegate.Equals((object)handler)))
                        {
                            // This helper is removed before Unadvise runs, so a concurrent remove
                            // for the same handler cannot pick it up again once the lock is
                            // released.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                // Setting this field to null is what makes the next add of any
                                // event call Init again.
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a legend click handler with its own sink helper and cookie, independent of
        /// any other legend handlers already added.
        /// </summary>
        public void add_OnClickLegend(IiXYPlotXEvents_OnClickLegendEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the legend delegate is stored, so this helper takes part in legend click
                // delivery through this field.
                sinkHelper.m_OnClickLegendDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one legend click subscription, chosen as the earliest-added helper whose legend
        /// delegate equals the handler.
        /// </summary>
        public void remove_OnClickLegend(IiXYPlotXEvents_OnClickLegendEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equality here is delegate equality, not reference identity, so the
                        // caller does not need to keep the exact instance it passed to add.
                        if (((sinkHelper.m_OnClickLegendDelegate != null) 
                                    && sinkHelper.m_OnClickLegendDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                // The connection point is released only when the list has emptied.
                                // While other subscriptions remain, it stays live for them.
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a channel click handler. The shared list and connection point must be set
        /// when this method leaves the lock, which Init ensures on first use.
        /// </summary>
        public void add_OnClickChannel(IiXYPlotXEvents_OnClickChannelEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                // Each Advise adds a separate connection on the same connection point, one for
                // each helper, rather than sharing one sink among handlers.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickChannelDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one channel click subscription. Calling it with no channel handlers added does
        /// nothing.
        /// </summary>
        public void remove_OnClickChannel(IiXYPlotXEvents_OnClickChannelEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClickChannelDelegate != null) 
                                    && sinkHelper.m_OnClickChannelDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here is the one returned by the Advise in
                            // add_OnClickChannel for this helper.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // Both shared fields are cleared together, so the rest of the
                                // class never sees one of them null and the other set.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a limit click handler. Like the other adds, it returns nothing, and its
        /// cookie lives only on the helper.
        /// </summary>
        public void add_OnClickLimit(IiXYPlotXEvents_OnClickLimitEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This field is what remove_OnClickLimit reads to find the helper again.
                sinkHelper.m_OnClickLimitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one limit click subscription by scanning the shared list from the start, so the
        /// oldest matching helper is removed first.
        /// </summary>
        public void remove_OnClickLimit(IiXYPlotXEvents_OnClickLimitEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers for other events pass this check only if their limit field is
                        // set, and the helpers from the other add methods set a different field.
                        if (((sinkHelper.m_OnClickLimitDelegate != null) 
                                    && sinkHelper.m_OnClickLimitDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // The null assignment follows the release, so this provider does
                                // not keep using a connection point whose wrapper it has released.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a data-cursor click handler, separate from the data-cursor hint and
        /// double-click subscriptions, each of which uses its own field.
        /// </summary>
        public void add_OnClickDataCursor(IiXYPlotXEvents_OnClickDataCursorEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The data-cursor click field is set here, distinct from the hint field set by
                // add_OnDataCursorCustomizeHint.
                sinkHelper.m_OnClickDataCursorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one data-cursor click subscription. It leaves hint and double-click subscriptions
        /// for the same handler untouched.
        /// </summary>
        public void remove_OnClickDataCursor(IiXYPlotXEvents_OnClickDataCursorEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only this field is compared, so a helper created for data-cursor
                        // double-clicks never matches here.
                        if (((sinkHelper.m_OnClickDataCursorDelegate != null) 
                                    && sinkHelper.m_OnClickDataCursorDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an X-axis double-click handler. It uses a field separate from the
        /// single-click one, so the same method can be subscribed to both and removed from each
        /// independently.
        /// </summary>
        public void add_OnDblClickXAxis(IiXYPlotXEvents_OnDblClickXAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the handler in the double-click field keeps it apart from any X-axis
                // single-click subscription.
                sinkHelper.m_OnDblClickXAxisDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one X-axis double-click subscription.
        /// </summary>
        public void remove_OnDblClickXAxis(IiXYPlotXEvents_OnDblClickXAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The double-click field is compared, so the X-axis single-click helpers
                        // are skipped.
                        if (((sinkHelper.m_OnDblClickXAxisDelegate != null) 
                                    && sinkHelper.m_OnDblClickXAxisDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvising ends the connection for this one helper. The connection
                            // point itself is released only by the branch below.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a Y-axis double-click handler in the same way as the other adds, with one
        /// helper and one cookie per call.
        /// </summary>
        public void add_OnDblClickYAxis(IiXYPlotXEvents_OnDblClickYAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper found later by remove_OnDblClickYAxis is the one whose Y-axis
                // double-click field is set here.
                sinkHelper.m_OnDblClickYAxisDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one Y-axis double-click subscription. It does nothing while no subscription of any
        /// event exists, because the list is then null.
        /// </summary>
        public void remove_OnDblClickYAxis(IiXYPlotXEvents_OnDblClickYAxisEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A stored delegate that is null or unequal is passed over, and the scan
                        // moves to the next helper.
                        if (((sinkHelper.m_OnDblClickYAxisDelegate != null) 
                                    && sinkHelper.m_OnDblClickYAxisDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // With the connection point gone, the next add calls Init before
                                // it calls Advise again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a data-view double-click handler through a new helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_OnDblClickDataView(IiXYPlotXEvents_OnDblClickDataViewEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The cookie was already saved on the helper on the line above, so the helper
                // holds all that the matching remove needs.
                sinkHelper.m_OnDblClickDataViewDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one data-view double-click subscription, removing at most one helper per call.
        /// </summary>
        public void remove_OnDblClickDataView(IiXYPlotXEvents_OnDblClickDataViewEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // When several helpers hold equal delegates, the one with the lowest
                        // index, added earliest, is the one removed.
                        if (((sinkHelper.m_OnDblClickDataViewDelegate != null) 
                                    && sinkHelper.m_OnDblClickDataViewDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // The list reference is dropped together with the connection
                                // point, so the next Init also decides which list is used for
                                // later subscriptions.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a legend double-click handler. The lock is held across Advise, so a slow COM
        /// call blocks other adds and removes on this provider until it returns.
        /// </summary>
        public void add_OnDblClickLegend(IiXYPlotXEvents_OnDblClickLegendEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the legend double-click delegate is set here, so this helper is distinct
                // from the ones used for legend single-clicks.
                sinkHelper.m_OnDblClickLegendDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one legend double-click subscription.
        /// </summary>
        public void remove_OnDblClickLegend(IiXYPlotXEvents_OnDblClickLegendEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The stored delegate is compared with the handler by value, so a handler
                        // passed in a different wrapper of the same target and method still
                        // matches.
                        if (((sinkHelper.m_OnDblClickLegendDelegate != null) 
                                    && sinkHelper.m_OnDblClickLegendDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a channel double-click handler with its own sink helper.
        /// </summary>
        public void add_OnDblClickChannel(IiXYPlotXEvents_OnDblClickChannelEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This field is what remove_OnDblClickChannel reads to find the helper.
                sinkHelper.m_OnDblClickChannelDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one channel double-click subscription. Removing a handler that is not present is a
        /// no-op.
        /// </summary>
        public void remove_OnDblClickChannel(IiXYPlotXEvents_OnDblClickChannelEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only channel double-click helpers with an equal delegate pass, and any
                        // other helper leaves the index to advance.
                        if (((sinkHelper.m_OnDblClickChannelDelegate != null) 
                                    && sinkHelper.m_OnDblClickChannelDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a limit double-click handler and adds one more entry to the shared count of
        /// subscriptions.
        /// </summary>
        public void add_OnDblClickLimit(IiXYPlotXEvents_OnDblClickLimitEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting the limit double-click field is the only thing that tells this helper
                // apart from one created by any other add method.
                sinkHelper.m_OnDblClickLimitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one limit double-click subscription.
        /// </summary>
        public void remove_OnDblClickLimit(IiXYPlotXEvents_OnDblClickLimitEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Both conditions must hold for a match: a non-null stored delegate and
                        // equality with the handler.
                        if (((sinkHelper.m_OnDblClickLimitDelegate != null) 
                                    && sinkHelper.m_OnDblClickLimitDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                // This release happens only after the final Unadvise, so no
                                // advised sink is left on the connection point when the wrapper is
                                // released.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a data-cursor double-click handler.
        /// </summary>
        public void add_OnDblClickDataCursor(IiXYPlotXEvents_OnDblClickDataCursorEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This double-click field is kept separate from the click and hint fields used for
                // the same data cursor.
                sinkHelper.m_OnDblClickDataCursorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one data-cursor double-click subscription.
        /// </summary>
        public void remove_OnDblClickDataCursor(IiXYPlotXEvents_OnDblClickDataCursorEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Hint and single-click helpers for the data cursor are skipped here,
                        // because only the double-click field is read.
                        if (((sinkHelper.m_OnDblClickDataCursorDelegate != null) 
                                    && sinkHelper.m_OnDblClickDataCursorDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a data-point double-click handler. No single-click data-point pair appears
        /// here, so this field is set only by this method.
        /// </summary>
        public void add_OnDblClickDataPoint(IiXYPlotXEvents_OnDblClickDataPointEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The data-point double-click delegate is kept on the helper so that
                // remove_OnDblClickDataPoint can match it later.
                sinkHelper.m_OnDblClickDataPointDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one data-point double-click subscription.
        /// </summary>
        public void remove_OnDblClickDataPoint(IiXYPlotXEvents_OnDblClickDataPointEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The match rule is the same as in the other removes: a non-null field
                        // equal to the handler.
                        if (((sinkHelper.m_OnDblClickDataPointDelegate != null) 
                                    && sinkHelper.m_OnDblClickDataPointDelegate.Equals((object)handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                // Once the last subscription of any kind is removed, the provider
                                // holds no COM reference until the next add.
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a handler for the general click notification, separate from the
        /// region-specific click subscriptions above.
        /// </summary>
        public void add_OnClick(IiXYPlotXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This general click field is distinct from the axis, legend, channel, limit,
                // data-view and data-cursor click fields.
                sinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Ends one general click subscription.
        /// </summary>
        public void remove_OnClick(IiXYPlotXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while ((index < count))
                    {
                        IiXYPlotXEvents_SinkHelper sinkHelper = ((IiXYPlotXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the general click field is compared, so the region-specific click
                        // helpers are left in place.
                        if (((sinkHelper.m_OnClickDelegate != null) 
                                    && sinkHelper.m_OnClickDelegate.Equals((object)handler)))
                        {
                            // The list shrinks by one here, which is why the count read before the
                            // loop is compared with 1 rather than 0 below.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = (index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a handler for the general double-click notification, using the same Init,
        /// Advise and list steps as every other add.
        /// </summary>
        public void add_OnDblClick(IiXYPlotXEvents_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                // Init runs here only when no subscription of any event is live, such as the first
                // add or the first add after the last remove.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The general double-click field is the one set for this subscription.
                sinkHelper.m_OnDblClickDelegate = handler;
                // Appending under the lock keeps the list count equal to the number of advised
                // helpers while other threads wait.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
    }
}
