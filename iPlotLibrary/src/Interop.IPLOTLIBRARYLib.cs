/*
 * Connects .NET delegates to a COM control's outgoing event interface through a connection point,
 * with add_ and remove_ accessors per event. Each add_ call creates the connection point on first
 * use through Init, registers a fresh sink helper with Advise, stores the handler in that helper's
 * field for its event and appends the helper to m_aEventSinkHelpers. Each remove_ call finds the
 * first helper whose field for that event equals the handler, drops it from the list and calls
 * Unadvise with its cookie. When the last helper goes, the connection point is released and both
 * shared fields are nulled, so the next add_ starts over with Init. Every accessor here holds the
 * lock on this instance while it changes the list or the connection point.
 */
namespace iPlotLibrary
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Versioning;
    using System.Threading;
    
    
    /// <summary>
    /// Class IiPlotXEvents_EventProvider.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, System.IDisposable
    {


        /// <summary>
        /// Undoes one earlier subscription of this handler to the legend cursor event. It walks the
        /// list from the front and stops at the first helper whose legend delegate equals it, so a
        /// handler added twice needs two removes. A handler that was never added, or a list that is
        /// already null, leaves everything unchanged.
        /// </summary>
        public void remove_OnGetMouseCursorLegend(IiPlotXEvents_OnGetMouseCursorLegendEventHandler handler)
        {
            // Locks on the provider itself; the add_ and remove_ accessors take this same lock, so
            // a remove never sees the list half-updated by an add on another thread.
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add_ and after the last helper has been
                // removed, so there is nothing to unsubscribe then.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop; it stays correct during the walk because
                    // the loop exits right after the only RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null check skips helpers with no legend delegate. Delegate
                            // Equals compares target and method, so a new delegate built from the
                            // same method and object also matches.
                            if (sinkHelper.m_OnGetMouseCursorLegendDelegate != null && sinkHelper.m_OnGetMouseCursorLegendDelegate.Equals(handler))
                            {
                                // The helper leaves the list first, then its connection is closed
                                // with the cookie it got from Advise when it was added.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was taken before RemoveAt, so count <= 1 means the list is
                                // now empty: with count 1, the single helper has just been removed
                                // and nothing is left to receive events.
                                if (count <= 1)
                                {
                                    // Releasing the runtime callable wrapper and nulling both
                                    // fields makes the next add_ call Init again instead of using
                                    // a released connection point.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving after the first match keeps index from reading past the
                                // shortened list.
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                // Runs even if Unadvise or ReleaseComObject throws, so the lock is not left held
                // on the way out.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler to the limit cursor event by giving it its own sink helper and its
        /// own advise cookie, so two adds of the same handler make two helpers and two connections.
        /// </summary>
        public void add_OnGetMouseCursorLimit(IiPlotXEvents_OnGetMouseCursorLimitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Init is called only when no connection point exists; the lines below rely on it
                // leaving both m_ConnectionPoint and m_aEventSinkHelpers non-null.
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // Advise registers the helper as a sink with the COM source and writes the
                // connection's cookie straight into the helper, where the remove accessor later
                // finds it for Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnGetMouseCursorLimitDelegate = handler;
                // If Advise throws, this line is not reached, so the list holds only helpers whose
                // Advise call returned.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirror of add_OnGetMouseCursorLimit. Example: with helpers [A(limit=h), B(table=h2)] and
        /// handler h, index 0 matches, A is removed and unadvised, and since count was 2 the
        /// connection point stays open for B.
        /// </summary>
        public void remove_OnGetMouseCursorLimit(IiPlotXEvents_OnGetMouseCursorLimitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no subscriptions of any event are active.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the limit field is compared, so the same delegate registered
                            // for a different event is left alone.
                            if (sinkHelper.m_OnGetMouseCursorLimitDelegate != null && sinkHelper.m_OnGetMouseCursorLimitDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie identifies this one advise connection; other helpers
                                // keep their connections.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When the list had more entries, only this helper's connection is
                                // dropped and the connection point is kept for the rest.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler to the table cursor event. Because the null check and Init run
        /// inside the lock, two add_ calls on different threads cannot both run Init for the first
        /// subscription.
        /// </summary>
        public void add_OnGetMouseCursorTable(IiPlotXEvents_OnGetMouseCursorTableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // After a full release the fields are null again, so this call re-creates the
                // connection point for the new handler.
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only the table field of this fresh helper is assigned here, which is the field
                // remove_OnGetMouseCursorTable compares against.
                sinkHelper.m_OnGetMouseCursorTableDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches for the table handler with a do-while loop guarded by 0 &lt; count, which
        /// behaves like a for loop over indices 0 to count-1 and skips the body for an empty list.
        /// </summary>
        public void remove_OnGetMouseCursorTable(IiPlotXEvents_OnGetMouseCursorTableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A null handler argument matches nothing here, because Equals on a
                            // delegate returns false for null.
                            if (sinkHelper.m_OnGetMouseCursorTableDelegate != null && sinkHelper.m_OnGetMouseCursorTableDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // ReleaseComObject lowers the wrapper's reference count on the
                                    // COM connection point; nulling the field afterwards keeps
                                    // later calls from touching the released wrapper.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the annotation cursor event. The order is Init if needed, create
        /// helper, Advise, set delegate, append to list, all inside the provider lock.
        /// </summary>
        public void add_OnGetMouseCursorAnnotation(IiPlotXEvents_OnGetMouseCursorAnnotationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // Advise needs m_ConnectionPoint, which is why Init must come first on the first
                // subscription.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnGetMouseCursorAnnotationDelegate = handler;
                // The list grows by one per add that gets this far, whatever event it is for; all
                // events share this one list.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first annotation cursor subscription for this handler. Example: list
        /// [X(annotation=h), Y(annotation=h)] with count 2 and handler h removes X only; Y keeps
        /// its connection until a second remove.
        /// </summary>
        public void remove_OnGetMouseCursorAnnotation(IiPlotXEvents_OnGetMouseCursorAnnotationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            // The cast matches what the add_ accessors append, which is
                            // IiPlotXEvents_SinkHelper instances.
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnGetMouseCursorAnnotationDelegate != null && sinkHelper.m_OnGetMouseCursorAnnotationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a mouse move handler for the legend; each registration has its own helper, so
        /// removing another event's handler does not detach this one.
        /// </summary>
        public void add_OnMouseMoveLegend(IiPlotXEvents_OnMouseMoveLegendEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // No connection point exists until the first handler of any event is added, or
                // again after the list has emptied.
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // The helper itself is passed to Advise as the sink object that the COM source
                // calls back into.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveLegendDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one legend mouse move subscription. If no helper has a matching legend mouse
        /// move delegate, the loop runs to count and the method returns without calling Unadvise.
        /// </summary>
        public void remove_OnMouseMoveLegend(IiPlotXEvents_OnMouseMoveLegendEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Equality is by delegate value, not reference: a multicast delegate
                            // only equals another with the same invocation list.
                            if (sinkHelper.m_OnMouseMoveLegendDelegate != null && sinkHelper.m_OnMouseMoveLegendDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: one helper, count 1; after RemoveAt the list is empty,
                                // so the connection point is released and the list set to null.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for the channel mouse move event and keeps the helper in the shared
        /// list, which is how the later remove call finds its cookie.
        /// </summary>
        public void add_OnMouseMoveChannel(IiPlotXEvents_OnMouseMoveChannelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // Advise is called on the COM object while the lock is held, so a slow Advise
                // delays other subscribers on this provider.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveChannelDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes a channel mouse move handler by searching all helpers; since the list holds
        /// helpers of every event, the search may pass over helpers for other events before finding
        /// the match.
        /// </summary>
        public void remove_OnMouseMoveChannel(IiPlotXEvents_OnMouseMoveChannelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is stable for the whole walk because no other accessor can change the
                    // list until this one releases the lock.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnMouseMoveChannelDelegate != null && sinkHelper.m_OnMouseMoveChannelDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs under the lock, so no add_ can use the connection
                                // point between the list change and the disconnect.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After this, m_ConnectionPoint is null while the provider
                                    // stays usable; a new add_ rebuilds state through Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a limit mouse move handler: Init on first use, then one helper with one
        /// cookie per call.
        /// </summary>
        public void add_OnMouseMoveLimit(IiPlotXEvents_OnMouseMoveLimitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // The cookie comes back through the out argument and is the handle the remove
                // accessor uses to disconnect this sink.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveLimitDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirror of add_OnMouseMoveLimit. Example: helpers [A(legend), B(limit=h), C(limit=h)] and
        /// handler h: index 0 is skipped, index 1 matches, B is removed and unadvised, and with
        /// count 3 the connection point stays for A and C.
        /// </summary>
        public void remove_OnMouseMoveLimit(IiPlotXEvents_OnMouseMoveLimitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnMouseMoveLimitDelegate != null && sinkHelper.m_OnMouseMoveLimitDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The test uses the count from before removal, so it is the whole
                                // list emptying, not the last helper of one event, that triggers
                                // the release.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the data cursor mouse move event following the same lazy Init, Advise
        /// and append sequence.
        /// </summary>
        public void add_OnMouseMoveDataCursor(IiPlotXEvents_OnMouseMoveDataCursorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Only m_ConnectionPoint is tested; the remove accessors null it together with the
                // list, so the two fields stay in step there.
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveDataCursorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first data cursor mouse move helper that matches the handler and disconnects
        /// its sink from the COM source.
        /// </summary>
        public void remove_OnMouseMoveDataCursor(IiPlotXEvents_OnMouseMoveDataCursorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // There is no lazy Init on this path: removing needs nothing created, so a null
                // list is simply skipped.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnMouseMoveDataCursorDelegate != null && sinkHelper.m_OnMouseMoveDataCursorDelegate.Equals(handler))
                            {
                                // RemoveAt shifts later helpers one place down; the break right
                                // after keeps that shift from affecting the walk.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an annotation mouse move handler; the finally block releases the lock even
        /// when Init or Advise throws.
        /// </summary>
        public void add_OnMouseMoveAnnotation(IiPlotXEvents_OnMouseMoveAnnotationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The handler goes into the OnMouseMoveAnnotation field, the one this event's
                // remove accessor compares against.
                sinkHelper.m_OnMouseMoveAnnotationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one annotation mouse move handler; at most one helper is removed per call,
        /// found by a linear walk over the shared list.
        /// </summary>
        public void remove_OnMouseMoveAnnotation(IiPlotXEvents_OnMouseMoveAnnotationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Example: handler h registered once for OnMouseMoveAnnotation and
                            // once for OnGetMouseCursorAnnotation; only the helper whose
                            // OnMouseMoveAnnotation field holds h matches here.
                            if (sinkHelper.m_OnMouseMoveAnnotationDelegate != null && sinkHelper.m_OnMouseMoveAnnotationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for the after paint event with its own sink helper and advise
        /// cookie.
        /// </summary>
        public void add_OnAfterPaint(IiPlotXEvents_OnAfterPaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAfterPaintDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds and disconnects the first after paint helper whose delegate equals the handler;
        /// helpers for other events, and further after paint helpers for the same handler, stay
        /// connected.
        /// </summary>
        public void remove_OnAfterPaint(IiPlotXEvents_OnAfterPaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnAfterPaintDelegate != null && sinkHelper.m_OnAfterPaintDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the x axis minimum span change event, using a new helper per call.
        /// </summary>
        public void add_OnXAxisMinSpanChangeFinished(IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnXAxisMinSpanChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one x axis minimum span subscription. Example: list [A(x span=h)] with count 1
        /// and handler h: A matches, is removed and unadvised, count &lt;= 1 holds, and the
        /// provider returns to its state before any add.
        /// </summary>
        public void remove_OnXAxisMinSpanChangeFinished(IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnXAxisMinSpanChangeFinishedDelegate != null && sinkHelper.m_OnXAxisMinSpanChangeFinishedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a y axis minimum span handler; each call leaves one more helper in the list once
        /// Advise returns.
        /// </summary>
        public void add_OnYAxisMinSpanChangeFinished(IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnYAxisMinSpanChangeFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first y axis minimum span helper matching the handler; only the y axis field
        /// is compared, so the same handler registered for the x axis event is not touched.
        /// </summary>
        public void remove_OnYAxisMinSpanChangeFinished(IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnYAxisMinSpanChangeFinishedDelegate != null && sinkHelper.m_OnYAxisMinSpanChangeFinishedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for the before tool bar button click event; the lock is entered
        /// before the try, so Exit in finally runs only once Enter has returned.
        /// </summary>
        public void add_OnBeforeToolBarButtonClick(IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnBeforeToolBarButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one before tool bar button click handler, unadvising its connection and
        /// releasing the connection point when it was the final helper.
        /// </summary>
        public void remove_OnBeforeToolBarButtonClick(IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnBeforeToolBarButtonClickDelegate != null && sinkHelper.m_OnBeforeToolBarButtonClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the add channel event; on a provider with no live connection point
        /// this is the call that runs Init.
        /// </summary>
        public void add_OnAddChannel(IiPlotXEvents_OnAddChannelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddChannelDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirror of add_OnAddChannel: linear search over all helpers, first match removed,
        /// connection point released when the list empties.
        /// </summary>
        public void remove_OnAddChannel(IiPlotXEvents_OnAddChannelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnAddChannelDelegate != null && sinkHelper.m_OnAddChannelDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the add x axis event with a helper and cookie of its own.
        /// </summary>
        public void add_OnAddXAxis(IiPlotXEvents_OnAddXAxisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddXAxisDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: list [A(add x axis=h), B(add x axis=h2)] and handler h2: index 0 fails the
        /// Equals test, index 1 matches, B is removed and unadvised, and A keeps the connection
        /// point open.
        /// </summary>
        public void remove_OnAddXAxis(IiPlotXEvents_OnAddXAxisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnAddXAxisDelegate != null && sinkHelper.m_OnAddXAxisDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the add y axis event; the same handler can be added for several
        /// events, each with a separate helper.
        /// </summary>
        public void add_OnAddYAxis(IiPlotXEvents_OnAddYAxisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddYAxisDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first add y axis helper equal to the handler; a handler added twice here
        /// stays connected once after one call.
        /// </summary>
        public void remove_OnAddYAxis(IiPlotXEvents_OnAddYAxisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnAddYAxisDelegate != null && sinkHelper.m_OnAddYAxisDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the add data cursor event, creating the connection point first if the
        /// list had emptied.
        /// </summary>
        public void add_OnAddDataCursor(IiPlotXEvents_OnAddDataCursorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddDataCursorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one add data cursor subscription; with an empty or null list it returns without
        /// calling into COM.
        /// </summary>
        public void remove_OnAddDataCursor(IiPlotXEvents_OnAddDataCursorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IiPlotXEvents_SinkHelper sinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnAddDataCursorDelegate != null && sinkHelper.m_OnAddDataCursorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        } while (++index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a handler for the add data view event; like the other add accessors it appends to
        /// the shared list that every remove accessor searches.
        /// </summary>
        public void add_OnAddDataView(IiPlotXEvents_OnAddDataViewEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The same lazy check as the other add accessors; the first subscription of any
                // event sets up the connection point for all of them.
                if (m_ConnectionPoint == null) Init();
                IiPlotXEvents_SinkHelper sinkHelper = new IiPlotXEvents_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // Advise has to succeed before the helper is stored, so a failed Advise leaves the
                // list unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddDataViewDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
