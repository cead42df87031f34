/*
 * Connects a COM object's connection-point events to .NET delegates, and provides a sink class
 * that forwards COM event callbacks to delegate fields. The event provider keeps the COM object as
 * a connection point container. The first subscription to any event looks up one connection point
 * by interface ID. Each add creates a new sink helper, advises it to get a cookie, stores the
 * handler in the helper field for that event and keeps the helper in a list. Each remove finds the
 * first helper holding an equal handler, unadvises its cookie, and after the last removal releases
 * the connection point so the next add starts over. All add and remove calls lock on the provider
 * instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using IUnknown = System.Object;
namespace isDigitalLibrary
{
    #region EventProvider
    sealed internal partial class IiIntegerOutputXEvents_EventProvider : IiIntegerOutputXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init asks it for the connection point, so it must be
        /// non-null before any add runs.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, in the order they were added, across all event
        /// kinds. It is null before the first add and after the last removal; Init creates it fresh
        /// each time the connection point is looked up again.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the "initialized" flag: the add methods call Init while it is null. All event
        /// kinds share this one connection point, so a subscription to any event keeps it alive for
        /// the others.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from the add methods, inside the lock, while m_ConnectionPoint is null, so two
        /// threads cannot both perform the lookup. It resolves the connection point for the events
        /// interface and starts an empty helper list.
        /// </summary>
        void Init()
        {
            UCOMIConnectionPoint pLocal = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first three fields
            // little-endian, so this byte order does not match the usual hyphenated text form of
            // the same ID.
            Guid __guid = new Guid(new byte[] {
                0xce,
                0xd6,
                0xe,
                0x16,
                0x18,
                0x7d,
                0x61,
                0x41,
                0xb0,
                0xb0,
                0x5c,
                172,
                155,
                0x23,
                0x23,
                0x69
            });
            // If this lookup throws, the exception leaves the add method through its finally
            // block, m_ConnectionPoint is still null, and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref __guid, out pLocal);
            m_ConnectionPoint = pLocal;
            // A new list replaces any earlier one; removal has already set the old list to null,
            // so no live helpers are lost here.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Subscribes one KeyUp handler as its own COM subscription: lazily initialize, create a
        /// helper, Advise it, record the cookie and handler, then list the helper. Adding the same
        /// handler twice creates two helpers and two cookies, and the COM source calls both, so the
        /// handler runs twice per event.
        /// </summary>
        public void add_OnKeyUp(IiIntegerOutputXEvents_OnKeyUpEventHandler _eventHandler)
        {
            // Locks on the provider itself; every add and remove takes this same lock, so the list
            // and the connection point never change concurrently. Outside code that locks this
            // object would wait on the same lock.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A separate helper per handler means that when one handler is removed, only that
                // handler's cookie is unadvised and the other subscriptions stay untouched.
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as an event sink and returns the cookie that
                // identifies this subscription. If it throws, the helper is never listed, and the
                // connection point stays set for later calls.
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                // The cookie is the only handle Unadvise accepts, so remove depends on it being
                // stored on the helper.
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnKeyUpDelegate = _eventHandler;
                // Only listed helpers can be found by remove; list order decides which duplicate a
                // remove picks first.
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a KeyUp handler. It scans the helpers in add order, takes the first whose
        /// KeyUp field equals the given handler, removes it from the list and unadvises its cookie.
        /// If nothing matches, or no handler was ever added, it does nothing and does not throw.
        /// </summary>
        public void remove_OnKeyUp(IiIntegerOutputXEvents_OnKeyUpEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list (before the first add, or after the last removal) counts as zero, so
                // the loop body never runs. The count is read once, which is only correct because
                // the loop exits right after removing an item.
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers created for other event kinds have a null KeyUp field and are
                    // skipped. Delegate equality compares target and method, so a new delegate
                    // built from the same method on the same object matches the one that was
                    // added.
                    if ((_sinkHelper.m_OnKeyUpDelegate != null) && (_sinkHelper.m_OnKeyUpDelegate.Equals(_eventHandler)))
                    {
                        // The helper leaves the list before Unadvise is called, so if Unadvise
                        // throws, the list no longer holds the helper even though the COM side may
                        // still keep its cookie.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        // The size is the count before this removal, so a value of 1 means the
                        // list is now empty. Example: one KeyUp handler gives size 1, the list
                        // drops to 0 and the connection point is released. With a KeyUp and a
                        // Click handler, size is 2 and the point is kept.
                        if (aEventSinkHelperSize <= 1)
                        {
                            // Releasing the runtime wrapper and clearing both fields resets the
                            // provider to its starting state, so a later add runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed. A handler added twice needs two remove
                        // calls.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as the KeyUp add, but the handler goes into the helper's KeyDown field.
        /// Because the connection point is shared, this subscription also keeps it open for
        /// handlers of other events.
        /// </summary>
        public void add_OnKeyDown(IiIntegerOutputXEvents_OnKeyDownEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnKeyDownDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only helpers whose KeyDown field is set. A helper created by add_OnKeyUp for the
        /// same method is not found here, because its KeyDown field is null.
        /// </summary>
        public void remove_OnKeyDown(IiIntegerOutputXEvents_OnKeyDownEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnKeyDownDelegate != null) && (_sinkHelper.m_OnKeyDownDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        // This test uses the total number of helpers across all events, not the
                        // number of KeyDown helpers. The connection point is released only when no
                        // subscription of any kind remains.
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseUp handler. It gets its own cookie, so the source invokes this helper
        /// for every event it raises, and the helper reacts only where its delegate field is set.
        /// </summary>
        public void add_OnMouseUp(IiIntegerOutputXEvents_OnMouseUpEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnMouseUpDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first MouseUp helper with an equal handler; for helpers of any other event
        /// kind the null check fails, so they are passed over.
        /// </summary>
        public void remove_OnMouseUp(IiIntegerOutputXEvents_OnMouseUpEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnMouseUpDelegate != null) && (_sinkHelper.m_OnMouseUpDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseMove handler with the shared lazy lookup. A failure in Init or Advise
        /// leaves the list unchanged.
        /// </summary>
        public void add_OnMouseMove(IiIntegerOutputXEvents_OnMouseMoveEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnMouseMoveDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one MouseMove subscription. Example: after add MouseMove h, add MouseMove h, the
        /// list holds two helpers; one remove drops the first and size 2 keeps the connection
        /// point, and a second remove finds size 1 and releases it.
        /// </summary>
        public void remove_OnMouseMove(IiIntegerOutputXEvents_OnMouseMoveEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnMouseMoveDelegate != null) && (_sinkHelper.m_OnMouseMoveDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a MouseDown handler; the helper's cookie is set right after Advise returns.
        /// </summary>
        public void add_OnMouseDown(IiIntegerOutputXEvents_OnMouseDownEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnMouseDownDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: add Click c then MouseDown d, so the list is [c, d]. Removing d scans index 0
        /// (MouseDown field null, skipped), then index 1 matches; size was 2, so the point and the
        /// list remain for c.
        /// </summary>
        public void remove_OnMouseDown(IiIntegerOutputXEvents_OnMouseDownEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnMouseDownDelegate != null) && (_sinkHelper.m_OnMouseDownDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeUserChange handler as a separate helper and cookie.
        /// </summary>
        public void add_OnBeforeUserChange(IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnBeforeUserChangeDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first BeforeUserChange helper whose handler is equal; an unmatched handler
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnBeforeUserChange(IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnBeforeUserChangeDelegate != null) && (_sinkHelper.m_OnBeforeUserChangeDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeChange handler. It shares the lock, the list and the connection point
        /// with all the other events.
        /// </summary>
        public void add_OnBeforeChange(IiIntegerOutputXEvents_OnBeforeChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnBeforeChangeDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one BeforeChange subscription; after the last helper of any kind is removed, the
        /// next add looks up the connection point again.
        /// </summary>
        public void remove_OnBeforeChange(IiIntegerOutputXEvents_OnBeforeChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnBeforeChangeDelegate != null) && (_sinkHelper.m_OnBeforeChangeDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a DblClick handler; each call adds one more COM subscription.
        /// </summary>
        public void add_OnDblClick(IiIntegerOutputXEvents_OnDblClickEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnDblClickDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first equal DblClick handler. A null handler never matches, because only
        /// helpers with a non-null field are compared.
        /// </summary>
        public void remove_OnDblClick(IiIntegerOutputXEvents_OnDblClickEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnDblClickDelegate != null) && (_sinkHelper.m_OnDblClickDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Click handler, lazily initializing the shared connection point.
        /// </summary>
        public void add_OnClick(IiIntegerOutputXEvents_OnClickEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnClickDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one Click subscription and unadvises exactly that helper's cookie.
        /// </summary>
        public void remove_OnClick(IiIntegerOutputXEvents_OnClickEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnClickDelegate != null) && (_sinkHelper.m_OnClickDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a BeforeNewOPCData handler as its own helper and cookie.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnBeforeNewOPCDataDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first BeforeNewOPCData helper with an equal handler, then tears down the
        /// connection if it was the last helper.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnBeforeNewOPCDataDelegate != null) && (_sinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a NewOPCData handler; the lock keeps Init, Advise and the list update
        /// together as one step.
        /// </summary>
        public void add_OnNewOPCData(IiIntegerOutputXEvents_OnNewOPCDataEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnNewOPCDataDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one NewOPCData subscription; with no list yet, the size is zero and nothing
        /// runs.
        /// </summary>
        public void remove_OnNewOPCData(IiIntegerOutputXEvents_OnNewOPCDataEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnNewOPCDataDelegate != null) && (_sinkHelper.m_OnNewOPCDataDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Change handler with the same steps as every other add.
        /// </summary>
        public void add_OnChange(IiIntegerOutputXEvents_OnChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnChangeDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first Change helper with an equal handler. Helpers added for BeforeChange or
        /// ChangeUser use different fields and are not matched.
        /// </summary>
        public void remove_OnChange(IiIntegerOutputXEvents_OnChangeEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnChangeDelegate != null) && (_sinkHelper.m_OnChangeDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a KeyPress handler with its own cookie.
        /// </summary>
        public void add_OnKeyPress(IiIntegerOutputXEvents_OnKeyPressEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnKeyPressDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one KeyPress subscription; any duplicates of the same handler stay subscribed.
        /// </summary>
        public void remove_OnKeyPress(IiIntegerOutputXEvents_OnKeyPressEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnKeyPressDelegate != null) && (_sinkHelper.m_OnKeyPressDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a ChangeUser handler, following the same lazy-init, Advise, store and list
        /// sequence.
        /// </summary>
        public void add_OnChangeUser(IiIntegerOutputXEvents_OnChangeUserEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiIntegerOutputXEvents_SinkHelper _sinkObject = new IiIntegerOutputXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_sinkObject, out cookie);
                _sinkObject.m_dwCookie = cookie;
                _sinkObject.m_OnChangeUserDelegate = _eventHandler;
                m_aEventSinkHelpers.Add(_sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first ChangeUser helper with an equal handler; releasing the connection
        /// point depends on the total helper count, as in the other removes.
        /// </summary>
        public void remove_OnChangeUser(IiIntegerOutputXEvents_OnChangeUserEventHandler _eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int aEventSinkHelperSize = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkHelperSize; index++)
                {
                    IiIntegerOutputXEvents_SinkHelper _sinkHelper = (IiIntegerOutputXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((_sinkHelper.m_OnChangeUserDelegate != null) && (_sinkHelper.m_OnChangeUserDelegate.Equals(_eventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_sinkHelper.m_dwCookie);
                        if (aEventSinkHelperSize <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the COM object; no connection is made until the first add. The cast throws
        /// InvalidCastException when the object does not expose the container interface, so a
        /// provider never exists without a container.
        /// </summary>
        public IiIntegerOutputXEvents_EventProvider(IUnknown _comObject)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)_comObject;
        }
        /// <summary>
        /// Invokes the Finalize method through reflection on this instance, then tells the garbage
        /// collector not to run finalization for it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    #endregion
    #region SinkHelper
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the interfaces this class implements, so the
    /// event source reaches it only through IiSevenSegmentBinaryXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSevenSegmentBinaryXEvents_SinkHelper : IiSevenSegmentBinaryXEvents
    {
        /// <summary>
        /// One public delegate field per event, all null until code in this assembly assigns them.
        /// A null field makes the matching callback do nothing, so events without a handler are
        /// ignored.
        /// </summary>
        public IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSevenSegmentBinaryXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSevenSegmentBinaryXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSevenSegmentBinaryXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
        /// <summary>
        /// Holds the Advise cookie for this helper's subscription; it stays 0 until that cookie is
        /// assigned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// keyCode is passed by ref, so a handler that changes it sends the new value back to the
        /// COM caller. With no handler, the value comes back unchanged.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(ref keyCode, shift);
        }
        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(ref keyCode, shift);
        }
        /// <summary>
        /// keyAscii travels by ref; a handler can replace the key value the caller receives.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref keyAscii);
        }
        /// <summary>
        /// newValue is a ref object, so a handler can swap the incoming value before the caller
        /// continues; channelNo is passed by value.
        /// </summary>
        public void OnBeforeNewOPCData(int channelNo, ref object newValue)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate(channelNo, ref newValue);
        }
        /// <summary>
        /// Forwards only the channel number; the handler gets no value here.
        /// </summary>
        public void OnNewOPCData(int channelNo)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate(channelNo);
        }
        /// <summary>
        /// Arguments pass straight through in the interface's order: button, shift state, then
        /// coordinates.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(Button, Shift, x, y);
        }
        /// <summary>
        /// Unlike the up and down callbacks, this one carries no shift argument, so its delegate
        /// takes three parameters.
        /// </summary>
        public void OnMouseMove(short Button, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(Button, x, y);
        }
        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(Button, Shift, x, y);
        }
        /// <summary>
        /// Parameterless callbacks such as this one only signal that the event happened.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }
        /// <summary>
        /// Forwards a value change with no arguments; this is the one event here that has no
        /// counterpart among the provider's events.
        /// </summary>
        public void OnValueChange()
        {
            if (m_OnValueChangeDelegate != null)
                m_OnValueChangeDelegate();
        }
        /// <summary>
        /// Internal, so only code in this assembly can create helpers. The explicit assignments
        /// match the default field values and leave every callback a no-op until a delegate is set.
        /// </summary>
        internal IiSevenSegmentBinaryXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnValueChangeDelegate = null;
        }
    }
    #endregion
}
