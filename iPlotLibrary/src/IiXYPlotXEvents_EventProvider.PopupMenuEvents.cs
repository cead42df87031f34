/*
 * Subscribes and unsubscribes .NET handlers for one COM event source by giving each handler its
 * own sink helper, advised on one shared connection point. Every add method calls Init if no
 * connection point exists yet. It then advises a new helper, stores the returned cookie and the
 * handler in that helper, and appends the helper to the shared m_aEventSinkHelpers list. Every
 * remove method finds the first helper whose matching delegate field equals the given handler,
 * takes it out of the list and unadvises its cookie. If that helper was the last one of any kind,
 * it also releases the connection point and nulls both shared fields, so a later add begins again
 * with Init. Each method holds the monitor on this instance for its whole body, so these adds and
 * removes on one provider do not interleave.
 */
namespace iPlotLibrary
{
    internal sealed partial class IiXYPlotXEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Unregisters one mouse-move-over-data-view handler by scanning the shared helper list for
        /// the first helper whose mouse-move delegate equals value.
        /// </summary>
        public void remove_OnMouseMoveDataView(IiXYPlotXEvents_OnMouseMoveDataViewEventHandler value)
        {
            // Locking this instance keeps the scan and removal from running at the same time as
            // any add or remove shown here on the same provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add has run Init and again after the last
                // helper has been removed below. Either way nothing is registered, so the call
                // does nothing.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is read once. It stays usable for the loop because the loop breaks
                // straight after its single RemoveAt, and it also serves as the pre-removal size
                // for the release test below.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so value must equal the
                    // handler that was added. A null value never equals a stored delegate, so
                    // passing null removes nothing.
                    if (sinkHelper.m_OnMouseMoveDataViewDelegate == null || !sinkHelper.m_OnMouseMoveDataViewDelegate.Equals(value))
                    {
                        continue;
                    }

                    // The helper leaves the list first, and then its stored cookie is unadvised,
                    // which detaches exactly the sink that was advised for this handler. Other
                    // helpers keep their own cookies.
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // count is the size before RemoveAt, so a count of 1 means the list is now
                    // empty. Example: one KeyDown helper and one PopupMenuLegend helper exist, so
                    // count is 2 and removing one keeps the connection point; removing the other
                    // then sees count 1 and tears it down.
                    if (count <= 1)
                    {
                        // Releasing the wrapper and nulling both fields returns the provider to
                        // its starting state, where the next add calls Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    // Only the first match is removed. If the same handler was added twice, there
                    // are two helpers with separate cookies, and a second remove is needed for the
                    // second one.
                    break;
                }
            }
            finally
            {
                // Exit sits in finally so the monitor is released even when Unadvise or
                // ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers one before-zoom-box handler by giving it its own sink helper and its own
        /// advise cookie on the shared connection point.
        /// </summary>
        public void add_OnBeforeZoomBox(IiXYPlotXEvents_OnBeforeZoomBoxEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is created lazily, on the first add after construction or
                // after the last removal. The lines below rely on Init leaving both
                // m_ConnectionPoint and m_aEventSinkHelpers non-null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Using one new helper per handler, instead of a single shared sink, lets each
                // handler be unadvised on its own through its cookie.
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie that Unadvise needs
                // later. If Advise throws, the helper is never stored, and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBeforeZoomBoxDelegate = value;
                // The helper is appended only after its cookie and delegate are set, so a later
                // remove scanning the list sees only complete helpers.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose before-zoom-box delegate equals value, drops it and
        /// unadvises its cookie. A value that was never added leaves both the list and the
        /// connection point unchanged.
        /// </summary>
        public void remove_OnBeforeZoomBox(IiXYPlotXEvents_OnBeforeZoomBoxEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers whose before-zoom-box field is null are passed over by the null
                    // check before Equals is called on that field.
                    if (sinkHelper.m_OnBeforeZoomBoxDelegate == null || !sinkHelper.m_OnBeforeZoomBoxDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // The captured count covers helpers for every event type, not only
                    // before-zoom-box ones, so the connection point stays alive while any other
                    // handler remains.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an annotation-coordinates-change handler. Every call appends a new helper,
        /// even when value is already registered, so adding one handler twice gives two independent
        /// registrations.
        /// </summary>
        public void add_OnAnnotationCoordinatesChange(IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                // The zero is only a starting value; Advise overwrites it through the out
                // parameter before it is stored.
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper, and that field is what the
                // remove methods test to tell helpers for different events apart.
                sinkHelper.m_OnAnnotationCoordinatesChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters an annotation-coordinates-change handler. When no add has run yet, the list
        /// is null and the method returns without touching the connection point.
        /// </summary>
        public void remove_OnAnnotationCoordinatesChange(IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    // The list holds plain objects, so each entry is cast back to the sink helper
                    // type before its fields are read.
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnAnnotationCoordinatesChangeDelegate == null || !sinkHelper.m_OnAnnotationCoordinatesChangeDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        // Example: with exactly one helper registered, count is 1. The helper is
                        // removed and unadvised, then the connection point is released, and the
                        // next add runs Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a key-press handler. Init runs only while m_ConnectionPoint is null, so later
        /// adds reuse the existing connection point and simply advise another helper.
        /// </summary>
        public void add_OnKeyPress(IiXYPlotXEvents_OnKeyPressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Keeping the cookie on the helper is what lets remove_OnKeyPress unadvise this
                // exact registration later.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyPressDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first registration whose key-press delegate equals value. The scan runs in
        /// list order, which is the order in which the add methods appended helpers.
        /// </summary>
        public void remove_OnKeyPress(IiXYPlotXEvents_OnKeyPressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnKeyPressDelegate == null || !sinkHelper.m_OnKeyPressDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    // Unadvise uses the cookie saved at add time. The helper has already left the
                    // list, so later removes cannot find it again.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a key-down handler under the instance lock. A second thread calling an add
        /// here waits for the lock, so two first adds cannot both run Init.
        /// </summary>
        public void add_OnKeyDown(IiXYPlotXEvents_OnKeyDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters a key-down handler. Only the key-down field is compared, so a delegate that
        /// was added for another event type finds no match here.
        /// </summary>
        public void remove_OnKeyDown(IiXYPlotXEvents_OnKeyDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnKeyDownDelegate == null || !sinkHelper.m_OnKeyDownDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Example: three helpers are registered, one of them for key-down. count is 3,
                    // so after that one is removed two remain, and the connection point stays
                    // advised for them.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a key-up handler with its own helper and cookie. The helper stays in the
        /// shared list until a matching remove_OnKeyUp takes it out.
        /// </summary>
        public void add_OnKeyUp(IiXYPlotXEvents_OnKeyUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyUpDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Releasing in finally keeps the monitor balanced when Init or Advise throws, so
                // later adds and removes on this provider are not blocked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds and drops the first helper holding a key-up delegate equal to value, then
        /// unadvises that helper's cookie.
        /// </summary>
        public void remove_OnKeyUp(IiXYPlotXEvents_OnKeyUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    // Returning from inside try still runs the finally block, so the lock is also
                    // released on this early exit.
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnKeyUpDelegate == null || !sinkHelper.m_OnKeyUpDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Only the removal that empties the list releases the COM object, and the
                    // fields are nulled right after, so a later add never reuses the released
                    // reference.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a handler for the end of an annotation coordinates change. It is kept in its
        /// own delegate field, separate from the field for the ongoing-change handler.
        /// </summary>
        public void add_OnAnnotationCoordinatesChangeFinished(IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Filling the finished field alone means remove_OnAnnotationCoordinatesChange,
                // which checks the other field, skips this helper.
                sinkHelper.m_OnAnnotationCoordinatesChangeFinishedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one annotation-coordinates-change-finished registration. Only the finished field
        /// is compared, so registrations made through add_OnAnnotationCoordinatesChange stay in
        /// place.
        /// </summary>
        public void remove_OnAnnotationCoordinatesChangeFinished(IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnAnnotationCoordinatesChangeFinishedDelegate == null || !sinkHelper.m_OnAnnotationCoordinatesChangeFinishedDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Example: one finished helper plus one key-up helper gives a count of 2.
                    // Removing the finished one keeps the connection point for the key-up handler.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a got-focus-annotation handler. Its helper goes to the end of the shared list,
        /// so a remove finds earlier duplicates of the same handler first.
        /// </summary>
        public void add_OnGotFocusAnnotation(IiXYPlotXEvents_OnGotFocusAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGotFocusAnnotationDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one got-focus-annotation handler. If no helper matches, the loop runs over
        /// the whole list and changes nothing.
        /// </summary>
        public void remove_OnGotFocusAnnotation(IiXYPlotXEvents_OnGotFocusAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnGotFocusAnnotationDelegate == null || !sinkHelper.m_OnGotFocusAnnotationDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Reaching this test means a match was found and removed, so release can
                    // happen only after a successful removal and never on a miss.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a lost-focus-annotation handler. It is independent of any got-focus
        /// registration and gets its own helper and cookie.
        /// </summary>
        public void add_OnLostFocusAnnotation(IiXYPlotXEvents_OnLostFocusAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLostFocusAnnotationDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching lost-focus-annotation registration. If that was the only
        /// helper left, the connection point is released too.
        /// </summary>
        public void remove_OnLostFocusAnnotation(IiXYPlotXEvents_OnLostFocusAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnLostFocusAnnotationDelegate == null || !sinkHelper.m_OnLostFocusAnnotationDelegate.Equals(value))
                    {
                        continue;
                    }

                    // RemoveAt shifts later helpers down by one index. The loop ends right after,
                    // so the shift never causes an entry to be skipped.
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a channel popup-menu handler. Like every add here, it advises a new helper
        /// even when a handler for the same event is already present.
        /// </summary>
        public void add_OnPopupMenuChannel(IiXYPlotXEvents_OnPopupMenuChannelEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuChannelDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters a channel popup-menu handler. The whole body runs under the instance lock,
        /// so the list cannot change between reading count and calling RemoveAt.
        /// </summary>
        public void remove_OnPopupMenuChannel(IiXYPlotXEvents_OnPopupMenuChannelEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuChannelDelegate == null || !sinkHelper.m_OnPopupMenuChannelDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Example: two channel handlers, A and B, are registered alone, so count is 2.
                    // Removing A leaves B advised; removing B then sees count 1 and releases the
                    // connection point.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an x-axis popup-menu handler. If m_ConnectionPoint was nulled by an earlier
        /// last removal, Init is called again before advising.
        /// </summary>
        public void add_OnPopupMenuXAxis(IiXYPlotXEvents_OnPopupMenuXAxisEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuXAxisDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first x-axis popup-menu helper whose delegate equals value. Helpers whose
        /// x-axis field is null never match.
        /// </summary>
        public void remove_OnPopupMenuXAxis(IiXYPlotXEvents_OnPopupMenuXAxisEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuXAxisDelegate == null || !sinkHelper.m_OnPopupMenuXAxisDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    // The cookie passed here is the one this helper received from Advise, so other
                    // x-axis registrations stay advised.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a y-axis popup-menu handler. The shared list grows by exactly one helper per
        /// call.
        /// </summary>
        public void add_OnPopupMenuYAxis(IiXYPlotXEvents_OnPopupMenuYAxisEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuYAxisDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one y-axis popup-menu handler. A null list ends the call at once, before
        /// count is read.
        /// </summary>
        public void remove_OnPopupMenuYAxis(IiXYPlotXEvents_OnPopupMenuYAxisEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuYAxisDelegate == null || !sinkHelper.m_OnPopupMenuYAxisDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Releasing here happens only when the y-axis helper just removed was the sole
                    // entry. With any other helper present, count is at least 2 and the connection
                    // point stays.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a data-cursor popup-menu handler. The cookie from Advise is stored before the
        /// helper is published to the list.
        /// </summary>
        public void add_OnPopupMenuDataCursor(IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuDataCursorDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one data-cursor popup-menu registration. To remove a handler that was added
        /// twice, call this twice; each call takes out one helper.
        /// </summary>
        public void remove_OnPopupMenuDataCursor(IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuDataCursorDelegate == null || !sinkHelper.m_OnPopupMenuDataCursorDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // count comes from before RemoveAt, so a value of 1 here means the list just
                    // became empty.
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a data-view popup-menu handler. Its helper is kept apart from any mouse-move
        /// data-view helper, because each uses a different delegate field.
        /// </summary>
        public void add_OnPopupMenuDataView(IiXYPlotXEvents_OnPopupMenuDataViewEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuDataViewDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one data-view popup-menu handler by comparing only the popup-menu data-view
        /// field. A mouse-move data-view registration is not affected.
        /// </summary>
        public void remove_OnPopupMenuDataView(IiXYPlotXEvents_OnPopupMenuDataViewEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuDataViewDelegate == null || !sinkHelper.m_OnPopupMenuDataViewDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    // After this Unadvise, the remaining helpers keep their cookies and stay
                    // advised on the same connection point.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a legend popup-menu handler. Each add here does one Advise call, and each
        /// matching remove does one Unadvise call.
        /// </summary>
        public void add_OnPopupMenuLegend(IiXYPlotXEvents_OnPopupMenuLegendEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuLegendDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first legend popup-menu helper equal to value. If no registration exists,
        /// the method returns with the lock released.
        /// </summary>
        public void remove_OnPopupMenuLegend(IiXYPlotXEvents_OnPopupMenuLegendEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuLegendDelegate == null || !sinkHelper.m_OnPopupMenuLegendDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        // Example: if the legend helper was the only one in the list, count is 1.
                        // The wrapper is released, and both fields are nulled so that a later add
                        // sees a null m_ConnectionPoint.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an annotation popup-menu handler. Init is skipped while an earlier add's
        /// connection point is still held.
        /// </summary>
        public void add_OnPopupMenuAnnotation(IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuAnnotationDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one annotation popup-menu handler. Only the annotation popup-menu field is
        /// compared, so focus and coordinate registrations stay in place.
        /// </summary>
        public void remove_OnPopupMenuAnnotation(IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuAnnotationDelegate == null || !sinkHelper.m_OnPopupMenuAnnotationDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    // Unadvise comes after RemoveAt, so if it throws, the helper is already out of
                    // the list and the finally block still releases the monitor.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a limit popup-menu handler, following the same lock, lazy Init, Advise, cookie
        /// and append order as the other add methods.
        /// </summary>
        public void add_OnPopupMenuLimit(IiXYPlotXEvents_OnPopupMenuLimitEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiXYPlotXEvents_SinkHelper sinkHelper = new IiXYPlotXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPopupMenuLimitDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first limit popup-menu helper equal to value, unadvises it, and releases the
        /// connection point when it was the last helper of any kind.
        /// </summary>
        public void remove_OnPopupMenuLimit(IiXYPlotXEvents_OnPopupMenuLimitEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IiXYPlotXEvents_SinkHelper sinkHelper = (IiXYPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnPopupMenuLimitDelegate == null || !sinkHelper.m_OnPopupMenuLimitDelegate.Equals(value))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Nulling the list together with the connection point lets the next remove
                        // return early and the next add start over through Init.
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
