/*
 * Declares one delegate type per mouse event of the plot's event interface, and, in the event
 * provider class, the add_ and remove_ accessors that attach those delegates to a COM connection
 * point. Each add_ call runs Init when no connection point exists, creates a fresh
 * IiXYPlotXEvents_SinkHelper and advises it on the connection point to get a cookie. It then
 * stores the cookie and the caller's delegate on that sink and appends the sink to
 * m_aEventSinkHelpers. Each remove_ call scans that list for the first sink whose field for the
 * same event equals the given delegate, unadvises its cookie and drops it. When that was the last
 * entry, it releases the connection point and resets both shared fields to null, so a later add_
 * starts over. Every accessor holds the monitor on the provider instance for its whole body.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Define a managed delegate class for OnMouseDownYAxis.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownYAxisEventHandler(System.Int32 nYAxisIndex, System.Double dValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseDownDataView.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownDataViewEventHandler(System.Int32 nXAxisIndex, System.Int32 nYAxisIndex, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseDownLegend.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownLegendEventHandler(string sText);

    /// <summary>
    /// Define a managed delegate class for OnMouseDownChannel.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownChannelEventHandler(string sText, System.Int32 nPoint, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseDownLimit.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownLimitEventHandler(string sText, System.Int32 nPoint, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseDownDataCursor.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownDataCursorEventHandler(string sText, System.Double dXValue, System.Double dYValue);

    /// <summary>
    /// Define a managed delegate class for OnMouseDownAnnotation.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseDownAnnotationEventHandler(System.Int32 nAnnotationDataViewIndex, System.Int32 nAnnotationIndex, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpXAxis.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpXAxisEventHandler(System.Int32 nXAxisIndex, System.Double dValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpYAxis.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpYAxisEventHandler(System.Int32 nYAxisIndex, System.Double dValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpDataView.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpDataViewEventHandler(System.Int32 nXAxisIndex, System.Int32 nYAxisIndex, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpLegend.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpLegendEventHandler(string sText);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpChannel.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpChannelEventHandler(string sText, System.Int32 nPoint, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpLimit.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpLimitEventHandler(string sText, System.Int32 nPoint, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpDataCursor.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpDataCursorEventHandler(string sText, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseUpAnnotation.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseUpAnnotationEventHandler(System.Int32 nAnnotationDataViewIndex, System.Int32 nAnnotationIndex, System.Double dXValue, System.Double dYValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseMoveXAxis.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseMoveXAxisEventHandler(System.Int32 nXAxisIndex, System.Double dValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseMoveYAxis.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseMoveYAxisEventHandler(System.Int32 nYAxisIndex, System.Double dValue);
    
    /// <summary>
    /// Define a managed delegate class for OnMouseMoveDataView.
    /// </summary>
    internal delegate void IiXYPlotXEvents_OnMouseMoveDataViewEventHandler(System.Int32 nXAxisIndex, System.Int32 nYAxisIndex, System.Double dXValue, System.Double dYValue);

    /// <summary>
    /// Define a class to provide the IConnectionPoint COM interface methods.
    /// </summary>
    internal sealed partial class IiXYPlotXEvents_EventProvider : System.IDisposable
    {

        /// <summary>
        /// Detaches one handler for OnMouseDownYAxis, whose delegate type takes an Int32 axis index
        /// and a Double value. Nothing changes and nothing is raised for a delegate that was never
        /// added, for a null argument, or for a call made after the list has been reset to null.
        /// </summary>
        public void remove_OnMouseDownYAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseDownYAxisEventHandler a)
        {
            // Every accessor here takes the monitor of the provider instance itself, so the shared
            // list and connection point are changed by one thread at a time. Any other code that
            // locks this same object contends with these calls.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no connection is active, either because no handler was added
                // yet or because the last one was removed, so the search is skipped entirely.
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    // iLen keeps the count from before any removal, and the last-entry test
                    // further down depends on that old value rather than on the shrunken list.
                    int iLen = m_aEventSinkHelpers.Count;
                    // Linear search that stops at the first match. When the same delegate was
                    // added twice, two sinks hold it and two calls are needed to detach both.
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        // The cast assumes each entry is an IiXYPlotXEvents_SinkHelper, which
                        // holds for every entry the add_ accessors in this class place in the
                        // list.
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        // Delegate.Equals compares target and method, so a new delegate wrapping
                        // the same method on the same object still matches. The null test skips
                        // sinks whose field for this event was never set and keeps Equals from
                        // being called on a null field.
                        if (((aEventSink.m_OnMouseDownYAxisDelegate != null) 
                                    && aEventSink.m_OnMouseDownYAxisDelegate.Equals(((System.Delegate)(a)))))
                        {
                            // RemoveAt shifts later entries down one slot; that does not disturb
                            // the search only because both paths below leave the loop at once.
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // Unadvise with the cookie that Advise returned ends this sink's
                            // connection. It runs after RemoveAt, so if it throws, the entry is
                            // already gone from the list, m_ConnectionPoint stays set, and the
                            // exception leaves through the finally block.
                            m_ConnectionPoint.Unadvise(dwCookie);
                            // Example: with three sinks iLen is 3, so after removing one the other
                            // two keep using the shared connection point and the method stops
                            // here.
                            if ((iLen > 1))
                            {
                                break;
                            }
                            // Reached only when iLen was 1, so the list is now empty;
                            // ReleaseComObject drops this provider's reference on the connection
                            // point's runtime callable wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Clearing both fields makes the next add_ see a null connection point
                            // and call Init again, and makes later remove_ calls take the
                            // null-list shortcut.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit, so the monitor is released even when Unadvise or
                // ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseDownDataView, whose delegate type takes X and Y axis
        /// indexes and X and Y values. Each call advises a separate sink, even for a delegate
        /// already attached, so adding the same handler twice yields two connections and two list
        /// entries.
        /// </summary>
        public void add_OnMouseDownDataView(iPlotLibrary.IiXYPlotXEvents_OnMouseDownDataViewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    // Only the connection point is tested, yet the list is used a few lines later,
                    // so this code relies on Init leaving both m_ConnectionPoint and
                    // m_aEventSinkHelpers non-null.
                    Init();
                }
                // One new sink per handler; it carries one cookie, and this method sets only this
                // event's delegate field on it.
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM source and returns a cookie. If it throws, the
                // sink is never stored, and the finally block still releases the lock.
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                // The cookie is kept on the sink because remove_ must pass the same value to
                // Unadvise to end this one connection.
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseDownDataViewDelegate = a;
                // The list entry is added last, after Advise has succeeded, so every entry added
                // here carries a cookie from a completed Advise.
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Reverses add_OnMouseDownDataView for one delegate. Example: adding h1 then h2 gives [s1,
        /// s2]. Removing h2 visits s1 and finds its field unequal, then removes s2 at index 1 and
        /// keeps the connection because iLen was 2.
        /// </summary>
        public void remove_OnMouseDownDataView(iPlotLibrary.IiXYPlotXEvents_OnMouseDownDataViewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        // A sink counts only if this event's field is set and equal to a. A
                        // delegate attached through another event's add_ lives in a different
                        // field and is never found here.
                        if (((aEventSink.m_OnMouseDownDataViewDelegate != null) 
                                    && aEventSink.m_OnMouseDownDataViewDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            // iLen counts sinks of all events, since one list is shared by every
                            // event, so an iLen of 1 means the removed sink was the provider's
                            // last connection of any kind.
                            if ((iLen > 1))
                            {
                                break;
                            }
                            // Release comes before the field is nulled, because once
                            // m_ConnectionPoint is null this wrapper can no longer be reached to
                            // release it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseDownLegend, whose delegate type takes only a string. The
        /// argument is stored as given, so a null a still gets a sink advised and listed.
        /// </summary>
        public void add_OnMouseDownLegend(iPlotLibrary.IiXYPlotXEvents_OnMouseDownLegendEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    // After a remove_ call has released the connection point, the null test is
                    // true again, so Init can run more than once over the provider's lifetime.
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // The monitor is held across this COM call. Monitor is reentrant, so a nested add_
                // or remove_ on the same thread does not block, while other threads wait until the
                // finally block runs.
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                // The delegate is assigned after Advise returns, so until this line the sink is
                // connected while this field is still unset.
                aEventSink.m_OnMouseDownLegendDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseDownLegend handler by delegate equality, so passing a fresh delegate
        /// built from the same method and target as the one added finds the stored sink.
        /// </summary>
        public void remove_OnMouseDownLegend(iPlotLibrary.IiXYPlotXEvents_OnMouseDownLegendEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    // If the list exists but is empty, iLen is 0, the loop body never runs, and
                    // the connection point is left in place.
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseDownLegendDelegate != null) 
                                    && aEventSink.m_OnMouseDownLegendDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            // Only this branch releases the connection point; the earlier break
                            // keeps it alive for the sinks still listed.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseDownChannel, whose delegate type takes a string, an Int32
        /// point and X and Y values.
        /// </summary>
        public void add_OnMouseDownChannel(iPlotLibrary.IiXYPlotXEvents_OnMouseDownChannelEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                // The 0 start value is never used, because the out parameter of Advise overwrites
                // it before it is stored.
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseDownChannelDelegate = a;
                // List order is the order of successful add_ calls across all events, and remove_
                // searches in that same order.
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseDownChannel handler. Example: with one channel sink and one legend
        /// sink listed, removing the channel handler sees iLen 2 and keeps the connection. Removing
        /// the legend handler afterwards sees iLen 1 and releases it.
        /// </summary>
        public void remove_OnMouseDownChannel(iPlotLibrary.IiXYPlotXEvents_OnMouseDownChannelEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        // The cookie is read from every entry visited, but only the value from the
                        // matching entry reaches Unadvise, because the loop breaks right after it.
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseDownChannelDelegate != null) 
                                    && aEventSink.m_OnMouseDownChannelDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            // The reference count that ReleaseComObject returns is ignored; the
                            // field is cleared on the next line either way.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseDownLimit. Its delegate type has the same parameter list
        /// as the OnMouseDownChannel one but is a separate type stored in a separate sink field, so
        /// each event must be attached through its own accessor.
        /// </summary>
        public void add_OnMouseDownLimit(iPlotLibrary.IiXYPlotXEvents_OnMouseDownLimitEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseDownLimitDelegate = a;
                // After this line the list holds one more entry than before, and a matching
                // remove_OnMouseDownLimit call takes exactly one away.
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseDownLimit handler. A handler attached through add_OnMouseDownChannel
        /// is not found here even with an identical signature, because only
        /// m_OnMouseDownLimitDelegate is compared.
        /// </summary>
        public void remove_OnMouseDownLimit(iPlotLibrary.IiXYPlotXEvents_OnMouseDownLimitEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseDownLimitDelegate != null) 
                                    && aEventSink.m_OnMouseDownLimitDelegate.Equals(((System.Delegate)(a)))))
                        {
                            // Removing by index rather than by value lets the matching entry go
                            // without a second search of the list.
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseDownDataCursor, whose delegate type takes a string and X
        /// and Y values.
        /// </summary>
        public void add_OnMouseDownDataCursor(iPlotLibrary.IiXYPlotXEvents_OnMouseDownDataCursorEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // A failing HRESULT from IConnectionPoint.Advise surfaces as an exception here,
                // and nothing below runs, so the new sink gets no cookie and is not listed.
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseDownDataCursorDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseDownDataCursor handler. When several sinks hold equal delegates, the
        /// earliest added is the one removed.
        /// </summary>
        public void remove_OnMouseDownDataCursor(iPlotLibrary.IiXYPlotXEvents_OnMouseDownDataCursorEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseDownDataCursorDelegate != null) 
                                    && aEventSink.m_OnMouseDownDataCursorDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            // Example: a single data-cursor handler gives iLen 1, so the test
                            // fails and the code falls through to release the connection point.
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // From here on the provider holds no connection until an add_ accessor
                            // runs Init again.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler for OnMouseDownAnnotation, whose delegate type takes two Int32
        /// annotation indexes and X and Y values.
        /// </summary>
        public void add_OnMouseDownAnnotation(iPlotLibrary.IiXYPlotXEvents_OnMouseDownAnnotationEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // The sink is the object the COM source is advised of; the delegate stored on it
                // is the one the caller supplied.
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseDownAnnotationDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseDownAnnotation handler. If Unadvise throws, m_aEventSinkHelpers has
        /// already lost the entry, so repeating the call will not find it again.
        /// </summary>
        public void remove_OnMouseDownAnnotation(iPlotLibrary.IiXYPlotXEvents_OnMouseDownAnnotationEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseDownAnnotationDelegate != null) 
                                    && aEventSink.m_OnMouseDownAnnotationDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpXAxis, whose delegate type takes an Int32 X axis index
        /// and a Double value. It is paired with remove_OnMouseUpXAxis below, which compares the
        /// same sink field.
        /// </summary>
        public void add_OnMouseUpXAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseUpXAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpXAxisDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one OnMouseUpXAxis handler. Example: a list [x1, x2, x3] with the match at
        /// index 1 becomes [x1, x3]; iLen was 3, so the connection stays.
        /// </summary>
        public void remove_OnMouseUpXAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseUpXAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpXAxisDelegate != null) 
                                    && aEventSink.m_OnMouseUpXAxisDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpYAxis. Its delegate type is separate from the mouse-down
        /// and mouse-move Y axis types even though the parameter lists match, so each event needs
        /// its own add_ call.
        /// </summary>
        public void add_OnMouseUpYAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseUpYAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpYAxisDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpYAxis handler. Handlers added through add_OnMouseMoveYAxis, or
        /// through any other event's add_, sit in other sink fields and stay attached.
        /// </summary>
        public void remove_OnMouseUpYAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseUpYAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpYAxisDelegate != null) 
                                    && aEventSink.m_OnMouseUpYAxisDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpDataView with axis indexes and X and Y values. The
        /// connection point it advises on is shared with every other event's handlers.
        /// </summary>
        public void add_OnMouseUpDataView(iPlotLibrary.IiXYPlotXEvents_OnMouseUpDataViewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpDataViewDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpDataView handler. Removing the last sink of any event releases the
        /// shared connection point, so the next add_ for any event goes through Init again.
        /// </summary>
        public void remove_OnMouseUpDataView(iPlotLibrary.IiXYPlotXEvents_OnMouseUpDataViewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpDataViewDelegate != null) 
                                    && aEventSink.m_OnMouseUpDataViewDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpLegend, whose delegate type takes only a string.
        /// </summary>
        public void add_OnMouseUpLegend(iPlotLibrary.IiXYPlotXEvents_OnMouseUpLegendEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    // The first add_ after construction or after a full release reaches Init here,
                    // and every later one reuses the existing connection point.
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpLegendDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpLegend handler. Calling it twice with the same delegate removes a
        /// second sink only if the delegate was also added twice.
        /// </summary>
        public void remove_OnMouseUpLegend(iPlotLibrary.IiXYPlotXEvents_OnMouseUpLegendEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpLegendDelegate != null) 
                                    && aEventSink.m_OnMouseUpLegendDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpChannel, whose delegate type takes a string, an Int32
        /// point and X and Y values.
        /// </summary>
        public void add_OnMouseUpChannel(iPlotLibrary.IiXYPlotXEvents_OnMouseUpChannelEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpChannelDelegate = a;
                // Each sink stays referenced by the list while it is connected, so the managed
                // sink cannot be collected before its remove_ call.
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpChannel handler. If a combined multicast delegate was added, only
        /// a delegate with the same invocation list matches here, so passing one of its parts
        /// removes nothing.
        /// </summary>
        public void remove_OnMouseUpChannel(iPlotLibrary.IiXYPlotXEvents_OnMouseUpChannelEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpChannelDelegate != null) 
                                    && aEventSink.m_OnMouseUpChannelDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            // The shared list is empty at this point, so releasing cannot cut off
                            // any other handler.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpLimit, whose delegate type takes a string, an Int32
        /// point and X and Y values. The listed sink keeps a reachable, and with it any object a
        /// targets, until the matching remove_ call runs.
        /// </summary>
        public void add_OnMouseUpLimit(iPlotLibrary.IiXYPlotXEvents_OnMouseUpLimitEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpLimitDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpLimit handler. For a delegate over a static method the target is
        /// null, and Equals matches on the method alone.
        /// </summary>
        public void remove_OnMouseUpLimit(iPlotLibrary.IiXYPlotXEvents_OnMouseUpLimitEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpLimitDelegate != null) 
                                    && aEventSink.m_OnMouseUpLimitDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Example: adding and then removing a single limit handler takes the
                            // list from null to one entry and back to null.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseUpDataCursor, whose delegate type takes a string and X and
        /// Y values. Because the lock is shared with every remove_, Advise never runs against a
        /// connection point that another thread is in the middle of releasing.
        /// </summary>
        public void add_OnMouseUpDataCursor(iPlotLibrary.IiXYPlotXEvents_OnMouseUpDataCursorEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpDataCursorDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpDataCursor handler. Each sink has its own cookie, so unadvising
        /// this one leaves every other handler's connection in place, even for the same event.
        /// </summary>
        public void remove_OnMouseUpDataCursor(iPlotLibrary.IiXYPlotXEvents_OnMouseUpDataCursorEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpDataCursorDelegate != null) 
                                    && aEventSink.m_OnMouseUpDataCursorDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler for OnMouseUpAnnotation, whose delegate type takes two Int32
        /// annotation indexes and X and Y values.
        /// </summary>
        public void add_OnMouseUpAnnotation(iPlotLibrary.IiXYPlotXEvents_OnMouseUpAnnotationEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                // Each successful Advise here ends only when one remove_OnMouseUpAnnotation call
                // with an equal delegate passes this cookie to Unadvise.
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseUpAnnotationDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseUpAnnotation handler. Example: with two annotation handlers added
        /// and both then removed, the first remove sees iLen 2 and breaks early; the second sees
        /// iLen 1 and clears both shared fields.
        /// </summary>
        public void remove_OnMouseUpAnnotation(iPlotLibrary.IiXYPlotXEvents_OnMouseUpAnnotationEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseUpAnnotationDelegate != null) 
                                    && aEventSink.m_OnMouseUpAnnotationDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseMoveXAxis, whose delegate type takes an Int32 X axis index
        /// and a Double value.
        /// </summary>
        public void add_OnMouseMoveXAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveXAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseMoveXAxisDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one OnMouseMoveXAxis handler. iIndex and aEventSink start at 0 and null only as
        /// placeholders, since the loop sets both before they are read.
        /// </summary>
        public void remove_OnMouseMoveXAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveXAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseMoveXAxisDelegate != null) 
                                    && aEventSink.m_OnMouseMoveXAxisDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a handler for OnMouseMoveYAxis, whose delegate type takes an Int32 Y axis index
        /// and a Double value.
        /// </summary>
        public void add_OnMouseMoveYAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveYAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseMoveYAxisDelegate = a;
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one OnMouseMoveYAxis handler. The search ends at the first sink whose
        /// m_OnMouseMoveYAxisDelegate equals a, even if later sinks hold equal delegates.
        /// </summary>
        public void remove_OnMouseMoveYAxis(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveYAxisEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int dwCookie = 0;
                    int iIndex = new int();
                    iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = default(iPlotLibrary.IiXYPlotXEvents_SinkHelper);
                    int iLen = m_aEventSinkHelpers.Count;
                    for (iIndex = 0; (iIndex < iLen); iIndex = (iIndex + 1))
                    {
                        aEventSink = ((iPlotLibrary.IiXYPlotXEvents_SinkHelper)(m_aEventSinkHelpers[iIndex]));
                        dwCookie = aEventSink.m_dwCookie;
                        if (((aEventSink.m_OnMouseMoveYAxisDelegate != null) 
                                    && aEventSink.m_OnMouseMoveYAxisDelegate.Equals(((System.Delegate)(a)))))
                        {
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(dwCookie);
                            if ((iLen > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler for OnMouseMoveDataView, whose delegate type takes two axis indexes
        /// and X and Y values, following the same steps as each add_ above: Init when needed, a
        /// fresh sink, Advise, then the list entry.
        /// </summary>
        public void add_OnMouseMoveDataView(iPlotLibrary.IiXYPlotXEvents_OnMouseMoveDataViewEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Initialize ConnectionPoint if this is first advise.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                iPlotLibrary.IiXYPlotXEvents_SinkHelper aEventSink = new iPlotLibrary.IiXYPlotXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aEventSink, out dwCookie);
                aEventSink.m_dwCookie = dwCookie;
                aEventSink.m_OnMouseMoveDataViewDelegate = a;
                // The entry is appended only after Advise succeeded, so the number of entries
                // equals the number of successful add_ calls minus matched removals since the list
                // was last reset.
                m_aEventSinkHelpers.Add(aEventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
