/*
 * Connects managed handlers for the plot control's mouse-down, mouse-up and mouse-move events,
 * plus OnBeforeZoomBox, to one shared COM connection point. Every add_ method locks this instance
 * and calls Init when no connection point is held. It then advises a new IiPlotXEvents_SinkHelper,
 * stores the returned cookie and the delegate on it, and appends it to m_aEventSinkHelpers. Every
 * remove_ method finds the first helper whose field for its event equals the delegate and
 * unadvises it by cookie. When that helper was the last of any kind, it releases the connection
 * point and nulls both fields, so the next add starts over with Init.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Runtime.InteropServices.ComTypes;
    

    // 
    // This class contains the event provider implementation
    // for the IiPlotXEvents interface.
    // 
    

    internal sealed partial class IiPlotXEvents_EventProvider : System.IDisposable, IiPlotXEvents_Event
    {
        
        /// <summary>
        /// Unsubscribes one OnMouseDownDataView handler. Under the instance lock it scans the
        /// shared helper list, and the first helper whose data-view delegate equals a is removed
        /// and unadvised. A delegate that was never added, or was already removed, leaves
        /// everything unchanged and raises no error. If the same delegate was added twice, one call
        /// removes only one of its helpers, so the handler keeps firing until it is removed again.
        /// </summary>
        public void remove_OnMouseDownDataView(IiPlotXEvents_OnMouseDownDataViewEventHandler a)
        {
            // The lock is taken on this instance, the same object every add_ and remove_ method
            // here locks, so list edits and connection-point changes from different threads cannot
            // interleave.
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed. Either no add has run yet, or the last
                // helper was removed and the connection point released; the call then returns
                // silently.
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    // i is the scan position. cnt is the count read before any removal and is
                    // never refreshed afterwards.
                    int i = 0;
                    // The do-while body runs at least once, so without this guard an empty list
                    // would be indexed at 0 and throw ArgumentOutOfRangeException.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            // The cast expects every entry to be an IiPlotXEvents_SinkHelper,
                            // which is the only type the add_ methods append.
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Helpers created for other events leave this field null, so the null
                            // test skips them before Equals is called. Delegate equality compares
                            // target and method, so a newly built delegate over the same method
                            // still matches. A null a never matches, because Equals(null) is
                            // false.
                            if (((null != s.m_OnMouseDownDataViewDelegate) 
                                        && s.m_OnMouseDownDataViewDelegate.Equals(a)))
                            {
                                
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already out of the list, and the exception
                                // propagates once the finally has released the lock.
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // cnt still holds the pre-removal count, so 1 < cnt means other
                                // helpers, for this or any other event, remain. Example: cnt 3
                                // with a match at index 1 leaves two helpers and keeps the
                                // connection point. cnt 1 with a match at index 0 leaves none and
                                // falls through to the release.
                                if ((1 < cnt))
                                {
                                    // Stopping here is required. RemoveAt shifted later entries
                                    // down one index and cnt is stale, so continuing would skip
                                    // the entry that moved into slot i and finally read past the
                                    // end of the list.
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling the connection point makes the next add_ call run Init
                                // again instead of advising on a released object.
                                m_ConnectionPoint = null;
                                // The list is cleared in the same step, so the list exists exactly
                                // while a connection point is held. A later remove_ then exits at
                                // the null check.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only on a miss; every match leaves the loop
                            // through one of the two breaks.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                // Runs even when Unadvise or ReleaseComObject throws, so a failed COM call never
                // leaves the instance locked.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseDownLegend handler by giving it its own sink helper and its own COM
        /// advise connection; one helper is never shared across handlers. Adding the same delegate
        /// twice therefore creates two helpers with two cookies, and the handler is invoked once
        /// per subscription. A null a is not rejected: it still produces an advised helper whose
        /// legend field is null.
        /// </summary>
        public void add_OnMouseDownLegend(IiPlotXEvents_OnMouseDownLegendEventHandler a)
        {
            // Holding the instance lock across Init, Advise and the append means a concurrent
            // remove_ cannot release the connection point between these steps.
            Monitor.Enter(this);
            try
            {
                // The connection point is missing both before the first subscription and after the
                // last remove_ released it, so this check covers a fresh start and a restart
                // alike.
                if ((m_ConnectionPoint == null))
                {
                    // The append at the end uses m_aEventSinkHelpers without its own null test, so
                    // this path relies on Init leaving that list in place along with the
                    // connection point.
                    Init();
                }
                // A fresh helper for every call. Only the legend delegate field is set on it
                // below; every other event field stays null.
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and hands back the cookie. If it
                // throws, the helper is never stored, and the finally still releases the lock.
                m_ConnectionPoint.Advise(s, out cookie);
                // The cookie is the only handle remove_OnMouseDownLegend has for ending this
                // connection through Unadvise.
                s.m_dwCookie = cookie;
                // Setting just this field lets remove_OnMouseDownLegend tell this helper apart
                // from helpers serving other events in the same list.
                s.m_OnMouseDownLegendDelegate = a;
                // Helpers are appended, so a later remove_ finds the oldest matching subscription
                // first.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                // In finally, so an exception from Init or Advise still unlocks the instance.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Reverses one add_OnMouseDownLegend call with the same scan as the other remove_ methods.
        /// It matches on the legend delegate field only, so helpers for other events are never
        /// touched here.
        /// </summary>
        public void remove_OnMouseDownLegend(IiPlotXEvents_OnMouseDownLegendEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // Nothing to unsubscribe while the list is null; an unknown handler raises no
                // exception.
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // Guards the do-while against an empty list, which would otherwise throw on
                    // index 0.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only helpers made by add_OnMouseDownLegend have this field set; for
                            // all others the null test short-circuits.
                            if (((null != s.m_OnMouseDownLegendDelegate) 
                                        && s.m_OnMouseDownLegendDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: with one legend helper and one channel helper
                                // subscribed, cnt is 2. Removing the legend helper breaks here,
                                // and the channel helper keeps the shared connection point alive.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reached only when the removed helper was the sole entry, so the
                                // list is now empty and the connection point can be dropped.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                // Keeps the lock balanced if a COM call fails.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseDownChannel handler with the same steps as the other add_ methods.
        /// The handler goes in the channel delegate field of a newly advised helper.
        /// </summary>
        public void add_OnMouseDownChannel(IiPlotXEvents_OnMouseDownChannelEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // Lazy creation: Init runs only while no connection point is held.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Each call advises separately, so the COM source holds one sink per subscribed
                // handler.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // This stored delegate is what remove_OnMouseDownChannel later compares against.
                s.m_OnMouseDownChannelDelegate = a;
                // If Advise threw, this append is never reached and the list is unchanged.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseDownChannel handler by removing the oldest matching helper and
        /// ending its COM connection. Any later duplicate of the same delegate stays subscribed.
        /// </summary>
        public void remove_OnMouseDownChannel(IiPlotXEvents_OnMouseDownChannelEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    // Scanning starts at the front, where the earliest subscriptions were
                    // appended.
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Because delegate Equals compares target and method, passing a newly
                            // created delegate for the same method removes the subscription.
                            if (((null != s.m_OnMouseDownChannelDelegate) 
                                        && s.m_OnMouseDownChannelDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // The release decision counts helpers for every event, not just
                                // channel helpers, because all events share the one connection
                                // point.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // The loop ends here, since the list it would scan is gone.
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseDownLimit handler. It makes sure a connection point exists, advises
        /// a new helper, records its cookie and the limit delegate, and keeps the helper in the
        /// shared list.
        /// </summary>
        public void add_OnMouseDownLimit(IiPlotXEvents_OnMouseDownLimitEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // After Init this method uses both m_ConnectionPoint and m_aEventSinkHelpers
                    // directly, so both must be available.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // cookie starts at 0 and is overwritten by Advise; only the returned value is
                // stored.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                s.m_OnMouseDownLimitDelegate = a;
                // The list keeps the helper reachable for remove_OnMouseDownLimit and for the
                // release logic that counts all helpers.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseDownLimit handler, matched on the limit delegate field.
        /// </summary>
        public void remove_OnMouseDownLimit(IiPlotXEvents_OnMouseDownLimitEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // Calling this before any add, or after everything was removed, does nothing.
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A null limit field marks a helper that belongs to some other event.
                            if (((null != s.m_OnMouseDownLimitDelegate) 
                                        && s.m_OnMouseDownLimitDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: a single limit helper gives cnt 1. The test fails, so
                                // the connection point is released and both fields become null.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // A later add_ call sees this null and runs Init again, so its
                                // helpers are advised on a new connection point with new cookies.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseDownDataCursor handler through its own advised helper, like the
        /// other add_ methods.
        /// </summary>
        public void add_OnMouseDownDataCursor(IiPlotXEvents_OnMouseDownDataCursorEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise is called on whichever connection point is held now, possibly one that
                // Init just created.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Only the data-cursor field is filled, so this helper is ignored by every remove_
                // method except remove_OnMouseDownDataCursor.
                s.m_OnMouseDownDataCursorDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseDownDataCursor handler; other helpers, including ones holding
        /// handlers for other events, are left as they are.
        /// </summary>
        public void remove_OnMouseDownDataCursor(IiPlotXEvents_OnMouseDownDataCursorEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // An existing but empty list skips the scan and changes nothing.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Matches the first data-cursor helper whose delegate equals a; a
                            // never-added delegate walks the whole list and removes nothing.
                            if (((null != s.m_OnMouseDownDataCursorDelegate) 
                                        && s.m_OnMouseDownDataCursorDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // More than one helper before removal means at least one remains,
                                // so the connection point must stay open for it.
                                if ((1 < cnt))
                                {
                                    // Leaves at once, because the indices past i have shifted
                                    // after RemoveAt.
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseDownAnnotation handler by advising a dedicated helper that carries
        /// it in its annotation field.
        /// </summary>
        public void add_OnMouseDownAnnotation(IiPlotXEvents_OnMouseDownAnnotationEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // Init is skipped while a connection point is held, so every add_ method here
                // advises on that same shared point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // The cookie written back by Advise identifies this helper's connection and is
                // later passed to Unadvise.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                s.m_OnMouseDownAnnotationDelegate = a;
                // Appending under the lock keeps the list in step with the set of advised helpers.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseDownAnnotation handler; the removal and release rules match the
        /// other remove_ methods.
        /// </summary>
        public void remove_OnMouseDownAnnotation(IiPlotXEvents_OnMouseDownAnnotationEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // A null list also covers a remove_ issued after another remove_ released the
                // connection point.
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A handler added for both annotation mouse-down and mouse-up sits in
                            // two helpers, and only the one made by add_OnMouseDownAnnotation can
                            // match here.
                            if (((null != s.m_OnMouseDownAnnotationDelegate) 
                                        && s.m_OnMouseDownAnnotationDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: annotation and X-axis helpers both subscribed gives cnt
                                // 2, so only the annotation helper goes and the connection point
                                // stays.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The last helper is gone, so the COM connection point is released
                                // and dropped.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpXAxis handler with its own helper and cookie.
        /// </summary>
        public void add_OnMouseUpXAxis(IiPlotXEvents_OnMouseUpXAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                // True on the very first subscription and again after the last unsubscription.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // A failure here leaves no trace in the list, because the append comes later.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // The X-axis mouse-up field is the one remove_OnMouseUpXAxis tests.
                s.m_OnMouseUpXAxisDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpXAxis handler, matching on the X-axis mouse-up field.
        /// </summary>
        public void remove_OnMouseUpXAxis(IiPlotXEvents_OnMouseUpXAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // Without this guard the do-while would read index 0 of an empty list.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Helpers for the X-axis mouse-down or move events use different
                            // fields and do not match here.
                            if (((null != s.m_OnMouseUpXAxisDelegate) 
                                        && s.m_OnMouseUpXAxisDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // The count tested is the one taken before RemoveAt, so cnt 2
                                // means exactly one helper remains afterwards.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing the field after the release keeps later code from
                                // reaching a released COM object through it.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpYAxis handler through a newly advised helper.
        /// </summary>
        public void add_OnMouseUpYAxis(IiPlotXEvents_OnMouseUpYAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Creates the connection point and helper list when none is held.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Setting only this field marks the helper as a Y-axis mouse-up subscription.
                s.m_OnMouseUpYAxisDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpYAxis handler; a handler that was never added is ignored.
        /// </summary>
        public void remove_OnMouseUpYAxis(IiPlotXEvents_OnMouseUpYAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // The first helper with an equal Y-axis mouse-up delegate is chosen,
                            // which is the oldest such subscription.
                            if (((null != s.m_OnMouseUpYAxisDelegate) 
                                        && s.m_OnMouseUpYAxisDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Remaining helpers of any event keep the connection point open.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Together with the nulled connection point, this returns the
                                // instance to its never-subscribed state.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpDataView handler by advising a new helper and keeping it in the
        /// shared list.
        /// </summary>
        public void add_OnMouseUpDataView(IiPlotXEvents_OnMouseUpDataViewEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // One Advise per subscription, each with its own cookie.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                s.m_OnMouseUpDataViewDelegate = a;
                // Appended while still holding the lock, so a concurrent remove_ sees either the
                // full subscription or none of it.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpDataView handler, removing at most one helper per call.
        /// </summary>
        public void remove_OnMouseUpDataView(IiPlotXEvents_OnMouseUpDataViewEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // The null check comes first, so Equals is never called on a missing
                            // delegate.
                            if (((null != s.m_OnMouseUpDataViewDelegate) 
                                        && s.m_OnMouseUpDataViewDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: three data-view mouse-up subscriptions of the same
                                // delegate give cnt 3. One call removes the first, leaving two
                                // that still fire.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                // Released even if the COM release call throws.
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpLegend handler with a dedicated helper.
        /// </summary>
        public void add_OnMouseUpLegend(IiPlotXEvents_OnMouseUpLegendEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Runs only when no connection point is currently held.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // The legend mouse-up field is the one remove_OnMouseUpLegend tests; the
                // mouse-down legend field stays null here.
                s.m_OnMouseUpLegendDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpLegend handler.
        /// </summary>
        public void remove_OnMouseUpLegend(IiPlotXEvents_OnMouseUpLegendEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // An empty list skips the do-while entirely.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((null != s.m_OnMouseUpLegendDelegate) 
                                        && s.m_OnMouseUpLegendDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // cnt was read before removal; if it was 1, the list is now empty
                                // and the release below runs.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // A subsequent remove_ call now returns at the null-list check.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpChannel handler through its own advised helper.
        /// </summary>
        public void add_OnMouseUpChannel(IiPlotXEvents_OnMouseUpChannelEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise is made while holding the lock, so the connection point cannot be
                // released underneath it by a remove_ here.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Stored for remove_OnMouseUpChannel to compare against.
                s.m_OnMouseUpChannelDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpChannel handler by delegate equality.
        /// </summary>
        public void remove_OnMouseUpChannel(IiPlotXEvents_OnMouseUpChannelEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Matching is on the channel mouse-up field, so a channel mouse-down
                            // subscription of the same method is not affected.
                            if (((null != s.m_OnMouseUpChannelDelegate) 
                                        && s.m_OnMouseUpChannelDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Other subscriptions remain, so the shared connection point is
                                // kept.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpLimit handler with a new helper and cookie.
        /// </summary>
        public void add_OnMouseUpLimit(IiPlotXEvents_OnMouseUpLimitEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // Gives the COM source a reference to the helper; the cookie received is kept for
                // Unadvise.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                s.m_OnMouseUpLimitDelegate = a;
                // Appends after the helper is fully set up with cookie and delegate.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpLimit handler.
        /// </summary>
        public void remove_OnMouseUpLimit(IiPlotXEvents_OnMouseUpLimitEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only helpers from add_OnMouseUpLimit carry this field.
                            if (((null != s.m_OnMouseUpLimitDelegate) 
                                        && s.m_OnMouseUpLimitDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: cnt 4 with a match at index 3 leaves three helpers, so
                                // the method breaks without a release.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Next add_ call will re-create it through Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpDataCursor handler through its own advised helper.
        /// </summary>
        public void add_OnMouseUpDataCursor(IiPlotXEvents_OnMouseUpDataCursorEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Ensures there is a connection point to advise on.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Only this field is set on the new helper.
                s.m_OnMouseUpDataCursorDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpDataCursor handler.
        /// </summary>
        public void remove_OnMouseUpDataCursor(IiPlotXEvents_OnMouseUpDataCursorEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // Guard needed because the loop is a do-while.
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Equal delegates, not identical references, are enough for a match.
                            if (((null != s.m_OnMouseUpDataCursorDelegate) 
                                        && s.m_OnMouseUpDataCursorDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // The pre-removal count decides whether the shared connection
                                // point is still needed.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list along with the connection point keeps the two
                                // in step.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseUpAnnotation handler with a dedicated helper.
        /// </summary>
        public void add_OnMouseUpAnnotation(IiPlotXEvents_OnMouseUpAnnotationEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Creates the shared connection point lazily.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // The annotation mouse-up field identifies this helper's event.
                s.m_OnMouseUpAnnotationDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseUpAnnotation handler.
        /// </summary>
        public void remove_OnMouseUpAnnotation(IiPlotXEvents_OnMouseUpAnnotationEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Helpers for annotation mouse-down use a different field and are
                            // skipped.
                            if (((null != s.m_OnMouseUpAnnotationDelegate) 
                                        && s.m_OnMouseUpAnnotationDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Remaining helpers still depend on the connection point.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // The removed helper was the only entry, so there is nothing
                                // further to scan.
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseMoveXAxis handler through a newly advised helper; each add creates
        /// one more helper, even for a delegate already subscribed.
        /// </summary>
        public void add_OnMouseMoveXAxis(IiPlotXEvents_OnMouseMoveXAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Runs when no connection point exists yet or after the previous one was
                    // released.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Recorded so remove_OnMouseMoveXAxis can find this helper.
                s.m_OnMouseMoveXAxisDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseMoveXAxis handler.
        /// </summary>
        public void remove_OnMouseMoveXAxis(IiPlotXEvents_OnMouseMoveXAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only the X-axis mouse-move field is tested.
                            if (((null != s.m_OnMouseMoveXAxisDelegate) 
                                        && s.m_OnMouseMoveXAxisDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Example: a move and an up subscription give cnt 2, so removing
                                // the move helper stops here.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index, so the scan moves to the next entry.
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseMoveYAxis handler through its own helper.
        /// </summary>
        public void add_OnMouseMoveYAxis(IiPlotXEvents_OnMouseMoveYAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise is what a matching remove_OnMouseMoveYAxis passes to
                // Unadvise.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                s.m_OnMouseMoveYAxisDelegate = a;
                // Appended last, after Advise succeeded.
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseMoveYAxis handler.
        /// </summary>
        public void remove_OnMouseMoveYAxis(IiPlotXEvents_OnMouseMoveYAxisEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // The first equal Y-axis mouse-move delegate wins; later duplicates
                            // remain.
                            if (((null != s.m_OnMouseMoveYAxisDelegate) 
                                        && s.m_OnMouseMoveYAxisDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // With other helpers left, the connection point stays open.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared after release, so the next add_ starts again with Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseMoveDataView handler via a dedicated advised helper.
        /// </summary>
        public void add_OnMouseMoveDataView(IiPlotXEvents_OnMouseMoveDataViewEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Shared connection point is created here if none is held.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // Only this field is set, so only remove_OnMouseMoveDataView can match the helper.
                s.m_OnMouseMoveDataViewDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMouseMoveDataView handler.
        /// </summary>
        public void remove_OnMouseMoveDataView(IiPlotXEvents_OnMouseMoveDataViewEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null))
                {
                }
                else
                {
                    // 
                    // Walk the _SinkHelper looking for one that has a pointer
                    // to the same delegate.
                    // 
                    int cnt = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            IiPlotXEvents_SinkHelper s = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A null a is never matched, so passing null removes nothing.
                            if (((null != s.m_OnMouseMoveDataViewDelegate) 
                                        && s.m_OnMouseMoveDataViewDelegate.Equals(a)))
                            {
                                
                                m_aEventSinkHelpers.RemoveAt(i);
                                
                                // 
                                // Unadvise will make the object's ref count drop to 0, which
                                // destroys it.
                                // 
                                m_ConnectionPoint.Unadvise(s.m_dwCookie);
                                // Pre-removal count above 1 means helpers remain.
                                if ((1 < cnt))
                                {
                                    break;
                                }
                                
                                // 
                                // If this is the only helper remaining, we should release
                                // the connection point.
                                // 
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // List cleared alongside the connection point.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < cnt));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnBeforeZoomBox handler, following the same steps as the mouse event add_
        /// methods: lazy Init, a new helper advised on the shared connection point, cookie and
        /// delegate stored, helper appended.
        /// </summary>
        public void add_OnBeforeZoomBox(IiPlotXEvents_OnBeforeZoomBoxEventHandler a)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Called only when no connection point is currently held.
                    Init();
                }
                IiPlotXEvents_SinkHelper s = new IiPlotXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, nothing is appended and the finally releases the lock.
                m_ConnectionPoint.Advise(s, out cookie);
                s.m_dwCookie = cookie;
                // The before-zoom-box field is the only delegate field set on this helper.
                s.m_OnBeforeZoomBoxDelegate = a;
                m_aEventSinkHelpers.Add(s);
            }
            finally
            {
                // Released in finally so an exception from Init or Advise cannot leave the
                // instance locked.
                Monitor.Exit(this);
            }
        }
    }
}
