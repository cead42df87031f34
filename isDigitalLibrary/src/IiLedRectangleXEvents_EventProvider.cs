/*
 * Connects managed event handlers to a COM object's connection point. Each add_ method creates a
 * new sink helper, registers it with Advise, and keeps it in a list together with its cookie and
 * one handler delegate. Each remove_ method finds the first helper holding an equal delegate for
 * that event, unregisters it, and drops it from the list. When the last helper goes, the
 * connection point is released and both fields return to null, so the next add_ runs Init again.
 * Every add_ and remove_ body locks the same instance while it changes the list and the connection
 * point.
 */
#pragma warning disable 1591

namespace isDigitalLibrary {

using System;
using System.Runtime.InteropServices;

  internal sealed partial class IiLedRectangleXEvents_EventProvider 
    : IiLedRectangleXEvents_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and only read afterwards. Init asks it for the connection point
    /// each time the provider moves from no subscribers to one.
    /// </summary>
    private UCOMIConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Null until the first add_ and again after the last matching remove_. Each entry is one sink
    /// helper with its own cookie, so its Count equals the number of live Advise registrations made
    /// through this provider.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// A null value means "not connected". Each add_ tests this field to decide whether Init must
    /// run, and a remove_ that empties the list resets it to null.
    /// </summary>
    private UCOMIConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Runs only when m_ConnectionPoint is null, so it builds a fresh list rather than reusing one
    /// that a release left null.
    /// </summary>
    private void Init()
    {
        UCOMIConnectionPoint pConnectionPoint = null;
        // The 16 bytes form the interface ID passed to FindConnectionPoint to select which
        // outgoing interface to connect to.
        Guid tmp_guid = new Guid(
            new byte[]{
                0x43, 0x23, 0x36, 0x0A, 0x5E, 0x2E, 0xD3, 0x11, 
                0x85, 0xBF, 0x00, 0x10, 0x5A, 0xC8, 0xB7, 0x15
            });
        
        // If this call throws, m_ConnectionPoint stays null and the list is not created, so the
        // next add_ attempts Init again.
        m_ConnectionPointContainer.FindConnectionPoint(
            ref tmp_guid, out pConnectionPoint);
        m_ConnectionPoint = pConnectionPoint;

        // Created after the connection point is found, so a failure above leaves no empty list
        // behind.
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>
    /// Each call adds a separate subscription, even for a handler that is already registered.
    /// Adding h twice creates two helpers and two cookies, and remove_OnKeyUp(h) must then be
    /// called twice to drop both.
    /// </summary>
    public void add_OnKeyUp(IiLedRectangleXEvents_OnKeyUpEventHandler handler) {
        lock (this)  
        {
            // Lazy connection: the first subscriber of any event type triggers Init, and later
            // subscribers reuse the same connection point.
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            // Advise gives the helper to the COM source and returns the cookie that Unadvise needs
            // later. If it throws, the helper never reaches the list, so the list and the
            // registrations stay in step.
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            // The cookie is stored on the helper itself, so the remove_ path can unregister
            // exactly this helper without any other lookup.
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnKeyUpDelegate = handler;

            // Appended last, only after Advise has succeeded, so every list entry has a valid
            // cookie.
            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Removes at most one subscription, the first helper in list order whose OnKeyUp delegate
    /// equals the handler. If no helper matches, nothing changes.
    /// </summary>
    public void remove_OnKeyUp(IiLedRectangleXEvents_OnKeyUpEventHandler handler) {
        lock (this)
        {
            // cnt is the count before any removal. With a null list (nothing added yet, or
            // everything already removed), cnt is 0 and the loop does not run, so the call is a
            // no-op.
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                // Delegate Equals compares target and method, so a new delegate built from the
                // same method and object still matches. Helpers whose field for this event is null
                // are skipped.
                if (
                    (oSink.m_OnKeyUpDelegate != null) &&
                    (oSink.m_OnKeyUpDelegate.Equals(handler))
                )
                {
                    // The helper leaves the list before Unadvise. If Unadvise throws, the entry is
                    // already gone and the connection point is not released.
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    // Uses the pre-removal count. With cnt 1 the list is now empty, so the
                    // connection point is released and both fields are reset. With cnt 3, two
                    // helpers remain and the connection stays open.
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // Needed because RemoveAt shifts later entries down while cnt is not updated.
                    // Continuing would skip the next entry, and once the list has been nulled or
                    // shortened it would index past its end.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Same sequence as add_OnKeyUp, but the handler goes into the helper's OnKeyDown field, so
    /// this helper responds only to OnKeyDown through that field.
    /// </summary>
    public void add_OnKeyDown(IiLedRectangleXEvents_OnKeyDownEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnKeyDownDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Matches only on the OnKeyDown field. A handler registered for another event is not found
    /// here, even if it is the same method, and the call does nothing.
    /// </summary>
    public void remove_OnKeyDown(IiLedRectangleXEvents_OnKeyDownEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnKeyDownDelegate != null) &&
                    (oSink.m_OnKeyDownDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Adds one more helper and one more Advise registration per call. The list size, and so the
    /// teardown point, covers all event types together.
    /// </summary>
    public void add_OnKeyPress(IiLedRectangleXEvents_OnKeyPressEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnKeyPressDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Teardown is shared: removing the last OnKeyPress helper also releases the connection point
    /// only if no helpers for other events remain, because cnt counts every entry.
    /// </summary>
    public void remove_OnKeyPress(IiLedRectangleXEvents_OnKeyPressEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnKeyPressDelegate != null) &&
                    (oSink.m_OnKeyPressDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnBeforeNewOPCData handler is stored on a new helper after Advise, using the same
    /// Init-on-null rule as every add_.
    /// </summary>
    public void add_OnBeforeNewOPCData(IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnBeforeNewOPCDataDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Searches from index 0, so with duplicate registrations of one handler the earliest one added
    /// is removed first.
    /// </summary>
    public void remove_OnBeforeNewOPCData(IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnBeforeNewOPCDataDelegate != null) &&
                    (oSink.m_OnBeforeNewOPCDataDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Same Advise-then-store order. A failed Advise leaves the list and any earlier subscriptions
    /// unchanged.
    /// </summary>
    public void add_OnNewOPCData(IiLedRectangleXEvents_OnNewOPCDataEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnNewOPCDataDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Only the OnNewOPCData field is compared. The cookie on the matching helper is what Unadvise
    /// uses, not the handler itself.
    /// </summary>
    public void remove_OnNewOPCData(IiLedRectangleXEvents_OnNewOPCDataEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnNewOPCDataDelegate != null) &&
                    (oSink.m_OnNewOPCDataDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnMouseUp subscription gets its own helper and cookie, separate from any other event's
    /// subscription.
    /// </summary>
    public void add_OnMouseUp(IiLedRectangleXEvents_OnMouseUpEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnMouseUpDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// If the list was nulled by a previous full teardown, cnt is 0 and this returns without
    /// touching m_ConnectionPoint.
    /// </summary>
    public void remove_OnMouseUp(IiLedRectangleXEvents_OnMouseUpEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnMouseUpDelegate != null) &&
                    (oSink.m_OnMouseUpDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnMouseMove handler is stored on a fresh helper. The first add_ after a full teardown
    /// runs Init again before advising.
    /// </summary>
    public void add_OnMouseMove(IiLedRectangleXEvents_OnMouseMoveEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnMouseMoveDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Removing the only remaining helper, with cnt 1, releases the COM connection point. A later
    /// add of any event reconnects through Init.
    /// </summary>
    public void remove_OnMouseMove(IiLedRectangleXEvents_OnMouseMoveEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnMouseMoveDelegate != null) &&
                    (oSink.m_OnMouseMoveDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Adding the OnMouseDown handler follows the shared pattern: lock, lazy Init, Advise, store
    /// cookie and delegate, append.
    /// </summary>
    public void add_OnMouseDown(IiLedRectangleXEvents_OnMouseDownEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnMouseDownDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// The break after the first match keeps the stale cnt from being used on the shortened list.
    /// </summary>
    public void remove_OnMouseDown(IiLedRectangleXEvents_OnMouseDownEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnMouseDownDelegate != null) &&
                    (oSink.m_OnMouseDownDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnDblClick handler is held by exactly one new helper per call.
    /// </summary>
    public void add_OnDblClick(IiLedRectangleXEvents_OnDblClickEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnDblClickDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// An equal OnDblClick delegate must be passed to remove. A handler that was never added leaves
    /// all state as it was.
    /// </summary>
    public void remove_OnDblClick(IiLedRectangleXEvents_OnDblClickEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnDblClickDelegate != null) &&
                    (oSink.m_OnDblClickDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnClick subscription is added the same way. Each click handler costs one Advise
    /// registration on the shared connection point.
    /// </summary>
    public void add_OnClick(IiLedRectangleXEvents_OnClickEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnClickDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Unregisters the first matching OnClick helper by its stored cookie and tears the connection
    /// down when it was the last entry of any kind.
    /// </summary>
    public void remove_OnClick(IiLedRectangleXEvents_OnClickEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnClickDelegate != null) &&
                    (oSink.m_OnClickDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The OnChange handler is stored on a new helper after a successful Advise.
    /// </summary>
    public void add_OnChange(IiLedRectangleXEvents_OnChangeEventHandler handler) {
        lock (this)  
        {
            if (m_ConnectionPoint == null)
                Init();

            IiLedRectangleXEvents_SinkHelper oSink = 
                new IiLedRectangleXEvents_SinkHelper();

            int dwCookie = 0;
            m_ConnectionPoint.Advise(oSink, out dwCookie);
            oSink.m_dwCookie = dwCookie;

            oSink.m_OnChangeDelegate = handler;

            m_aEventSinkHelpers.Add(oSink);
        }
    }

    /// <summary>
    /// Same single-removal rule: only the first helper whose OnChange delegate equals the handler
    /// is unadvised and dropped.
    /// </summary>
    public void remove_OnChange(IiLedRectangleXEvents_OnChangeEventHandler handler) {
        lock (this)
        {
            int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
            for (int i = 0 ; i < cnt ; i++)
            {
                IiLedRectangleXEvents_SinkHelper oSink = 
                    (IiLedRectangleXEvents_SinkHelper)
                    m_aEventSinkHelpers[i];
                if (
                    (oSink.m_OnChangeDelegate != null) &&
                    (oSink.m_OnChangeDelegate.Equals(handler))
                )
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(
                        oSink.m_dwCookie);
                    if (cnt <= 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(
                            m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Stores the object cast to the connection-point container interface. The cast throws
    /// InvalidCastException if the object does not support that interface. No connection is made
    /// until the first add_.
    /// </summary>
    public IiLedRectangleXEvents_EventProvider(
      Object Container)
    {
      m_ConnectionPointContainer =
        (UCOMIConnectionPointContainer)Container;
    }

    /// <summary>
    /// Does not unadvise helpers or release the connection point itself. It only runs the
    /// finalization logic early and then cancels the later finalizer run.
    /// </summary>
    public void Dispose() {
      // Invoking the base Finalize through reflection dispatches virtually, so any finalizer the
      // class declares runs now, on the calling thread.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
      // Stops the garbage collector from running the finalizer a second time after it has just
      // been run above.
      GC.SuppressFinalize(this);
    }
  }
}
