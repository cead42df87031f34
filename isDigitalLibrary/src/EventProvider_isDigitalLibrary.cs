/*
 * Bridges .NET event subscriptions to COM connection-point notifications for a control's event
 * interface. The provider is built around a COM connection-point container and, on the first
 * subscription, looks up one connection point in it. Each add call creates its own sink helper
 * carrying a single delegate, advises it on that connection point and keeps it in a shared list.
 * Each remove call finds the first matching helper, unadvises it by cookie, and releases the
 * connection point once the list would be empty. The sink helper class at the end implements a COM
 * event interface and forwards each incoming call to the delegate stored for that event, if one is
 * set.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IiSevenSegmentCharacterXEvents_EventProvider : IiSevenSegmentCharacterXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards, by Init when it looks up the
        /// connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription, for every event kind. It is null before the
        /// first add and again after the last remove, and it is replaced by a fresh list each time
        /// Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is live. The add methods test this field to decide whether
        /// Init must run first, and the remove methods set it back to null after releasing the COM
        /// object.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        public IiSevenSegmentCharacterXEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement the container
            // interface. No connection point is looked up here; that waits until the first handler
            // is added.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Every add method follows the same pattern. It lazily initializes the connection point,
        /// advises a new helper to get a cookie, stores the handler in that helper and records the
        /// helper. Adding the same delegate twice creates two separate COM connections.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler value)
        {
            // All add and remove methods lock on this same instance, so the null test, Init,
            // Advise and the list update run as one step with respect to each other.
            Monitor.Enter(this);
            try
            {
                // Init runs only when no subscription is live. This covers the first add and the
                // first add after the last remove has torn the connection down.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                // Advise registers the helper as a COM sink and writes the connection cookie
                // straight into the helper. If Advise throws, the helper is never added to the
                // list.
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                // The handler is attached after Advise returns. A notification arriving in between
                // would find a null delegate, and the helper would ignore it.
                item.m_OnBeforeNewOPCDataDelegate = value;
                // The helper is kept so that the matching remove call can find it by delegate and
                // pass its cookie to Unadvise.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add methods, with the handler stored in the click slot of a
        /// new helper.
        /// </summary>
        public void add_OnClick(IiSevenSegmentCharacterXEvents_OnClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the double-click slot. Each call consumes its
        /// own connection cookie.
        /// </summary>
        public void add_OnDblClick(IiSevenSegmentCharacterXEvents_OnDblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnDblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the key-down slot of a new helper.
        /// </summary>
        public void add_OnKeyDown(IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnKeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the key-press slot of a new helper.
        /// </summary>
        public void add_OnKeyPress(IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnKeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the key-up slot of a new helper.
        /// </summary>
        public void add_OnKeyUp(IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnKeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the mouse-down slot of a new helper.
        /// </summary>
        public void add_OnMouseDown(IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnMouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the mouse-move slot of a new helper.
        /// </summary>
        public void add_OnMouseMove(IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnMouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the mouse-up slot of a new helper.
        /// </summary>
        public void add_OnMouseUp(IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnMouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern, with the handler stored in the new-OPC-data slot of a new helper.
        /// </summary>
        public void add_OnNewOPCData(IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IiSevenSegmentCharacterXEvents_SinkHelper item = new IiSevenSegmentCharacterXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(item, out item.m_dwCookie);
                item.m_OnNewOPCDataDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the object's finalization logic on demand rather than waiting for the garbage
        /// collector.
        /// </summary>
        public void Dispose()
        {
            // Looks up the protected Finalize method on object and invokes it on this instance
            // through reflection. Reflection invocation of a virtual method dispatches to the
            // instance's override, if there is one.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Because Finalize has already been run by hand, finalization is suppressed so the
            // runtime does not run it a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from the add methods, while the lock is held and the connection point is
        /// null. It looks up the event connection point by interface ID and starts an empty helper
        /// list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint ppCP = null;
            // This is the interface ID that FindConnectionPoint matches against the container's
            // outgoing interfaces. It must identify the event interface the sink helpers
            // implement.
            Guid riid = new Guid(new byte[] { 
                0x64, 0x23, 0x36, 0x0a, 0x5e, 0x2e, 0xd3, 0x11, 0x85, 0xbf, 0x00, 0x10, 0x5a, 0xc8, 0xb7, 0x15
             });
            // If the lookup throws, both fields keep their old null values, and the calling add
            // method fails before creating a helper.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A new list is created on every initialization, because the last remove sets the list
            // to null together with the connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every remove method follows the same pattern. It scans the helpers in list order and
        /// removes only the first one whose delegate for this event equals the given handler. An
        /// unknown handler, or a call before any add, does nothing.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // The count is read once, before anything is removed. A null list counts as zero,
                // so the loop is skipped entirely.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers created for other event kinds have null in this slot and are
                        // passed over. Delegate equality compares target and method, so a newly
                        // created delegate for the same method on the same object also matches.
                        if ((helper.m_OnBeforeNewOPCDataDelegate != null) && helper.m_OnBeforeNewOPCDataDelegate.Equals(value))
                        {
                            // The entry is dropped from the list first. Its cookie, still held by
                            // the helper, is what Unadvise needs to identify which COM connection
                            // to break.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so a value of 1 means the list
                            // is now empty. For example, with count 1 the last helper is gone and
                            // everything is released; with count 3, two helpers remain and the
                            // connection point stays open.
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add runs Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop stops at the first match. If the same handler was added
                            // twice, two remove calls are needed to undo both subscriptions.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal as the other remove methods, comparing the click slot of each
        /// helper.
        /// </summary>
        public void remove_OnClick(IiSevenSegmentCharacterXEvents_OnClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing has been added since construction or since the last
                // teardown, so the count is 0 and the call is a no-op.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Only helpers whose click slot holds an equal delegate qualify. Helpers
                        // created by other add methods keep null here.
                        if ((helper.m_OnClickDelegate != null) && helper.m_OnClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown happens only when the last subscription of any event kind
                            // goes away, because all event kinds share one list.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the double-click slot of each helper.
        /// </summary>
        public void remove_OnDblClick(IiSevenSegmentCharacterXEvents_OnDblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // The null check comes before Equals, so helpers for other events never
                        // have Equals called on a null delegate.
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
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the key-down slot of each helper.
        /// </summary>
        public void remove_OnKeyDown(IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Matching stops at the first equal delegate, so duplicate key-down
                        // subscriptions are removed one per call.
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
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the key-press slot of each helper.
        /// </summary>
        public void remove_OnKeyPress(IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // With one helper of each kind present, the count is the total across all kinds,
                // not just key-press helpers.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the key-up slot of each helper.
        /// </summary>
        public void remove_OnKeyUp(IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnKeyUpDelegate != null) && helper.m_OnKeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Each helper's cookie is unique to its own Advise call, so only this
                            // subscription stops receiving notifications.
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
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the mouse-down slot of each helper.
        /// </summary>
        public void remove_OnMouseDown(IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, with one mouse-down and one click helper, the count is
                            // 2, so removing the mouse-down handler keeps the connection point
                            // alive for the click helper.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the mouse-move slot of each helper.
        /// </summary>
        public void remove_OnMouseMove(IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(value))
                        {
                            // After RemoveAt, later entries shift down by one. The loop exits
                            // immediately, so the shifted indices are never used.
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
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the mouse-up slot of each helper.
        /// </summary>
        public void remove_OnMouseUp(IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // This releases the reference held by the provider and nulls the
                                // field, so a later remove with an empty list never touches the
                                // released object.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, comparing the new-OPC-data slot of each helper.
        /// </summary>
        public void remove_OnNewOPCData(IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IiSevenSegmentCharacterXEvents_SinkHelper helper = (IiSevenSegmentCharacterXEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnNewOPCDataDelegate != null) && helper.m_OnNewOPCDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the count taken before removal, so only the removal of
                            // the sole remaining helper releases the COM connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface to COM, so callers reach this
    /// object only through the event interface it implements. Each instance acts as one COM sink
    /// with one cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSwitchPanelXEvents_SinkHelper : IiSwitchPanelXEvents
    {
        /// <summary>
        /// One delegate slot per event in the interface. Each slot stays null unless the owning
        /// provider fills it, and an incoming event whose slot is null is ignored.
        /// </summary>
        public IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler m_OnPositionChangeFinishedDelegate;
        public IiSwitchPanelXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSwitchPanelXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSwitchPanelXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSwitchPanelXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSwitchPanelXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSwitchPanelXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSwitchPanelXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSwitchPanelXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSwitchPanelXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSwitchPanelXEvents_OnPositionChangeUserEventHandler m_OnPositionChangeUserDelegate;
        public IiSwitchPanelXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        /// <summary>
        /// Holds the connection cookie returned by Advise. It stays 0 until then, and the remove
        /// logic hands it back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        // Methods
        internal IiSwitchPanelXEvents_SinkHelper()
        {
            // Every slot starts out null, so a freshly advised sink forwards nothing until a
            // delegate is assigned.
            this.m_dwCookie = 0;
            this.m_OnPositionChangeFinishedDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnPositionChangeUserDelegate = null;
            this.m_OnPositionChangeDelegate = null;
        }

        /// <summary>
        /// Each forwarding method checks its own slot and calls it synchronously on the thread that
        /// delivers the COM call. Exceptions from the handler propagate back to that caller.
        /// </summary>
        public void OnPositionChangeFinished()
        {
            if (this.m_OnPositionChangeFinishedDelegate != null)
            {
                this.m_OnPositionChangeFinishedDelegate();
            }
        }

        /// <summary>
        /// KeyCode is passed by reference, so a value the handler assigns is written back to the
        /// COM caller when this method returns.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short ShiftState)
        {
            if (this.m_OnKeyUpDelegate != null)
            {
                this.m_OnKeyUpDelegate(ref KeyCode, ShiftState);
            }
        }

        /// <summary>
        /// As with key-up, a handler can change KeyCode, and the changed value flows back through
        /// the ref parameter.
        /// </summary>
        public void OnKeyDown(ref short KeyCode, short ShiftState)
        {
            if (this.m_OnKeyDownDelegate != null)
            {
                this.m_OnKeyDownDelegate(ref KeyCode, ShiftState);
            }
        }

        /// <summary>
        /// KeyAscii is passed by reference, so a value the handler stores goes back to the COM
        /// caller.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// All four arguments are passed through unchanged. There is no ref parameter, so nothing
        /// flows back to the caller.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// The mouse-move event carries no shift state, unlike mouse-up and mouse-down, and the
        /// delegate receives exactly the three values given.
        /// </summary>
        public void OnMouseMove(short Button, int x, int y)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(Button, x, y);
            }
        }

        /// <summary>
        /// The button, shift and coordinate values go to the handler as received; this sink does no
        /// conversion or scaling.
        /// </summary>
        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Value is passed by reference, so the handler can replace the incoming value before the
        /// COM caller continues. Quality is passed by value.
        /// </summary>
        public void OnBeforeNewOPCData(int Quality, ref object Value)
        {
            if (this.m_OnBeforeNewOPCDataDelegate != null)
            {
                this.m_OnBeforeNewOPCDataDelegate(Quality, ref Value);
            }
        }

        /// <summary>
        /// Only the quality code is forwarded; no value is supplied with this event.
        /// </summary>
        public void OnNewOPCData(int Quality)
        {
            if (this.m_OnNewOPCDataDelegate != null)
            {
                this.m_OnNewOPCDataDelegate(Quality);
            }
        }

        /// <summary>
        /// Double-clicks are forwarded only when a handler is stored; otherwise the call returns
        /// without doing anything.
        /// </summary>
        public void OnDblClick()
        {
            if (this.m_OnDblClickDelegate != null)
            {
                this.m_OnDblClickDelegate();
            }
        }

        /// <summary>
        /// Clicks with no stored handler are silently dropped.
        /// </summary>
        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate();
            }
        }

        /// <summary>
        /// This argument-free notification reaches the handler only when the position-change-user
        /// slot is filled.
        /// </summary>
        public void OnPositionChangeUser()
        {
            if (this.m_OnPositionChangeUserDelegate != null)
            {
                this.m_OnPositionChangeUserDelegate();
            }
        }

        /// <summary>
        /// This argument-free notification reaches the handler only when the position-change slot
        /// is filled; otherwise it is ignored.
        /// </summary>
        public void OnPositionChange()
        {
            if (this.m_OnPositionChangeDelegate != null)
            {
                this.m_OnPositionChangeDelegate();
            }
        }
    }
}
