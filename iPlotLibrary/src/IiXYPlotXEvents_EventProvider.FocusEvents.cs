/*
 * Bridges COM connection-point events from the plot controls to .NET delegates. Each event
 * provider takes an IConnectionPointContainer in its constructor and connects lazily. The first
 * add_ call runs Init, which looks up one connection point by a fixed interface GUID and starts an
 * ArrayList of sink helpers. Each add_ call builds a fresh sink helper, advises it, and lists it
 * with its cookie and the one delegate it carries. A remove_ call drops the first helper holding
 * an equal delegate and unadvises its cookie; if that was the last helper, it releases the
 * connection point, so a later add_ goes through Init again.
 */
namespace iPlotLibrary
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IiXYPlotChannelXEvents_SinkHelper
    {
        /// <summary>
        /// Starts the cookie at 0. An event provider overwrites it with the value Advise returns
        /// before listing the helper, and later passes it to Unadvise.
        /// </summary>
        internal IiXYPlotChannelXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IiXYPlotChannelXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Connects the provider to its source the first time a handler is added, and again after
        /// the last handler is removed, since both leave m_ConnectionPoint null. The list is
        /// created afresh here because the remove path nulls it together with the connection point.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The 16 bytes form the interface ID of the outgoing event interface, and the
            // container is asked for the connection point that serves it.
            Guid guidCP = new Guid(new byte[] { 0xc2, 0x5a, 0x5d, 0x0d, 0x77, 0x62, 0x85, 0x4c, 0x96, 0xfc, 0x49, 0x87, 0x30, 0x54, 0xe5, 0xf0 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidCP, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Keeps the event source only as a connection-point container, and the cast throws
        /// InvalidCastException for any other object. No connection is made here; that waits for
        /// the first handler.
        /// </summary>
        public IiXYPlotChannelXEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Invokes Finalize through reflection on this instance. A MethodInfo call on a virtual
        /// method dispatches to the most derived override, so whatever finalizer the object has
        /// runs now. GC.SuppressFinalize then keeps the collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class IiXYPlotXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Detaches one OnGotFocusYAxis handler. Only helpers whose YAxis got-focus slot is set are
        /// compared, because each helper is given a single delegate by its add_ call. Delegate
        /// Equals matches on target and method, so a new delegate instance built from the same
        /// method still finds its helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGotFocusYAxis(IiXYPlotXEvents_OnGotFocusYAxisEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                // count is read before removal and stays usable because the loop breaks right
                // after the one RemoveAt. Example: with helpers [A, B, C] and a match at index 1,
                // B is removed and unadvised, and A and C stay advised.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGotFocusYAxisDelegate != null) && helper.m_OnGotFocusYAxisDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise runs, so if Unadvise throws,
                        // the helper is already gone from the list while its advisement may
                        // remain.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty. The
                        // connection point is then released and both fields are nulled, and the
                        // next add_ call runs Init. With count 2 or more the connection point
                        // stays held.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Only the first matching helper is removed. A handler added twice has two
                        // helpers and needs two remove calls.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a handler by advising a new sink helper. MethodImplOptions.Synchronized locks
        /// on the provider instance, so a concurrent remove cannot null the connection point
        /// between the Init check and Advise.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGotFocusDataCursor(IiXYPlotXEvents_OnGotFocusDataCursorEventHandler handler)
        {
            // A null connection point means that either no handler was ever added or the last one
            // was removed. Init reconnects and creates an empty list.
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            // Advise registers the helper as a sink and returns the cookie that Unadvise needs
            // later. If Advise throws, the helper is never listed.
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            // Each helper carries exactly one delegate. Adding the same handler twice therefore
            // yields two helpers and two separate advisements.
            helper.m_OnGotFocusDataCursorDelegate = handler;
            // The helper is listed only after Advise succeeds, so every listed helper holds a
            // cookie from this connection point.
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Follows the same search-and-detach steps as the other remove_ methods, keyed on the
        /// DataCursor got-focus slot. An unmatched handler, an empty list or a null list leaves all
        /// state unchanged without an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGotFocusDataCursor(IiXYPlotXEvents_OnGotFocusDataCursorEventHandler handler)
        {
            // The null check covers a provider that never connected, or one whose last handler was
            // already removed.
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGotFocusDataCursorDelegate != null) && helper.m_OnGotFocusDataCursorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: one DataCursor handler listed gives count 1, so after its
                        // removal the connection point is released. With a YAxis handler also
                        // listed, count is 2 and the connection stays.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same lazy-connect and advise steps as add_OnGotFocusDataCursor, storing the
        /// handler in the DataView got-focus slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGotFocusDataView(IiXYPlotXEvents_OnGotFocusDataViewEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // A new helper per handler, rather than one shared sink, lets remove_ unadvise exactly
            // the registration that belongs to that handler.
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnGotFocusDataViewDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches the first helper whose DataView got-focus delegate equals the handler. Helpers
        /// created for other events hold null in this slot and are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGotFocusDataView(IiXYPlotXEvents_OnGotFocusDataViewEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGotFocusDataViewDelegate != null) && helper.m_OnGotFocusDataViewDelegate.Equals(handler))
                    {
                        // Removing at index i during the loop works only because of the break that
                        // follows. Continuing would skip the element shifted into index i and read
                        // past the shrunken list.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Legend got-focus handler. Init runs only when no connection point is held, so an
        /// existing list and its helpers are never replaced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnGotFocusLegend(IiXYPlotXEvents_OnGotFocusLegendEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            // The helper is created before Advise because the connection point needs the sink
            // object itself to call into.
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnGotFocusLegendDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Removes the first helper whose Legend got-focus delegate equals the handler, then
        /// unadvises it by the cookie stored at add time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnGotFocusLegend(IiXYPlotXEvents_OnGotFocusLegendEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGotFocusLegendDelegate != null) && helper.m_OnGotFocusLegendDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release here drops the runtime callable wrapper's reference to the
                        // connection point. Setting the field to null makes the next add_ fetch a
                        // fresh one.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Channel lost-focus handler with its own sink helper and cookie, so it is
        /// independent of any other registered handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusChannel(IiXYPlotXEvents_OnLostFocusChannelEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusChannelDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches a Channel lost-focus handler. Lookup is linear in the number of listed helpers
        /// across all events, since every event shares the one list.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusChannel(IiXYPlotXEvents_OnLostFocusChannelEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusChannelDelegate != null) && helper.m_OnLostFocusChannelDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: helpers [GotFocusLegend, LostFocusChannel] give count 2, so
                        // removing the Channel one leaves the connection point and the Legend
                        // helper in place.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an XAxis lost-focus handler. The synchronized lock covers the whole method, so the
        /// Init check, Advise and list append happen as one step for other callers of this
        /// provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusXAxis(IiXYPlotXEvents_OnLostFocusXAxisEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusXAxisDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches an XAxis lost-focus handler. A null handler matches nothing, because the slot
        /// must be non-null and Equals(null) on a delegate returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusXAxis(IiXYPlotXEvents_OnLostFocusXAxisEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusXAxisDelegate != null) && helper.m_OnLostFocusXAxisDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a YAxis lost-focus handler. The cookie is stored on the helper because the list is
        /// the only record that ties a handler to its advisement.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusYAxis(IiXYPlotXEvents_OnLostFocusYAxisEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusYAxisDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches a YAxis lost-focus handler. Passing a handler that was never added runs the
        /// whole loop and returns with no change.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusYAxis(IiXYPlotXEvents_OnLostFocusYAxisEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusYAxisDelegate != null) && helper.m_OnLostFocusYAxisDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a DataCursor lost-focus handler, connecting first if no connection point is held.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusDataCursor(IiXYPlotXEvents_OnLostFocusDataCursorEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusDataCursorDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches the first DataCursor lost-focus helper with an equal delegate. Later duplicates
        /// stay listed and advised.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusDataCursor(IiXYPlotXEvents_OnLostFocusDataCursorEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusDataCursorDelegate != null) && helper.m_OnLostFocusDataCursorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a DataView lost-focus handler with the same steps as the other add_ methods, so the
        /// ordering rules there apply here as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusDataView(IiXYPlotXEvents_OnLostFocusDataViewEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusDataViewDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches a DataView lost-focus handler. When this empties the list, the shared
        /// connection point is released for every event of this provider, not just this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusDataView(IiXYPlotXEvents_OnLostFocusDataViewEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusDataViewDelegate != null) && helper.m_OnLostFocusDataViewDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Legend lost-focus handler. Because the helper is appended after Advise, a failed
        /// Advise leaves the list exactly as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLostFocusLegend(IiXYPlotXEvents_OnLostFocusLegendEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLostFocusLegendDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches a Legend lost-focus handler, unadvising by the cookie recorded when it was
        /// added.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLostFocusLegend(IiXYPlotXEvents_OnLostFocusLegendEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLostFocusLegendDelegate != null) && helper.m_OnLostFocusLegendDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLimitLine1PositionChange(IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLimitLine1PositionChangeDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLimitLine1PositionChange(IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLimitLine1PositionChangeDelegate != null) && helper.m_OnLimitLine1PositionChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnLimitLine2PositionChange(IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnLimitLine2PositionChangeDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnLimitLine2PositionChange(IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnLimitLine2PositionChangeDelegate != null) && helper.m_OnLimitLine2PositionChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a handler for the before-load-properties event. Like every add_ here, it may
        /// trigger Init on first use.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnBeforeLoadProperties(IiXYPlotXEvents_OnBeforeLoadPropertiesEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnBeforeLoadPropertiesDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches a before-load-properties handler. Example: adding handler H twice lists two
        /// helpers, so a single remove leaves one advised and count is 2, so the connection is
        /// kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnBeforeLoadProperties(IiXYPlotXEvents_OnBeforeLoadPropertiesEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnBeforeLoadPropertiesDelegate != null) && helper.m_OnBeforeLoadPropertiesDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a handler for the after-load-properties event through its own sink helper and
        /// cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void add_OnAfterLoadProperties(IiXYPlotXEvents_OnAfterLoadPropertiesEventHandler handler)
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
            int dwCookie = 0;
            this.m_ConnectionPoint.Advise(helper, out dwCookie);
            helper.m_dwCookie = dwCookie;
            helper.m_OnAfterLoadPropertiesDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Detaches an after-load-properties handler. If it is the only listed helper, the
        /// connection point is released and the list nulled.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void remove_OnAfterLoadProperties(IiXYPlotXEvents_OnAfterLoadPropertiesEventHandler handler)
        {
            if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
            {
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnAfterLoadPropertiesDelegate != null) && helper.m_OnAfterLoadPropertiesDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the source as a connection-point container for later use by Init, and throws
        /// InvalidCastException if the object is not one. No advisement happens until an add_ call.
        /// </summary>
        public IiXYPlotXEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Runs the instance's Finalize override now through reflection, then suppresses the
        /// collector's own finalization of this object.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IiScopeTimeBaseXEvents_SinkHelper
    {
        /// <summary>
        /// Sets the cookie to 0 until a provider stores the value returned by Advise.
        /// </summary>
        internal IiScopeTimeBaseXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IiScopeTimeBaseXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Looks up the time-base event connection point and starts an empty helper list. It runs
        /// whenever no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The 16 bytes give the interface ID passed to FindConnectionPoint, and the connection
            // point found is kept for Advise and Unadvise.
            Guid guidCP = new Guid(new byte[] { 0x9b, 0x39, 0xfb, 0x81, 0x8e, 0xbc, 0x27, 0x44, 0xa8, 0x66, 0x76, 0x31, 0xb9, 0x5e, 0xf3, 150 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidCP, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Keeps the source cast to IConnectionPointContainer and defers connecting until a handler
        /// is added.
        /// </summary>
        public IiScopeTimeBaseXEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Invokes Finalize by reflection, which dispatches to the object's most derived override,
        /// and then calls GC.SuppressFinalize so it does not run again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IiPlotAxisXEvents_SinkHelper : IiPlotAxisXEvents
    {
        /// <summary>
        /// Sets the cookie to 0 until the provider records the value from Advise. As an
        /// IiPlotAxisXEvents implementation, this helper is the object handed to the connection
        /// point.
        /// </summary>
        internal IiPlotAxisXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IiPlotAxisXEvents_EventProvider : IiPlotAxisXEvents_Event, IDisposable
    {
        /// <summary>
        /// Connects to the axis event connection point and resets the helper list. Callers invoke
        /// it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // These bytes form the interface ID used to find the axis event connection point.
            Guid guidCP = new Guid(new byte[] { 0x80, 0x90, 0xe3, 60, 0x76, 0x1f, 180, 0x43, 0x99, 0x16, 0xd6, 0x59, 0x43, 0x10, 0x65, 0x93 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidCP, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Requires the event source to be a connection-point container, and the cast throws
        /// otherwise. Connecting waits for the first handler.
        /// </summary>
        public IiPlotAxisXEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Runs Finalize through reflection, which reaches the object's own override by virtual
        /// dispatch, and then suppresses later finalization by the collector.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IiPlotLimitXEvents_SinkHelper
    {
        /// <summary>
        /// Sets the cookie to 0 until a provider replaces it with the result of Advise.
        /// </summary>
        internal IiPlotLimitXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
