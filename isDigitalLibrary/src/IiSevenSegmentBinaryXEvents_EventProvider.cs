/*
 * Lets .NET code subscribe to a COM object's seven-segment events by turning each event add into a
 * connection point Advise and each remove into an Unadvise. The constructor takes the object as a
 * connection point container. The first subscription calls Init, which finds the connection point
 * for the events interface and creates the helper list. Every add creates a new sink helper that
 * carries one delegate, registers it, keeps its cookie and stores it in the list. Remove finds the
 * first helper whose delegate for that event equals the handler and unadvises it. When that helper
 * was the last one of any kind, remove also releases the connection point and drops the list. All
 * adds and removes lock the provider instance, so they never interleave.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    internal sealed partial class IiSevenSegmentBinaryXEvents_EventProvider : IiSevenSegmentBinaryXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor. Init depends on it to find the connection point, so it must
        /// hold a usable container before the first add.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per advised sink helper, in the order they were added, across all event
        /// kinds. It is null before the first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by every event on this provider. A null value means there is no live connection,
        /// and each add accessor treats that as the signal to run Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add accessors while the connection point is null. That happens
        /// before the first subscription and again after a full release, and each run starts a new
        /// empty list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            // The Guid byte-array constructor reads the first four, two and two bytes as
            // little-endian fields. FindConnectionPoint then looks up the connection point by this
            // identifier.
            Guid eventsIid = new Guid(new byte[] { (byte) 90, (byte) 0x23, (byte) 0x36, (byte) 10, (byte) 0x5e, (byte) 0x2e, (byte) 0xd3, (byte) 0x11, (byte) 0x85, (byte) 0xbf, (byte) 0, (byte) 0x10, (byte) 90, (byte) 200, (byte) 0xb7, (byte) 0x15 });
            // The connection point comes back through pCP and is stored as is, with no check in
            // this method.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler OnKeyUp
        {
            add
            {
                // Locking the instance makes the Init check, the Advise call and the list insert a
                // single step relative to any other add or remove on this provider.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper and its own Advise. Adding two
                    // handlers to the same event gives two helpers and two cookies, not one
                    // multicast delegate.
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise gives the helper to the COM object as an event sink. The cookie it
                    // returns is stored on the helper because Unadvise needs that cookie later. If
                    // Advise throws, the helper never reaches the list.
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    // A new helper's field is null, so Combine leaves just value there. If value
                    // is null, the field stays null too, and no later remove can match that
                    // helper.
                    item.m_OnKeyUpDelegate = (IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnKeyUpDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    // A remove before any add, or after the last helper was released, finds a null
                    // list, treats it as zero entries and does nothing.
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    // Helpers created for other events have this field null and are skipped. The
                    // search stops at the first match, so a handler added twice needs two removes.
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method. A new delegate built from
                        // the same object and method therefore still matches the one stored at add
                        // time.
                        if ((helper.m_OnKeyUpDelegate != null) && helper.m_OnKeyUpDelegate.Equals(value))
                        {
                            // Removing at i inside the loop works only because the loop breaks
                            // right after. count still holds the size from before the removal.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie tells the COM object to stop calling
                            // this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list size before RemoveAt, so count <= 1 means the list
                            // is now empty. For example, add OnClick and then OnKeyUp: removing
                            // OnClick sees count 2 and keeps the connection, and removing OnKeyUp
                            // then sees count 1 and releases it.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. Setting both fields to null lets the next add
                                // of any event run Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the OnKeyUp pattern exactly, except the handler goes in the helper's key-down
        /// field, and the match on remove is made only against that field.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler OnKeyDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    // Only the key-down field is set, so this helper answers just that event and
                    // ignores the others.
                    item.m_OnKeyDownDelegate = (IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnKeyDownDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnKeyDownDelegate != null) && helper.m_OnKeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is shared across event kinds. Removing a
                            // key-down handler releases it only when no helper of any kind
                            // remains.
                            if (count <= 1)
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
        }

        /// <summary>
        /// Key-press subscriptions use the same advise-per-handler scheme. Each one holds its own
        /// cookie until a matching remove.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler OnKeyPress
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnKeyPressDelegate = (IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnKeyPressDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    // Without this null check, a remove after a full release would dereference a
                    // null list.
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnKeyPressDelegate != null) && helper.m_OnKeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Each OPC pre-data subscription gets a dedicated helper whose only non-null delegate is
        /// the one assigned below.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnBeforeNewOPCDataDelegate = (IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnBeforeNewOPCDataDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers made by the other add accessors have a null OPC pre-data field
                        // and fail this test.
                        if ((helper.m_OnBeforeNewOPCDataDelegate != null) && helper.m_OnBeforeNewOPCDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Works the same way for the new-data notification, including the lazy Init on first use.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnNewOPCDataDelegate = (IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnNewOPCDataDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnNewOPCDataDelegate != null) && helper.m_OnNewOPCDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored at add time identifies exactly this helper's
                            // connection to Unadvise.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Mouse-up handlers follow the same lifecycle: Advise on add, Unadvise on the first
        /// matching remove.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler OnMouseUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnMouseUpDelegate = (IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnMouseUpDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, with a single mouse-up handler and nothing else, count
                            // is 1, so this remove also releases the connection point.
                            if (count <= 1)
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
        }

        /// <summary>
        /// Mouse-move subscriptions use the same pattern. Each add costs one Advise call on the COM
        /// object.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnMouseMoveDelegate = (IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnMouseMoveDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only a helper whose mouse-move delegate equals value is removed. A
                        // handler never added here matches nothing, and the list is left
                        // unchanged.
                        if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Mouse-down subscriptions use the same pattern, with the handler held in the helper's
        /// mouse-down field.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler OnMouseDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnMouseDownDelegate = (IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnMouseDownDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Double-click subscriptions behave like the other parameterless notifications and get a
        /// helper of their own.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnDblClickEventHandler OnDblClick
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnDblClickDelegate = (IiSevenSegmentBinaryXEvents_OnDblClickEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnDblClickDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null test is checked first, so Equals is never called on a missing
                        // delegate.
                        if ((helper.m_OnDblClickDelegate != null) && helper.m_OnDblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Click subscriptions use the same per-handler helper and cookie bookkeeping.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnClickEventHandler OnClick
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnClickDelegate = (IiSevenSegmentBinaryXEvents_OnClickEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnClickDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnClickDelegate != null) && helper.m_OnClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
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
        }

        /// <summary>
        /// Value-change subscriptions use the same pattern and store the handler in the helper's
        /// value-change field.
        /// </summary>
        public event IiSevenSegmentBinaryXEvents_OnValueChangeEventHandler OnValueChange
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    IiSevenSegmentBinaryXEvents_SinkHelper item = new IiSevenSegmentBinaryXEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_OnValueChangeDelegate = (IiSevenSegmentBinaryXEvents_OnValueChangeEventHandler) System.Delegate.Combine((System.Delegate) item.m_OnValueChangeDelegate, (System.Delegate) value);
                    this.m_aEventSinkHelpers.Add(item);
                }
            }
            remove
            {
                lock (this)
                {
                    int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IiSevenSegmentBinaryXEvents_SinkHelper helper = (IiSevenSegmentBinaryXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnValueChangeDelegate != null) && helper.m_OnValueChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Whichever event's remove empties the list is the one that releases
                            // the shared connection point.
                            if (count <= 1)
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
        }

        /// <summary>
        /// Only casts and stores the container. No connection point lookup or Advise happens until
        /// the first handler is added.
        /// </summary>
        public IiSevenSegmentBinaryXEvents_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) pointContainer;
        }

        /// <summary>
        /// Finds Object's nonpublic instance Finalize through reflection and invokes it on this
        /// instance, then tells the collector not to run the finalizer later. It does not touch the
        /// helper list or the connection point.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
