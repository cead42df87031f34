/*
 * Connects .NET event subscriptions for the rocker switch control's event interface to a COM
 * connection point. Every add_ method locks the instance and finds the connection point through
 * the container given to the constructor, but only when it is not already set. It then creates a
 * new sink helper, advises it to get a cookie, stores the caller's delegate in that helper's field
 * for the event and keeps the helper in a list. Every remove_ method scans that list for the first
 * helper whose field for its event equals the given delegate, and unadvises that helper's cookie.
 * When that helper was the last one, it releases the connection point, so the next add starts over
 * through Init. The connection point and the helper list are shared state, guarded by the monitor
 * on this instance that every add and remove method takes.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    internal sealed partial class IiSwitchRocker3WayXEvents_EventProvider : IiSwitchRocker3WayXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init reads it each time the connection
        /// point has to be found again, so it has to stay usable for the life of this provider.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, in the order they were added. It is null before
        /// the first add and again after the last helper is removed. Init sets it together with
        /// m_ConnectionPoint, and the last removal clears both, so the two are either both null or
        /// both set.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and after the last removal. The add methods test this field,
        /// not the list, to decide whether Init must run.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up, in the container, the connection point for the event interface identified by
        /// riid, then starts an empty helper list. It is called only from an add method holding the
        /// monitor, and only when m_ConnectionPoint is null, so by the both-null-or-both-set rule
        /// there is never a list of advised helpers for it to discard.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] {0x94, 0x3b, 0xf6, 0xe5, 0xa6, 0xd2, 0xd3, 0x11, 0x85, 0xc2, 0, 160, 0xcc, 0x3a, 0x58, 0xc9});
            // FindConnectionPoint reports a failing result as an exception through interop. In
            // that case neither field is assigned, and the exception leaves the calling add method
            // after its finally block releases the monitor.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (UCOMIConnectionPoint) ppCP;
            // The list is created only after the lookup has succeeded, so a failed lookup also
            // leaves m_aEventSinkHelpers null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a handler for OnBeforeNewOPCData. Each call advises a new helper, so adding
        /// the same delegate twice makes two advisory connections, and it takes two remove calls to
        /// drop both.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler value)
        {
            // Locks on this instance, the same lock every add and remove method takes. The lazy
            // Init, the Advise and the list update therefore happen as one step with respect to
            // other subscribe and unsubscribe calls.
            Monitor.Enter(this);
            try
            {
                // This is true on the first subscription, and again after the last helper has been
                // removed, so the connection point is looked up anew.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper has a field for each event, but only the one for this event is set on
                // it. The remove methods rely on that to tell which event a helper belongs to.
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and hands back the cookie that
                // identifies this connection. If it throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(item, out cookie);
                // The cookie is stored on the helper because the matching remove method passes it
                // to Unadvise.
                item.m_dwCookie = cookie;
                // The delegate is assigned after Advise returns, so during Advise this field of
                // the helper is still null.
                item.m_OnBeforeNewOPCDataDelegate = value;
                // Kept in the list so the remove methods can find the helper by its delegate, and
                // so the list count shows when the connection point can be released.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnNewOPCData in the same steps as add_OnBeforeNewOPCData, with a separate
        /// helper and a separate cookie for this subscription.
        /// </summary>
        public void add_OnNewOPCData(IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                // Only m_OnNewOPCDataDelegate is set, which is the field remove_OnNewOPCData
                // compares against.
                item.m_OnNewOPCDataDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnValueChangeUser. Like every add method, it can trigger Init when no
        /// connection point is held, and it holds the instance lock until the helper is listed.
        /// </summary>
        public void add_OnValueChangeUser(IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnValueChangeUserDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnKeyUp, adding one helper and one advisory connection per call.
        /// </summary>
        public void add_OnKeyUp(IiSwitchRocker3WayXEvents_OnKeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnKeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnKeyDown. The new helper goes at the end of the list, which is the order
        /// the remove methods search in.
        /// </summary>
        public void add_OnKeyDown(IiSwitchRocker3WayXEvents_OnKeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnKeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnMouseUp, storing the delegate in m_OnMouseUpDelegate of a new helper.
        /// </summary>
        public void add_OnMouseUp(IiSwitchRocker3WayXEvents_OnMouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnMouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnMouseMove. Each handler added gets its own cookie from Advise.
        /// </summary>
        public void add_OnMouseMove(IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnMouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnMouseDown. If Init or Advise throws, the exception leaves this method
        /// after the monitor is released and no helper is listed.
        /// </summary>
        public void add_OnMouseDown(IiSwitchRocker3WayXEvents_OnMouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnMouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnDblClick through a new helper whose only delegate field set is
        /// m_OnDblClickDelegate.
        /// </summary>
        public void add_OnDblClick(IiSwitchRocker3WayXEvents_OnDblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnDblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnClick. This helper is later found again by remove_OnClick through
        /// delegate equality.
        /// </summary>
        public void add_OnClick(IiSwitchRocker3WayXEvents_OnClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnKeyPress, advising a new helper on the shared connection point.
        /// </summary>
        public void add_OnKeyPress(IiSwitchRocker3WayXEvents_OnKeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnKeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnDownClick. Its cookie is kept on the helper until remove_OnDownClick
        /// unadvises it.
        /// </summary>
        public void add_OnDownClick(IiSwitchRocker3WayXEvents_OnDownClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnDownClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnUpClick in the same steps as the other add methods.
        /// </summary>
        public void add_OnUpClick(IiSwitchRocker3WayXEvents_OnUpClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnUpClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to OnValueChange. Because every subscription shares the one helper list,
        /// handlers for different events all add to the count the remove methods check.
        /// </summary>
        public void add_OnValueChange(IiSwitchRocker3WayXEvents_OnValueChangeEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSwitchRocker3WayXEvents_SinkHelper item = new IiSwitchRocker3WayXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnValueChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnBeforeNewOPCData by removing the first helper, in list order, whose
        /// m_OnBeforeNewOPCDataDelegate equals value. Delegate equality compares target and method,
        /// so a new delegate built from the same method and object still matches. If nothing
        /// matches, or nothing was ever added, the method returns with no change.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // The count is read once, before any removal. A null list, meaning there are no
                // subscriptions, gives 0 and the loop is skipped.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    // Walks the list from index 0. Example: with helpers for click, key-up and
                    // before-new-OPC-data and a count of 3, indexes 0 and 1 have a null
                    // m_OnBeforeNewOPCDataDelegate and are passed over, and index 2 matches and is
                    // removed.
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers registered for other events hold null in this field, so the null
                        // test skips them before Equals is called.
                        if ((helper.m_OnBeforeNewOPCDataDelegate != null) && helper.m_OnBeforeNewOPCDataDelegate.Equals(value))
                        {
                            // The helper is taken out of the list, then disconnected from the
                            // source with the cookie Advise gave it.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means this was the
                            // only helper and the list is now empty. Example: with one
                            // subscription the count is 1, so the connection point is released and
                            // both fields return to null. With a count of 2, the connection point
                            // stays for the remaining helper.
                            if (count <= 1)
                            {
                                // Releases the reference the runtime wrapper holds on the
                                // connection point. The next add method then sees null and calls
                                // Init to look it up again from the container.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list together with the connection point keeps both
                                // fields null or both set.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed per call, even if the same delegate was
                            // added more than once.
                            break;
                        }
                        index++;
                        // All count entries were checked and none matched, so the list and the
                        // connection stay as they were.
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnNewOPCData, searching by m_OnNewOPCDataDelegate and otherwise
        /// following the steps of remove_OnBeforeNewOPCData.
        /// </summary>
        public void remove_OnNewOPCData(IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Only helpers created by add_OnNewOPCData have this field set, so helpers
                        // for other events are never removed here.
                        if ((helper.m_OnNewOPCDataDelegate != null) && helper.m_OnNewOPCDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnValueChangeUser. The connection point is released only when the
        /// removed helper was the sole entry in the list, whatever event it was for.
        /// </summary>
        public void remove_OnValueChangeUser(IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnValueChangeUserDelegate != null) && helper.m_OnValueChangeUserDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnKeyUp, unadvising the cookie of the first matching helper.
        /// </summary>
        public void remove_OnKeyUp(IiSwitchRocker3WayXEvents_OnKeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnKeyUpDelegate != null) && helper.m_OnKeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnKeyDown. A delegate that was never added leaves the list and
        /// connection untouched.
        /// </summary>
        public void remove_OnKeyDown(IiSwitchRocker3WayXEvents_OnKeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnKeyDownDelegate != null) && helper.m_OnKeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnMouseUp under the same instance lock used by the add methods.
        /// </summary>
        public void remove_OnMouseUp(IiSwitchRocker3WayXEvents_OnMouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnMouseMove. When this removes the last helper, the next add method
        /// has to find the connection point again.
        /// </summary>
        public void remove_OnMouseMove(IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnMouseDown by comparing value with each helper's
        /// m_OnMouseDownDelegate.
        /// </summary>
        public void remove_OnMouseDown(IiSwitchRocker3WayXEvents_OnMouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnDblClick, removing at most one helper per call.
        /// </summary>
        public void remove_OnDblClick(IiSwitchRocker3WayXEvents_OnDblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDblClickDelegate != null) && helper.m_OnDblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnClick. Example: with helpers for click, key-up and click, and the
        /// delegate equal to the third, the search passes indexes 0 and 1, removes index 2 and
        /// keeps the connection because the count was 3.
        /// </summary>
        public void remove_OnClick(IiSwitchRocker3WayXEvents_OnClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnClickDelegate != null) && helper.m_OnClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnKeyPress. The match uses Equals, so it does not need the same
        /// delegate instance that was added.
        /// </summary>
        public void remove_OnKeyPress(IiSwitchRocker3WayXEvents_OnKeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnKeyPressDelegate != null) && helper.m_OnKeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnDownClick, unadvising and dropping the first helper whose delegate
        /// matches.
        /// </summary>
        public void remove_OnDownClick(IiSwitchRocker3WayXEvents_OnDownClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDownClickDelegate != null) && helper.m_OnDownClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnUpClick. Removing any helper other than the last leaves the
        /// connection point in place.
        /// </summary>
        public void remove_OnUpClick(IiSwitchRocker3WayXEvents_OnUpClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnUpClickDelegate != null) && helper.m_OnUpClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes from OnValueChange, with the same search, unadvise and last-helper release
        /// as the other remove methods.
        /// </summary>
        public void remove_OnValueChange(IiSwitchRocker3WayXEvents_OnValueChangeEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    while (true)
                    {
                        IiSwitchRocker3WayXEvents_SinkHelper helper = (IiSwitchRocker3WayXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnValueChangeDelegate != null) && helper.m_OnValueChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                        if (index >= count)
                        {
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container as UCOMIConnectionPointContainer. The cast throws
        /// InvalidCastException here if the object does not support that interface. No connection
        /// is made until the first add method runs.
        /// </summary>
        public IiSwitchRocker3WayXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Looks up Object.Finalize through reflection and invokes it on this instance.
        /// MethodInfo.Invoke dispatches a virtual method to the override of the instance's runtime
        /// type, so whatever Finalize this class has runs now. GC.SuppressFinalize then stops the
        /// garbage collector from running it again later.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
