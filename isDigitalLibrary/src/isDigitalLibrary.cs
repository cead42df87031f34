/*
 * Connects the COM connection-point events of two controls to .NET delegates. A sink helper
 * implements one event interface and passes each callback to the delegate field set on it. The
 * event provider looks up the connection point on the control's container the first time a handler
 * is added. For each handler added, it creates a new sink helper, advises it to that connection
 * point, and keeps it in a list together with its cookie. Removing a handler unadvises the first
 * helper that holds an equal delegate of that kind; when that helper was the last one, the
 * provider releases the connection point, so the next add starts over with Init. Every add and
 * remove locks the provider, because they all share the connection point and the helper list.
 */
namespace isDigitalLibrary
{
    /// <summary>
    /// Receives the callbacks of the seven-segment event interface and hands each one to a .NET
    /// delegate. ClassInterfaceType.None stops COM interop from generating a class interface, so
    /// COM callers reach the object only through the event interface it implements. The constructor
    /// is internal, so the event provider below builds the instances; it fills in the cookie and
    /// exactly one delegate field on each helper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSevenSegmentHexadecimalXEvents_SinkHelper : IiSevenSegmentHexadecimalXEvents
    {
        /// <summary>
        /// The delegate fields are public so the provider can set them after construction and
        /// compare them during removal. A helper built by the provider has only one field that is
        /// not null, so it answers only the event it was created for.
        /// </summary>
        public IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
        /// <summary>
        /// Cookie that the connection point's Advise returned for this helper. It is zero until the
        /// provider stores it, and passing it to Unadvise detaches exactly this helper and no
        /// other.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// keyCode is passed by reference, so a value the handler writes into it goes back to the
        /// event source; shift is passed by value and any change to it is lost.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            // When no handler is set, the callback returns without doing anything. For a helper
            // made by the provider, this is what happens for the ten event kinds it was not
            // created for.
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref keyCode, shift);
                return;
            }
        }
        /// <summary>
        /// Works like OnKeyUp, with its own field, so key-up handlers and key-down handlers never
        /// receive each other's callbacks.
        /// </summary>
        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref keyCode, shift);
                return;
            }
        }
        /// <summary>
        /// keyAscii is passed straight through by reference, so whatever the handler leaves in it,
        /// whether the original code or a replacement, is what the event source reads back.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }
        /// <summary>
        /// index is passed by value and value by reference, so a handler can assign a different
        /// object to value, not just alter the one it received. The event source then continues
        /// with whatever object is left in value.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(index, ref value);
                return;
            }
        }
        /// <summary>
        /// Only the index reaches the handler here; no data object is passed with this
        /// notification.
        /// </summary>
        public void OnNewOPCData(int index)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(index);
                return;
            }
        }
        /// <summary>
        /// The button, shift and coordinate arguments are all passed by value, so nothing a mouse
        /// handler changes is reported back.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Unlike the up and down callbacks, OnMouseMove has no button argument, and its delegate
        /// type takes only shift and the coordinates.
        /// </summary>
        public void OnMouseMove(short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Same argument list as OnMouseUp, but the call goes to the separate mouse-down field.
        /// </summary>
        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        /// <summary>
        /// The parameterless callbacks (double click, click, value change) call their delegate when
        /// it is set and otherwise return at once.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }
        /// <summary>
        /// OnValueChange passes no old or new value; a handler that needs the value has to obtain
        /// it some other way.
        /// </summary>
        public void OnValueChange()
        {
            if (m_OnValueChangeDelegate != null)
            {
                m_OnValueChangeDelegate();
                return;
            }
        }
        /// <summary>
        /// Sets the cookie to zero and all eleven delegate fields to null, which are the same
        /// values the runtime assigns by default. The provider overwrites the cookie and one
        /// delegate field right after Advise.
        /// </summary>
        internal IiSevenSegmentHexadecimalXEvents_SinkHelper()
            :
                base()
        {
            this.m_dwCookie = 0;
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

    internal sealed partial class IiSevenSegmentHexadecimalXEvents_EventProvider : IiSevenSegmentHexadecimalXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The container passed to the constructor. Only Init uses it, to find the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The sink helpers that are currently advised, in the order they were added. The list is
        /// null before the first add and again after the last remove. It is set and cleared
        /// together with m_ConnectionPoint, so remove treats a null list as nothing registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. Null means Init has not run yet, or the
        /// last handler was removed and the connection point was released.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point on the container by the interface identifier built from the
        /// sixteen-byte array, then starts an empty helper list. Any add calls it under the lock
        /// when m_ConnectionPoint is null, so it runs at the first subscription and again after
        /// every full release.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tp;
            System.Guid g = new System.Guid(new byte[] { 0x78, 0x23, 0x36, 0x0A, 0x5E, 0x2E, 0xD3, 0x11, 0x85, 0xBF, 0x00, 0x10, 0x5A, 0xC8, 0xB7, 0x15 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tp);
            m_ConnectionPoint = tp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates a separate helper and makes a separate Advise, even for a handler that
        /// was already added. Adding the same delegate twice gives two helpers and two cookies, and
        /// the handler is then called twice for each key-up.
        /// </summary>
        public void add_OnKeyUp(IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler csEventHandler)
        {
            // The lock covers the lazy Init, the Advise and the list update, so concurrent add and
            // remove calls on this provider cannot find the connection point and the helper list
            // out of step.
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                // The connection point returns the cookie that identifies this helper. The
                // delegate is assigned only afterwards, so until that assignment the helper
                // answers any callback by doing nothing. If Advise throws, the helper is never
                // added to the list.
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyUpDelegate = csEventHandler;
                // The list keeps a managed reference to the helper and, through it, to its cookie;
                // remove needs both to find the helper and unadvise it.
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one registration: the first helper in list order whose key-up delegate
        /// equals the handler. Example: with the list [A: key-up h1, B: click h2, C: key-up h1], a
        /// call with h1 sets iListSize to 3, matches A at i = 0, removes and unadvises it, and
        /// breaks, leaving [B, C]. A second call then removes C.
        /// </summary>
        public void remove_OnKeyUp(IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler csEventHandler)
        {
            lock (this)
            {
                // A null list means no add has happened since construction or since the last
                // release, so there is nothing to unadvise.
                if (null == m_aEventSinkHelpers) return;
                // iListSize is read before any removal. Because the loop breaks right after
                // RemoveAt, it never indexes the shortened list past its end.
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    // Helpers created for other event kinds have a null key-up field and are
                    // skipped. Delegate.Equals also matches a separate delegate instance that has
                    // the same target and method as the one added.
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyUpDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyUpDelegate.Equals(csEventHandler)))
                    {
                        // The helper is taken out of the list before Unadvise is called; its
                        // cookie is still read through the local reference.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        // This test holds when the removed helper was the only one. Example: with
                        // the list [B: click h2], remove_OnClick(h2) sees iListSize 1, so it
                        // releases the connection point and nulls both fields, and the next add of
                        // any kind runs Init again.
                        if (1 >= iListSize)
                        {
                            // ReleaseComObject drops the wrapper's reference to the connection
                            // point. Setting the field to null afterwards keeps this provider from
                            // using the released wrapper.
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
        /// Same sequence as add_OnKeyUp, but the new helper holds only m_OnKeyDownDelegate, so it
        /// reacts to key-down callbacks and nothing else.
        /// </summary>
        public void add_OnKeyDown(IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler csEventHandler)
        {
            lock (this)
            {
                // Init runs when m_ConnectionPoint is null rather than when the list is null. Both
                // are set by Init and cleared together, so the two checks reflect the same state.
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyDownDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// If no key-down helper equals the handler, the loop ends without changing anything, and
        /// the connection point stays advised for the remaining helpers.
        /// </summary>
        public void remove_OnKeyDown(IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyDownDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyDownDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        // When other helpers remain, for example iListSize 4 before this removal,
                        // the connection point and the list stay in place for the other three.
                        if (1 >= iListSize)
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
        /// The helper made here passes keyAscii to the handler by reference, so a write made in the
        /// handler reaches the event source through this subscription.
        /// </summary>
        public void add_OnKeyPress(IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyPressDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Only key-press fields are compared. Helpers of every other kind in the list are stepped
        /// over without being touched.
        /// </summary>
        public void remove_OnKeyPress(IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyPressDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnKeyPressDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// A handler added here can replace the data object before the event source continues with
        /// it, through the by-reference value parameter of OnBeforeNewOPCData.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnBeforeNewOPCDataDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Helpers created for OnNewOPCData are separate objects with their own fields, so removing
        /// a before-new-data handler never detaches a new-data handler, even when both were added
        /// in sequence.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnBeforeNewOPCDataDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// OnNewOPCData handlers receive only the index. The helper is advised on the same shared
        /// connection point as every other kind of handler.
        /// </summary>
        public void add_OnNewOPCData(IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnNewOPCDataDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removal goes by delegate equality and list order, not by cookie value; the cookie is
        /// read only from the matching helper, to pass to Unadvise.
        /// </summary>
        public void remove_OnNewOPCData(IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnNewOPCDataDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnNewOPCDataDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// Like every add, this one goes through Init only when no connection point is held. Adding
        /// a mouse-up handler after all others were removed therefore looks the connection point up
        /// again.
        /// </summary>
        public void add_OnMouseUp(IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseUpDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// With two helpers holding the same mouse-up delegate, one call removes only the earlier
        /// one, because of the break, and the later one keeps receiving callbacks.
        /// </summary>
        public void remove_OnMouseUp(IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseUpDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseUpDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// Each mouse-move subscription costs one Advise and one list entry; the helper ignores
        /// every callback except OnMouseMove.
        /// </summary>
        public void add_OnMouseMove(IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseMoveDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// When the matched helper is the last one, for example iListSize 1, this call also
        /// releases the connection point shared by all event kinds.
        /// </summary>
        public void remove_OnMouseMove(IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseMoveDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseMoveDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// Mirrors add_OnMouseUp but fills m_OnMouseDownDelegate, so the helper receives the
        /// button, shift and coordinates of mouse-down callbacks.
        /// </summary>
        public void add_OnMouseDown(IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseDownDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// The size test uses the whole list, not just the mouse-down helpers. Example: [D:
        /// mouse-down h, E: click g] gives iListSize 2, so removing D leaves the connection point
        /// advised for E.
        /// </summary>
        public void remove_OnMouseDown(IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseDownDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnMouseDownDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// The double-click delegate takes no arguments; the helper only decides whether to call
        /// it.
        /// </summary>
        public void add_OnDblClick(IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnDblClickDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Same search and release rules as the other removes, applied to the double-click field.
        /// </summary>
        public void remove_OnDblClick(IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnDblClickDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnDblClickDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// A null handler is stored as given. Remove skips helpers whose field is null, so such an
        /// entry cannot be matched by a later remove of this kind.
        /// </summary>
        public void add_OnClick(IiSevenSegmentHexadecimalXEvents_OnClickEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnClickDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// After a match, the unadvised helper is no longer referenced by the list, and the
        /// connection point stops delivering callbacks to that cookie.
        /// </summary>
        public void remove_OnClick(IiSevenSegmentHexadecimalXEvents_OnClickEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnClickDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnClickDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// The new helper is added to the list only after Advise has succeeded and the delegate has
        /// been set, so every entry in the list has a valid cookie.
        /// </summary>
        public void add_OnValueChange(IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint) Init();

                IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = new IiSevenSegmentHexadecimalXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iSevenSegmentHexadecimalXEvents_SinkHelper, out dwCookie);
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie = dwCookie;
                iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnValueChangeDelegate = csEventHandler;
                m_aEventSinkHelpers.Add(iSevenSegmentHexadecimalXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// This is the last removal method. Like the others, it releases the connection point only
        /// when its own match empties the list.
        /// </summary>
        public void remove_OnValueChange(IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler csEventHandler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers) return;
                int iListSize = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iListSize; i++)
                {
                    IiSevenSegmentHexadecimalXEvents_SinkHelper iSevenSegmentHexadecimalXEvents_SinkHelper = (IiSevenSegmentHexadecimalXEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                    if ((null != iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnValueChangeDelegate && iSevenSegmentHexadecimalXEvents_SinkHelper.m_OnValueChangeDelegate.Equals(csEventHandler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(iSevenSegmentHexadecimalXEvents_SinkHelper.m_dwCookie);
                        if (1 >= iListSize)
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
        /// Only stores the container; the connection point is not looked up until the first add.
        /// The cast throws InvalidCastException when container does not implement
        /// UCOMIConnectionPointContainer, so a wrong object fails here rather than at the first
        /// subscription.
        /// </summary>
        public IiSevenSegmentHexadecimalXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container);
        }

        /// <summary>
        /// Looks up the non-public instance Finalize method on the runtime type by reflection and
        /// invokes it directly, then calls GC.SuppressFinalize so the garbage collector does not
        /// run it a second time for this object. Dispose itself does not touch the helper list or
        /// the connection point.
        /// </summary>
        public void Dispose()
        {
            System.Reflection.MethodInfo finalizer = GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            finalizer.Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The same forwarding pattern as the seven-segment helper, for an event interface with
    /// fourteen callbacks, including before-change, change and user-change notifications.
    /// ClassInterfaceType.None again exposes the object to COM only through that interface, and the
    /// internal constructor means instances can only be created inside this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiIntegerOutputXEvents_SinkHelper : IiIntegerOutputXEvents
    {
        /// <summary>
        /// Each callback has its own delegate field; a callback whose field is null returns without
        /// doing anything.
        /// </summary>
        public IiIntegerOutputXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiIntegerOutputXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiIntegerOutputXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiIntegerOutputXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiIntegerOutputXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler m_OnBeforeUserChangeDelegate;
        public IiIntegerOutputXEvents_OnBeforeChangeEventHandler m_OnBeforeChangeDelegate;
        public IiIntegerOutputXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiIntegerOutputXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiIntegerOutputXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiIntegerOutputXEvents_OnChangeEventHandler m_OnChangeDelegate;
        public IiIntegerOutputXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiIntegerOutputXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
        /// <summary>
        /// Holds the Advise cookie for this helper, with the same role as in the seven-segment
        /// helper, and starts at zero.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// keyCode is passed by reference, so a handler can change the key code that the event
        /// source reads back.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref keyCode, shift);
                return;
            }
        }
        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref keyCode, shift);
                return;
            }
        }
        /// <summary>
        /// The mouse callbacks pass every argument by value, so a handler can read them but cannot
        /// send changes back.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        public void OnMouseMove(short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(shift, x, y);
                return;
            }
        }
        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        /// <summary>
        /// oldValue is passed by value, while newValue and cancel are passed by reference. A
        /// handler can therefore change newValue from 150 to 100, or set cancel to true, and both
        /// writes reach the event source when the callback returns. With no handler set, both come
        /// back unchanged.
        /// </summary>
        public void OnBeforeUserChange(int oldValue, ref int newValue, ref bool cancel)
        {
            if (m_OnBeforeUserChangeDelegate != null)
            {
                m_OnBeforeUserChangeDelegate(oldValue, ref newValue, ref cancel);
                return;
            }
        }
        /// <summary>
        /// Has the same signature and by-reference behaviour as OnBeforeUserChange but goes to its
        /// own delegate field, so a handler on one never sees the other's callbacks.
        /// </summary>
        public void OnBeforeChange(int oldValue, ref int newValue, ref bool cancel)
        {
            if (m_OnBeforeChangeDelegate != null)
            {
                m_OnBeforeChangeDelegate(oldValue, ref newValue, ref cancel);
                return;
            }
        }
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }
        /// <summary>
        /// The by-reference value lets a handler assign a new object for the event source to use;
        /// index cannot be changed.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(index, ref value);
                return;
            }
        }
        /// <summary>
        /// The handler receives only the index.
        /// </summary>
        public void OnNewOPCData(int index)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(index);
                return;
            }
        }
        /// <summary>
        /// OnChange and OnChangeUser are separate parameterless callbacks with separate fields;
        /// neither passes the value that changed.
        /// </summary>
        public void OnChange()
        {
            if (m_OnChangeDelegate != null)
            {
                m_OnChangeDelegate();
                return;
            }
        }
        /// <summary>
        /// keyAscii is passed by reference, so the handler can replace the character code before
        /// the event source continues.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }
        public void OnChangeUser()
        {
            if (m_OnChangeUserDelegate != null)
            {
                m_OnChangeUserDelegate();
                return;
            }
        }
        /// <summary>
        /// Sets the cookie to zero and all fourteen delegate fields to null. Whatever creates the
        /// helper then assigns the delegate for the event it wants and the cookie from Advise.
        /// </summary>
        internal IiIntegerOutputXEvents_SinkHelper()
            :
                base()
        {
            this.m_dwCookie = 0;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnBeforeUserChangeDelegate = null;
            m_OnBeforeChangeDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnChangeDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnChangeUserDelegate = null;
        }
    }
}
