/*
 * Lets .NET code subscribe to the events of two COM controls. A sink helper implements an event
 * interface and passes each incoming call to the one delegate stored for it. For the odometer
 * events, the provider takes a connection point container from its constructor. On the first add
 * it finds the connection point, and for every handler it creates a separate helper, advises it
 * and keeps it in a list. Removing a handler unadvises that helper. When the list's last helper
 * goes, the connection point is released and both fields return to null, so a later add starts
 * again through Init.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Implements the IiOdometerXEvents interface and forwards each event to the delegate registered for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiOdometerXEvents_SinkHelper : IiOdometerXEvents
    {
        /// <summary>
        /// One public delegate field per event. Each helper that the provider creates sets just one
        /// of them, so at most one of these is non-null on such a helper and the rest stay at the
        /// null the constructor gives them.
        /// </summary>
        public IiOdometerXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiOdometerXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiOdometerXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiOdometerXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiOdometerXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiOdometerXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiOdometerXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiOdometerXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiOdometerXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiOdometerXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiOdometerXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returned for this helper. Remove passes it to Unadvise, so
        /// it must stay as it was after the add that set it.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// KeyCode goes through by reference, so a value the handler writes to it reaches the COM
        /// caller when this method returns. With no handler, the call returns and leaves KeyCode as
        /// it was.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate( ref KeyCode,  Shift);
        }
        
        public void OnKeyDown(ref short KeyCode, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate( ref KeyCode,  Shift);
        }
        
        /// <summary>
        /// KeyAscii also goes through by reference, so a handler can replace the character code
        /// seen by the caller.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate( ref KeyAscii);
        }
        
        /// <summary>
        /// Value is an object passed by reference. A handler may put a different value in it before
        /// the control uses the incoming data, and Tag is passed on as received.
        /// </summary>
        public void OnBeforeNewOPCData(int Tag, ref object Value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate( Tag, ref  Value);
        }
        
        /// <summary>
        /// If no delegate is set, the call is ignored. The COM side sees a normal return either
        /// way.
        /// </summary>
        public void OnNewOPCData(int Tag)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate( Tag);
        }
        
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate( Button,  Shift,  x,  y);
        }
        
        public void OnMouseMove(short Button, int Shift, int x)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate( Button,  Shift,  x);
        }
        
        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate( Button,  Shift,  x,  y);
        }
        
        /// <summary>
        /// Events with no arguments only check for null and invoke. Because of the null check, a
        /// helper created for a different event quietly ignores this call.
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
        
        public void OnChange()
        {
            if (m_OnChangeDelegate != null)
                m_OnChangeDelegate();
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers. Setting every field to its
        /// default here sets nothing the field initialisers had not already set: the cookie starts
        /// at 0 until Advise replaces it.
        /// </summary>
        internal IiOdometerXEvents_SinkHelper()
        {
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
                m_OnChangeDelegate = null;
            }
        }
    }

    /// <summary>
    ///Connects to the COM component's connection point and registers or unregisters a sink helper
    ///  for each handler added to or removed from the IiOdometerXEvents_Event interface.
    /// </summary>
    internal sealed partial class IiOdometerXEvents_EventProvider : IiOdometerXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Cast from the object given to the constructor. Init uses it to look up the connection
        /// point again after the connection has been released.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every advised helper, whatever its event, in the order they were added. It is null
        /// before the first add and after the last remove, so any code reading it must check for
        /// null as the remove methods do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Acts as the flag for whether a connection exists: each add calls Init when it is null,
        /// and the last remove sets it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Always called under the lock from an add method, and only while no connection point is
        /// held. It creates a new, empty list, which replaces the null left by a full release.
        /// </summary>
        private void Init()
        {
        {
                System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
                Guid GUID = new Guid("{C5412E26-2E2F-11D3-85BF-00105AC8B715}");
                // The fixed GUID is passed as the interface ID of the outgoing interface to find.
                // If the container has no such connection point, the COM call fails, the exception
                // leaves the add method and nothing is added.
                m_ConnectionPointContainer.FindConnectionPoint( ref GUID , out pCP);
                m_ConnectionPoint = pCP;
                // The list is created only after the lookup has succeeded, so a failed lookup
                // leaves the list null and the connection point null together.
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }
        }
        
        /// <summary>
        /// Every add creates a new helper and a new advise connection, even for a handler already
        /// registered. Adding the same handler twice makes it run twice per event, and it then
        /// takes two removes to stop it.
        /// </summary>
        public void add_OnKeyUp(IiOdometerXEvents_OnKeyUpEventHandler handler)
        {
            // Locking this instance makes adds and removes run one at a time, so the null checks,
            // Init and changes to the list cannot interleave between threads.
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM object and returns a cookie. If it throws,
                // the helper is not listed, and the connection point stays open with whatever
                // helpers it had.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is set after Advise has returned. An event raised between the two
                // steps finds a null delegate and is dropped.
                helper.m_OnKeyUpDelegate = handler;
                // The helper is listed only after it has been advised, so every entry in the list
                // has a valid cookie for Unadvise.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// The list is null before the first add and again after the last handler has been
        /// removed, and a remove then changes nothing. Only the first helper whose delegate equals
        /// the handler is removed, so each call undoes one add. A handler that matches nothing
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnKeyUp(IiOdometerXEvents_OnKeyUpEventHandler handler)
        {
            lock(this) {
                // Reading the count once before the loop is safe only because the loop stops as
                // soon as it removes an entry.
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same instance method as the added one still matches. Helpers for other
                    // events have a null field here and are skipped.
                    if (helper.m_OnKeyUpDelegate != null && helper.m_OnKeyUpDelegate.Equals(handler))
                    {
                        // The entry comes out of the list before Unadvise. If Unadvise throws, the
                        // helper is already gone from the list while the COM side may still hold
                        // it.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the list size before RemoveAt, so 1 means the list is now
                        // empty. The list is shared by all events: with one KeyUp and one Click
                        // helper, removing KeyUp sees count 2 and keeps the connection, and
                        // removing Click then sees count 1 and releases it.
                        if (count == 1)
                        {
                            // Releases this wrapper's hold on the connection point COM object. The
                            // field is cleared straight after, so the released wrapper is never
                            // used again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping here keeps each call to one removal and avoids reading past the
                        // now shorter list with the stale count.
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Same steps as the KeyUp add, with the helper's KeyDown field set. All adds share one
        /// list and one connection point, so a KeyUp add followed by a KeyDown add calls Init only
        /// once.
        /// </summary>
        public void add_OnKeyDown(IiOdometerXEvents_OnKeyDownEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Matches only on the KeyDown field. A KeyUp helper made from the same method is never
        /// removed here, and the connection is released only if this was the last helper of any
        /// kind.
        /// </summary>
        public void remove_OnKeyDown(IiOdometerXEvents_OnKeyDownEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnKeyDownDelegate != null && helper.m_OnKeyDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// The KeyPress handler set on the helper receives the character code by reference once the
        /// helper has been advised.
        /// </summary>
        public void add_OnKeyPress(IiOdometerXEvents_OnKeyPressEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// If no helper matches, the loop runs to the end and nothing is unadvised or released.
        /// </summary>
        public void remove_OnKeyPress(IiOdometerXEvents_OnKeyPressEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnKeyPressDelegate != null && helper.m_OnKeyPressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Handlers added here can change the incoming value through the reference parameter that
        /// the helper passes on.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiOdometerXEvents_OnBeforeNewOPCDataEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBeforeNewOPCDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_OnBeforeNewOPCData(IiOdometerXEvents_OnBeforeNewOPCDataEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnBeforeNewOPCDataDelegate != null && helper.m_OnBeforeNewOPCDataDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Each handler added here has its own cookie, so two OnNewOPCData handlers are unadvised
        /// independently.
        /// </summary>
        public void add_OnNewOPCData(IiOdometerXEvents_OnNewOPCDataEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnNewOPCDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With a null list the count is 0 and the loop does not run, so removing before any add,
        /// or after a full release, does nothing.
        /// </summary>
        public void remove_OnNewOPCData(IiOdometerXEvents_OnNewOPCDataEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnNewOPCDataDelegate != null && helper.m_OnNewOPCDataDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Same pattern: after Init if needed, Advise, then the cookie is stored, the delegate is
        /// set and the helper is listed.
        /// </summary>
        public void add_OnMouseUp(IiOdometerXEvents_OnMouseUpEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvise uses the cookie of the matched helper, so only that helper's subscription ends
        /// on the COM side.
        /// </summary>
        public void remove_OnMouseUp(IiOdometerXEvents_OnMouseUpEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnMouseUpDelegate != null && helper.m_OnMouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// The helper created here forwards mouse-move calls to the handler with the arguments the
        /// helper receives.
        /// </summary>
        public void add_OnMouseMove(IiOdometerXEvents_OnMouseMoveEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_OnMouseMove(IiOdometerXEvents_OnMouseMoveEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnMouseMoveDelegate != null && helper.m_OnMouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Lazy start: if this is the first add, or the first since a full release, Init finds the
        /// connection point again before Advise.
        /// </summary>
        public void add_OnMouseDown(IiOdometerXEvents_OnMouseDownEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// If the last helper is released here, the next add of any event calls Init again.
        /// </summary>
        public void remove_OnMouseDown(IiOdometerXEvents_OnMouseDownEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnMouseDownDelegate != null && helper.m_OnMouseDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// The added handler receives no arguments; the helper calls it once for each double-click
        /// event the COM object raises.
        /// </summary>
        public void add_OnDblClick(IiOdometerXEvents_OnDblClickEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_OnDblClick(IiOdometerXEvents_OnDblClickEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnDblClickDelegate != null && helper.m_OnDblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// One helper is advised per handler, so the COM object calls one sink per registered Click
        /// handler.
        /// </summary>
        public void add_OnClick(IiOdometerXEvents_OnClickEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_OnClick(IiOdometerXEvents_OnClickEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnClickDelegate != null && helper.m_OnClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        
        /// <summary>
        /// Change handlers follow the same add sequence as every other event.
        /// </summary>
        public void add_OnChange(IiOdometerXEvents_OnChangeEventHandler handler)
        {
            lock(this) {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IiOdometerXEvents_SinkHelper helper = new IiOdometerXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// The first helper in list order whose Change delegate equals the handler is removed; if
        /// an equal delegate was added twice, the one added earlier goes first.
        /// </summary>
        public void remove_OnChange(IiOdometerXEvents_OnChangeEventHandler handler)
        {
            lock(this) {
                int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i ++)
                {
                    IiOdometerXEvents_SinkHelper helper = (IiOdometerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnChangeDelegate != null && helper.m_OnChangeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            } //lock this
        }
        /// <summary>
        /// Keeps only the container. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public IiOdometerXEvents_EventProvider(object container)
        {
            {
                // A COM object that does not support the container interface makes this cast throw
                // InvalidCastException, so the provider is never created.
                m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
            }
        }
        
        /// <summary>
        /// Does not unadvise the listed helpers or release the connection point itself.
        /// </summary>
        public void Dispose()
        {
            // Calls Finalize through reflection on this instance. Because the method is virtual,
            // the call runs the most derived override this object has.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Stops the garbage collector from calling the finalizer again later.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///Implements the IiKnobXEvents interface and forwards each event to the delegate registered for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiKnobXEvents_SinkHelper : IiKnobXEvents
    {
        /// <summary>
        /// Twenty delegate fields, one per knob event, filled in the same way: each is called by
        /// the method of the same event name only when it is non-null.
        /// </summary>
        public IiKnobXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiKnobXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiKnobXEvents_OnPositionChangeUserEventHandler m_OnPositionChangeUserDelegate;
        public IiKnobXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        public IiKnobXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        public IiKnobXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiKnobXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiKnobXEvents_OnPositionChangeFinishedEventHandler m_OnPositionChangeFinishedDelegate;
        public IiKnobXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        public IiKnobXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        public IiKnobXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        public IiKnobXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiKnobXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiKnobXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiKnobXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiKnobXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiKnobXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        public IiKnobXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        public IiKnobXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        public IiKnobXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        /// <summary>
        /// Same role as the odometer helper's cookie: it holds what Advise returned and is needed
        /// to unadvise this helper.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Value is passed by reference, so a handler's change to it goes back to the control, as
        /// in the odometer helper.
        /// </summary>
        public void OnBeforeNewOPCData(int Tag, ref object Value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate( Tag, ref  Value);
        }
        
        public void OnNewOPCData(int Tag)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate( Tag);
        }
        
        /// <summary>
        /// Several knob events carry no arguments, so a handler learns only that the event occurred
        /// and must read any state it needs from elsewhere.
        /// </summary>
        public void OnPositionChangeUser()
        {
            if (m_OnPositionChangeUserDelegate != null)
                m_OnPositionChangeUserDelegate();
        }
        
        /// <summary>
        /// The integer argument is passed through unchanged to the handler.
        /// </summary>
        public void OnPositionUnderLimit(int PositionLog)
        {
            if (m_OnPositionUnderLimitDelegate != null)
                m_OnPositionUnderLimitDelegate( PositionLog);
        }
        
        public void OnPositionOverLimit(int PositionLog)
        {
            if (m_OnPositionOverLimitDelegate != null)
                m_OnPositionOverLimitDelegate( PositionLog);
        }
        
        public void OnKeyUp(ref short KeyCode, short Shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate( ref KeyCode,  Shift);
        }
        
        public void OnKeyDown(ref short KeyCode, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate( ref KeyCode,  Shift);
        }
        
        public void OnPositionChangeFinished()
        {
            if (m_OnPositionChangeFinishedDelegate != null)
                m_OnPositionChangeFinishedDelegate();
        }
        
        /// <summary>
        /// TickLabel is a string passed by reference. The handler may put a different label in it
        /// for the given Tick, and the caller receives that string on return; with no handler, the
        /// label is left alone.
        /// </summary>
        public void OnCustomizeTickLabel(int Tick, ref string TickLabel)
        {
            if (m_OnCustomizeTickLabelDelegate != null)
                m_OnCustomizeTickLabelDelegate( Tick, ref  TickLabel);
        }
        
        public void OnPositionUnderMin()
        {
            if (m_OnPositionUnderMinDelegate != null)
                m_OnPositionUnderMinDelegate();
        }
        
        public void OnPositionOverMax()
        {
            if (m_OnPositionOverMaxDelegate != null)
                m_OnPositionOverMaxDelegate();
        }
        
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate( Button,  Shift,  x,  y);
        }
        
        public void OnMouseMove(short Button, int Shift, int x)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate( Button,  Shift,  x);
        }
        
        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate( Button,  Shift,  x,  y);
        }
        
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
        
        public void OnCurrentMinChange()
        {
            if (m_OnCurrentMinChangeDelegate != null)
                m_OnCurrentMinChangeDelegate();
        }
        
        public void OnCurrentMaxChange()
        {
            if (m_OnCurrentMaxChangeDelegate != null)
                m_OnCurrentMaxChangeDelegate();
        }
        
        public void OnPositionChange()
        {
            if (m_OnPositionChangeDelegate != null)
                m_OnPositionChangeDelegate();
        }
        
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate( ref KeyAscii);
        }
        
        /// <summary>
        /// Like the odometer helper's constructor, it is internal and starts with a cookie of 0 and
        /// no delegates, so the helper ignores every event until a field is set.
        /// </summary>
        internal IiKnobXEvents_SinkHelper()
        {
        {
                m_dwCookie = 0;
                m_OnBeforeNewOPCDataDelegate = null;
                m_OnNewOPCDataDelegate = null;
                m_OnPositionChangeUserDelegate = null;
                m_OnPositionUnderLimitDelegate = null;
                m_OnPositionOverLimitDelegate = null;
                m_OnKeyUpDelegate = null;
                m_OnKeyDownDelegate = null;
                m_OnPositionChangeFinishedDelegate = null;
                m_OnCustomizeTickLabelDelegate = null;
                m_OnPositionUnderMinDelegate = null;
                m_OnPositionOverMaxDelegate = null;
                m_OnMouseUpDelegate = null;
                m_OnMouseMoveDelegate = null;
                m_OnMouseDownDelegate = null;
                m_OnDblClickDelegate = null;
                m_OnClickDelegate = null;
                m_OnCurrentMinChangeDelegate = null;
                m_OnCurrentMaxChangeDelegate = null;
                m_OnPositionChangeDelegate = null;
                m_OnKeyPressDelegate = null;
            }
        }
    }
}
