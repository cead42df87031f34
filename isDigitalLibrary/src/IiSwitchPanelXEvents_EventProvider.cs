/*
 * Connects .NET event subscriptions to a COM connection point for the switch-panel event
 * interface. The constructor stores the connection-point container. The first add_ call runs Init,
 * which looks up the connection point and creates the sink list. Each add_ call makes its own
 * sink, advises it on the shared connection point and keeps it in m_aEventSinkHelpers together
 * with its cookie and one delegate. Each remove_ call finds the first sink holding an equal
 * delegate for its event, unadvises it and drops it; when the list had one sink, it also releases
 * the connection point and nulls both fields, so a later add_ runs Init again. Every add and
 * remove runs under a Monitor lock on this instance.
 */
namespace isDigitalLibrary
{
    internal sealed partial class IiSwitchPanelXEvents_EventProvider : IiSwitchPanelXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after a full
        /// release has dropped the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add_ call across all thirteen events, in subscription
        /// order. It is null until Init first runs and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Every add_ method tests this for null to decide whether Init must run. Every remove_
        /// method sets it back to null once it has released the COM object.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point identified by the GUID below and starts an
        /// empty sink list. It is called only from the add_ methods, with the lock held, when
        /// m_ConnectionPoint is null. If FindConnectionPoint throws, the exception reaches the
        /// caller before either field is assigned, so both keep their previous values.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // The 16 bytes are in the layout the Guid(byte[]) constructor expects. The resulting
            // GUID names the outgoing event interface whose connection point is requested.
            System.Guid guid = new System.Guid(new byte[] { 158, 33, 164, 106, 99, 27, 236, 75, 165, 65, 244, 103, 51, 58, 241, 87 });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            m_ConnectionPoint = pCP;
            // After a full release the list is null, so this is where it is created again; any
            // earlier list is replaced.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Gives the handler its own sink and its own Advise call, so n subscriptions to this or
        /// any other event mean n advises on the one connection point. The lock on this serialises
        /// the method with every other add_ and remove_, since they all touch the same two fields.
        /// </summary>
        public void add_OnPositionChangeFinished(IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Only the first subscription after construction, or after the last full
                    // release, reaches this.
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, the sink is never added to the list and finally
                // still releases the lock.
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                // The cookie and the delegate are stored on the sink so that the matching remove_
                // method can find the sink by delegate and unadvise it by cookie.
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnPositionChangeFinishedDelegate = NewDelegate;
                // Adding the same delegate twice creates two sinks, so the handler runs twice per
                // event and needs two remove_ calls.
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the list in order for the first sink whose position-change-finished delegate
        /// equals the argument. Delegate equality compares target and method, so a new delegate
        /// instance wrapping the same method on the same object still matches. If there is no match
        /// or no list, the method returns without changing anything.
        /// </summary>
        public void remove_OnPositionChangeFinished(IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, either because Init never ran or
                // because everything was already released. The count is then 0 and the loop is
                // skipped.
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Sinks created for other events leave this field null, so the null test skips
                    // them before Equals is called.
                    if (sinkObject.m_OnPositionChangeFinishedDelegate != null && sinkObject.m_OnPositionChangeFinishedDelegate.Equals(NewDelegate))
                    {
                        // The list shrinks here, but the loop breaks right afterwards, so the
                        // stale sinkCount and the shifted indexes are never used. For [A, B, C],
                        // removing B at index 1 moves C to index 1 and the method ends.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Stops the COM source from calling this sink; the cookie saved at
                        // subscription time tells the source which advise to undo.
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // sinkCount is the size before removal, so 1 means the list has just
                        // become empty. With 3 sinks, removing one leaves 2 and keeps the
                        // connection point.
                        if (sinkCount == 1)
                        {
                            // Releasing the wrapper and nulling both fields returns the object to
                            // its state before Init, so the next add_ of any event calls Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as the other add_ methods. Only the key-up field is set on the
        /// new sink, and that field is what lets remove_OnKeyUp find this sink rather than one made
        /// for another event.
        /// </summary>
        public void add_OnKeyUp(IiSwitchPanelXEvents_OnKeyUpEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnKeyUpDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing the last key-up handler does not release the connection point while sinks for
        /// other events remain, because the release test counts the whole shared list.
        /// </summary>
        public void remove_OnKeyUp(IiSwitchPanelXEvents_OnKeyUpEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnKeyUpDelegate != null && sinkObject.m_OnKeyUpDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // For example, one key-up sink and two click sinks give sinkCount 3, so
                        // removing the key-up handler leaves the connection point advised for the
                        // clicks.
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a key-down handler. Init runs only when m_ConnectionPoint is null, so a
        /// connection point obtained earlier for any event is reused here.
        /// </summary>
        public void add_OnKeyDown(IiSwitchPanelXEvents_OnKeyDownEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnKeyDownDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink per call, the earliest-added one with an equal key-down
        /// delegate; later duplicates stay advised.
        /// </summary>
        public void remove_OnKeyDown(IiSwitchPanelXEvents_OnKeyDownEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnKeyDownDelegate != null && sinkObject.m_OnKeyDownDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a key-press handler. The lock is taken before the null test, so two threads
        /// subscribing at once cannot both run Init and replace each other's list.
        /// </summary>
        public void add_OnKeyPress(IiSwitchPanelXEvents_OnKeyPressEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnKeyPressDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that was never added, or a call made after everything was released, leaves all
        /// state unchanged. Passing null never matches, because Equals(null) is false for a
        /// non-null stored delegate.
        /// </summary>
        public void remove_OnKeyPress(IiSwitchPanelXEvents_OnKeyPressEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnKeyPressDelegate != null && sinkObject.m_OnKeyPressDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-up handler. A null NewDelegate is accepted: a sink is still advised
        /// and listed, and remove_OnMouseUp(null) skips that sink because of the null test there.
        /// </summary>
        public void add_OnMouseUp(IiSwitchPanelXEvents_OnMouseUpEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnMouseUpDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches are searched in subscription order, because add_ methods append and RemoveAt
        /// keeps the remaining sinks in order.
        /// </summary>
        public void remove_OnMouseUp(IiSwitchPanelXEvents_OnMouseUpEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnMouseUpDelegate != null && sinkObject.m_OnMouseUpDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call makes one Advise call to the COM source, even when other mouse-move handlers
        /// are already subscribed.
        /// </summary>
        public void add_OnMouseMove(IiSwitchPanelXEvents_OnMouseMoveEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnMouseMoveDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs under the same lock as the add_ methods, so a concurrent subscription cannot see
        /// the list or the connection point half released.
        /// </summary>
        public void remove_OnMouseMove(IiSwitchPanelXEvents_OnMouseMoveEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnMouseMoveDelegate != null && sinkObject.m_OnMouseMoveDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a mouse-down handler. The cookie is copied onto the sink only after Advise
        /// returns, because the source issues it there.
        /// </summary>
        public void add_OnMouseDown(IiSwitchPanelXEvents_OnMouseDownEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnMouseDownDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must equal the delegate given to add_OnMouseDown. A delegate combined from
        /// several handlers compares by its whole invocation list, so removing one of its parts
        /// does not match.
        /// </summary>
        public void remove_OnMouseDown(IiSwitchPanelXEvents_OnMouseDownEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnMouseDownDelegate != null && sinkObject.m_OnMouseDownDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The sink joins the list only after Advise has returned, so every listed sink has a
        /// cookie from this connection point.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnBeforeNewOPCDataDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After the final sink is unadvised, the list is discarded rather than emptied. That is
        /// why every remove_ method guards against a null list before counting.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnBeforeNewOPCDataDelegate != null && sinkObject.m_OnBeforeNewOPCDataDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a new-data handler. After a full release, a null m_ConnectionPoint also means
        /// a null list, and Init recreates both before the list is used below.
        /// </summary>
        public void add_OnNewOPCData(IiSwitchPanelXEvents_OnNewOPCDataEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnNewOPCDataDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only the new-data field of each sink, so this method never removes sinks
        /// belonging to other events, even though they share the list.
        /// </summary>
        public void remove_OnNewOPCData(IiSwitchPanelXEvents_OnNewOPCDataEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnNewOPCDataDelegate != null && sinkObject.m_OnNewOPCDataDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a double-click handler through its own sink and cookie, on the connection
        /// point shared by all events.
        /// </summary>
        public void add_OnDblClick(IiSwitchPanelXEvents_OnDblClickEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnDblClickDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A successful removal unadvises only this one sink; the other sinks keep receiving calls
        /// through their own cookies.
        /// </summary>
        public void remove_OnDblClick(IiSwitchPanelXEvents_OnDblClickEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnDblClickDelegate != null && sinkObject.m_OnDblClickDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a click handler. While this sink is listed, the list keeps a reference to it.
        /// </summary>
        public void add_OnClick(IiSwitchPanelXEvents_OnClickEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnClickDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When this removes the only sink left, the connection point wrapper is released here as
        /// well as unadvised.
        /// </summary>
        public void remove_OnClick(IiSwitchPanelXEvents_OnClickEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnClickDelegate != null && sinkObject.m_OnClickDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler for the user position-change event; its sink is separate from the
        /// one used for the general position-change event.
        /// </summary>
        public void add_OnPositionChangeUser(IiSwitchPanelXEvents_OnPositionChangeUserEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnPositionChangeUserDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the user position-change field, so a handler added through
        /// add_OnPositionChange is not affected by this call.
        /// </summary>
        public void remove_OnPositionChangeUser(IiSwitchPanelXEvents_OnPositionChangeUserEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnPositionChangeUserDelegate != null && sinkObject.m_OnPositionChangeUserDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a general position-change handler, with the same lazy Init and locking as the
        /// other add_ methods.
        /// </summary>
        public void add_OnPositionChange(IiSwitchPanelXEvents_OnPositionChangeEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiSwitchPanelXEvents_SinkHelper sinkObject = new IiSwitchPanelXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(sinkObject, out dwCookie);
                sinkObject.m_dwCookie = dwCookie;
                sinkObject.m_OnPositionChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(sinkObject);            
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The last remove_ method follows the same rule: the first equal delegate is removed, and
        /// a full release happens only when it was the list's sole sink.
        /// </summary>
        public void remove_OnPositionChange(IiSwitchPanelXEvents_OnPositionChangeEventHandler NewDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int sinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < sinkCount; index++)
                {
                    IiSwitchPanelXEvents_SinkHelper sinkObject = (IiSwitchPanelXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkObject.m_OnPositionChangeDelegate != null && sinkObject.m_OnPositionChangeDelegate.Equals(NewDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        if (sinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only; nothing is looked up or advised until the first add_ call.
        /// The cast throws InvalidCastException when Container does not provide
        /// UCOMIConnectionPointContainer.
        /// </summary>
        public IiSwitchPanelXEvents_EventProvider(object Container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)Container;
        }
        /// <summary>
        /// Invokes Finalize, found on object, against this instance through reflection. It then
        /// calls GC.SuppressFinalize so that the runtime does not queue this instance for
        /// finalization afterwards.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
