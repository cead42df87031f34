/*
 * Lets managed code subscribe delegates to the timer events of a COM object by wiring each
 * delegate to that object's connection point. The constructor keeps the object as a connection
 * point container. The first add call runs Init, which looks up one connection point by a fixed
 * interface ID and creates the list of sink helpers. Each add_OnTimerN call advises a new sink
 * helper that carries only that delegate and records its cookie. Each remove_OnTimerN call
 * unadvises the first matching helper, and when that was the only helper it releases the
 * connection point, so the next add starts over with Init. All add and remove calls lock on the
 * instance, so only one thread at a time changes the connection point and the helper list.
 */
#pragma warning disable 1591

namespace iProfessionalLibrary
{

    internal sealed partial class IiTimersXEvents_EventProvider : iProfessionalLibrary.IiTimersXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// COM object passed to the constructor. It is only read in Init, to find the connection
        /// point, and nothing in this class releases it.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, one per added handler, in the order they were
        /// added. It is null before the first add and again after the last handler is removed; the
        /// remove methods treat null as an empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point the sink helpers are advised on. Null means not yet connected: every
        /// add method checks it to decide whether to call Init, and the remove methods set it back
        /// to null once the last helper is gone.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Binds to the connection point and starts an empty helper list. Only the add methods call
        /// it, under the instance lock and only while m_ConnectionPoint is null, so it never
        /// discards a list that still holds advised helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp;
            System.Guid m;
            // Interface ID of the event interface whose connection point is wanted, built from its
            // 16 raw bytes.
            m = new System.Guid(new byte[] {182,59,246,229,166,210,211,17,133,194,0,160,204,58,88,201});
            // If this call throws, m_ConnectionPoint is never assigned and stays null, so the next
            // add call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref m, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)tmp;
            // The list is created here rather than in the constructor, so a provider whose
            // handlers were all removed gets a fresh list when a handler is added again.
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }
        /// <summary>
        /// Subscribes one OnTimer9 handler. Each call advises its own sink helper, so adding the
        /// same delegate twice creates two subscriptions, and each one needs its own remove call.
        /// </summary>
        public void add_OnTimer9(iProfessionalLibrary.IiTimersXEvents_OnTimer9EventHandler handler)
        {
            // Every add and remove method takes this same lock, because they all share one
            // connection point and one list.
            lock (this)
            {
                // Connects lazily on the first subscription, or on the first one after the last
                // handler was removed.
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM object and returns the cookie that
                // identifies this subscription. If Advise throws, the helper never reaches the
                // list.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise later takes only the cookie.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer9Delegate = handler;
                // The helper is stored only after Advise returned, so every list entry has a
                // cookie from the connection point.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnTimer9 delegate equals the handler. If no helper
        /// matches, or nothing was ever added, it does nothing.
        /// </summary>
        public void remove_OnTimer9(iProfessionalLibrary.IiTimersXEvents_OnTimer9EventHandler handler)
        {
            lock (this)
            {

                // The count is read once before the loop, which holds because the loop stops right
                // after its one removal. A null list gives 0, so the loop is skipped and the null
                // m_ConnectionPoint is never touched.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers made by other add methods carry only their own delegate, so their
                    // OnTimer9 field is null and the null check skips them. Delegate equality
                    // compares target and method, so a new delegate made for the same method on
                    // the same object still matches.
                    if (eventSinkHelper.m_OnTimer9Delegate != null && eventSinkHelper.m_OnTimer9Delegate.Equals(handler))
                    {
                        // The list entry is dropped first; then the COM side is told, through the
                        // saved cookie, to stop calling this helper.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        // Example: with three helpers and a match at index 1, count is 3, two
                        // helpers remain, and the connection point is kept. With one helper, count
                        // is 1 and the list is now empty.
                        if (count == 1) //guaranteed last element
                        {
                            // Releases this wrapper's reference on the connection point. Nulling
                            // both fields afterwards makes the next add call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after one removal, so a handler that was added twice needs two
                        // remove calls.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Works like add_OnTimer9 but stores the handler in the helper's OnTimer8 field, which is
        /// the field remove_OnTimer8 matches on.
        /// </summary>
        public void add_OnTimer8(iProfessionalLibrary.IiTimersXEvents_OnTimer8EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                // The cookie is obtained before the delegate is attached to the helper; both are
                // set while the lock is held.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer8Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer8 subscription. A helper added through any other event's add method
        /// never matches here, because its OnTimer8 field is null.
        /// </summary>
        public void remove_OnTimer8(iProfessionalLibrary.IiTimersXEvents_OnTimer8EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer8Delegate != null && eventSinkHelper.m_OnTimer8Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        // The count was taken before RemoveAt, so a value of 1 means the list held
                        // only this helper.
                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer7 subscription through a new sink helper. It runs Init first when no
        /// connection point is held.
        /// </summary>
        public void add_OnTimer7(iProfessionalLibrary.IiTimersXEvents_OnTimer7EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer7Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OnTimer7 subscription for this handler and disconnects fully when it
        /// was the last helper of any kind.
        /// </summary>
        public void remove_OnTimer7(iProfessionalLibrary.IiTimersXEvents_OnTimer7EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Matching uses delegate equality, not reference identity, so the caller may
                    // pass a newly created delegate for the same method and target.
                    if (eventSinkHelper.m_OnTimer7Delegate != null && eventSinkHelper.m_OnTimer7Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer6 subscription; the helper records the handler in its OnTimer6 field.
        /// </summary>
        public void add_OnTimer6(iProfessionalLibrary.IiTimersXEvents_OnTimer6EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer6Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer6 subscription. The search goes in add order, so of two equal
        /// handlers the earlier one is removed first.
        /// </summary>
        public void remove_OnTimer6(iProfessionalLibrary.IiTimersXEvents_OnTimer6EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer6Delegate != null && eventSinkHelper.m_OnTimer6Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            // Only reached when no advised helper remains, so no subscription is
                            // left on the released connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer5 subscription under the shared lock.
        /// </summary>
        public void add_OnTimer5(iProfessionalLibrary.IiTimersXEvents_OnTimer5EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer5Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer5 subscription. A handler that was never added leaves the list and
        /// the connection point untouched.
        /// </summary>
        public void remove_OnTimer5(iProfessionalLibrary.IiTimersXEvents_OnTimer5EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer5Delegate != null && eventSinkHelper.m_OnTimer5Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer4 subscription; each call makes its own connection point subscription
        /// with its own cookie.
        /// </summary>
        public void add_OnTimer4(iProfessionalLibrary.IiTimersXEvents_OnTimer4EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer4Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer4 subscription and releases the connection point when the list
        /// becomes empty.
        /// </summary>
        public void remove_OnTimer4(iProfessionalLibrary.IiTimersXEvents_OnTimer4EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer4Delegate != null && eventSinkHelper.m_OnTimer4Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer3 subscription, connecting first if needed.
        /// </summary>
        public void add_OnTimer3(iProfessionalLibrary.IiTimersXEvents_OnTimer3EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer3Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer3 subscription, matching only helpers whose OnTimer3 field is set.
        /// </summary>
        public void remove_OnTimer3(iProfessionalLibrary.IiTimersXEvents_OnTimer3EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer3Delegate != null && eventSinkHelper.m_OnTimer3Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer2 subscription.
        /// </summary>
        public void add_OnTimer2(iProfessionalLibrary.IiTimersXEvents_OnTimer2EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer2Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer2 subscription, unadvising it with the cookie saved when it was
        /// added.
        /// </summary>
        public void remove_OnTimer2(iProfessionalLibrary.IiTimersXEvents_OnTimer2EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer2Delegate != null && eventSinkHelper.m_OnTimer2Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one OnTimer1 subscription.
        /// </summary>
        public void add_OnTimer1(iProfessionalLibrary.IiTimersXEvents_OnTimer1EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = new iProfessionalLibrary.IiTimersXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnTimer1Delegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTimer1 subscription. Once the last helper of any event is removed, both
        /// shared fields go back to null.
        /// </summary>
        public void remove_OnTimer1(iProfessionalLibrary.IiTimersXEvents_OnTimer1EventHandler handler)
        {
            lock (this)
            {

                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {

                    iProfessionalLibrary.IiTimersXEvents_SinkHelper eventSinkHelper = (iProfessionalLibrary.IiTimersXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnTimer1Delegate != null && eventSinkHelper.m_OnTimer1Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                        if (count == 1) //guaranteed last element
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the COM object but does not connect yet; the connection point is looked up on the
        /// first add call.
        /// </summary>
        public IiTimersXEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not support the connection
            // point container interface.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Looks up Finalize on object through reflection and invokes it on this instance,
            // since C# code cannot call Finalize directly.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Finalization is suppressed after that call, so the runtime does not run Finalize on
            // this instance again.
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
