/*
 * Links .NET handlers to the COM events of a source object that implements a COM connection point
 * container. For each of its events there is an add method and a remove method, and they all share
 * one connection point and one list of sink helpers. The first add looks up the connection point.
 * Each add then registers a new sink helper with Advise and keeps the cookie it gets back. Each
 * remove finds the matching helper and calls Unadvise with that cookie. Removing the last helper
 * releases the connection point and clears the shared state, so the next add looks it up again.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;


    internal sealed partial class IiObjectCanvasXEvents_EventProvider : IiObjectCanvasXEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object, seen as a connection point container; it is set once by the
        /// constructor and read only by Init.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in the order they were added, across all
        /// events. It is null before the first add and again after the last helper is removed.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. Null means "not initialised": every add
        /// checks this field to decide whether Init must run first, and the last removal sets it
        /// back to null.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;
        
        //Constructor to initialization
        public IiObjectCanvasXEvents_EventProvider(Object oSourceObject)
        {
            // The cast throws InvalidCastException right away if the source object does not expose
            // the connection point container interface, so a bad source fails here and not at the
            // first add.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) oSourceObject;
        }

        //Function to initialize the ConnectionPoint and the event sinks list.
        private void Init()
        {
            // Init runs only while m_ConnectionPoint is null, which is before the first add and
            // again after the last remove has released the connection point.
            UCOMIConnectionPoint oCP = null;
            // This GUID is the interface id passed to FindConnectionPoint to pick the event
            // interface; every helper created below is advised on the connection point found for
            // it.
            Guid srcitf = new Guid(0x546FE962,0xB229,0x11D3,0x85,0xC2,0x00,0x10,0x5A,0xC8,0xB7,0x15);
            // The connection point comes back through the out parameter and is stored only after
            // the call returns, so a failing lookup leaves m_ConnectionPoint null and the next add
            // tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref srcitf, out oCP);
            m_ConnectionPoint     = oCP;
            // A fresh list is made each time because the last remove sets the old one to null; the
            // list and the connection point are always set and cleared together.
            m_aEventSinkHelpers   = new ArrayList();
        }
        /// <summary>
        /// Each call makes its own sink helper and its own Advise subscription, even if the same
        /// delegate was already added. Adding h twice gives two cookies, and each one needs its own
        /// remove call.
        /// </summary>
        public void add_OnMouseMoveObject(IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler h)
        {
            // The lock covers the lazy Init, the Advise call and the list update, so concurrent
            // adds and removes on this provider run one at a time and cannot leave the connection
            // point and the list out of step.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                // A helper carries one delegate and one cookie; only the field for this event is
                // set, and the remove methods rely on that to tell helpers apart.
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                // Advise hands the helper to the COM source, which then calls it when events fire;
                // the returned cookie is what Unadvise needs later. If Advise throws, the helper
                // is never added to the list.
                m_ConnectionPoint.Advise(helper,out cookie);
                // The cookie is stored on the helper itself, so the remove method can unadvise
                // just this subscription without another lookup table.
                helper.m_dwCookie= cookie;
                helper.m_OnMouseMoveObjectDelegate=h;
                // The list keeps the helper reachable from managed code while it is advised, and
                // it is the only record the remove methods search.
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, by list order, whose
        /// mouse-move-object delegate equals h. A handler that was never added, or a list that is
        /// null or empty, leaves everything unchanged.
        /// </summary>
        public void remove_OnMouseMoveObject(IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler h)
        {
           lock(this)
            {
                // sinkCount is taken before any removal, so it counts every helper for every
                // event, not only this one. That pre-removal count is what the "sinkCount > 1"
                // test below relies on.
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                // The do-while would read index 0 of an empty list, so this guard skips the loop
                // when there are no helpers at all.
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Helpers for other events are skipped when this field is null or holds
                        // another delegate. Delegate equality compares target and method, so a new
                        // delegate built from the same method and object still matches.
                        if(null != helper.m_OnMouseMoveObjectDelegate && helper.m_OnMouseMoveObjectDelegate.Equals(h))
                        {
                            // The helper leaves the list before Unadvise is called; the local
                            // variable still holds its cookie for the next line.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie ends only this helper's
                            // subscription, and other helpers on the same connection point keep
                            // receiving events.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with sinkCount 2 and the match at index 1, index 0 is
                            // skipped, then the match is removed and this test sees 2 > 1 and
                            // breaks, so the connection point stays. With sinkCount 1, the code
                            // goes on to tear down.
                            if (sinkCount > 1) 
                                break;
                            // Reached only when the removed helper was the last one, so no advise
                            // is left on the connection point and its runtime wrapper can be
                            // released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing both fields together puts the provider back into its
                            // starting state, so the next add of any event runs Init again.
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        // The loop never needs to adjust index after a removal, because every
                        // branch that removes a helper also leaves the loop.
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Same pattern as the other add methods: lazy Init under the lock, then one new helper per
        /// call with only its mouse-up-object delegate set.
        /// </summary>
        public void add_OnMouseUpObject(IiObjectCanvasXEvents_OnMouseUpObjectEventHandler h)
        {
            lock(this)
            {
                // A null connection point here means either no add has run yet or the last remove
                // released it; in both cases Init builds a fresh list and connection point.
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseUpObjectDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Finds the first helper whose mouse-up-object delegate equals h, unadvises it, and tears
        /// the connection point down only if that helper was the last one of any event.
        /// </summary>
        public void remove_OnMouseUpObject(IiObjectCanvasXEvents_OnMouseUpObjectEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseUpObjectDelegate && helper.m_OnMouseUpObjectDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // sinkCount still counts the removed helper, so a value above 1 means
                            // at least one helper, possibly for another event, is still advised.
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Registers h for mouse-down-object events through its own Advise subscription and cookie;
        /// adding it again creates a second, separate subscription.
        /// </summary>
        public void add_OnMouseDownObject(IiObjectCanvasXEvents_OnMouseDownObjectEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                // The cookie written here belongs only to this helper; the matching remove passes
                // it back to Unadvise.
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseDownObjectDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes only the earliest matching mouse-down-object subscription. If h was added twice,
        /// a second call is needed to remove the other one.
        /// </summary>
        public void remove_OnMouseDownObject(IiObjectCanvasXEvents_OnMouseDownObjectEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseDownObjectDelegate && helper.m_OnMouseDownObjectDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            // Releasing the wrapper is safe to do here only because the list was
                            // down to this one helper; the field is cleared right after so no
                            // later call uses the released object.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to double-click-object events; like every add, it shares the one connection
        /// point with all the other events.
        /// </summary>
        public void add_OnDblClickObject(IiObjectCanvasXEvents_OnDblClickObjectEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnDblClickObjectDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Searches the shared list by the double-click-object delegate alone, so a helper added
        /// for another event can never be unadvised here.
        /// </summary>
        public void remove_OnDblClickObject(IiObjectCanvasXEvents_OnDblClickObjectEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnDblClickObjectDelegate && helper.m_OnDblClickObjectDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to key-up events with one new helper and one Advise call under the lock.
        /// </summary>
        public void add_OnKeyUp(IiObjectCanvasXEvents_OnKeyUpEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnKeyUpDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first key-up helper equal to h. A null list, which exists before any add or
        /// after the last remove, gives sinkCount 0 and does nothing.
        /// </summary>
        public void remove_OnKeyUp(IiObjectCanvasXEvents_OnKeyUpEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnKeyUpDelegate && helper.m_OnKeyUpDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to key-down events; the connection point is looked up only if no helper of
        /// any kind is currently registered.
        /// </summary>
        public void add_OnKeyDown(IiObjectCanvasXEvents_OnKeyDownEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnKeyDownDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes one key-down subscription matching h; the provider tears down only when it was
        /// the last helper in the shared list.
        /// </summary>
        public void remove_OnKeyDown(IiObjectCanvasXEvents_OnKeyDownEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnKeyDownDelegate && helper.m_OnKeyDownDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to key-press events by advising a new helper that carries only this
        /// delegate and its cookie.
        /// </summary>
        public void add_OnKeyPress(IiObjectCanvasXEvents_OnKeyPressEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnKeyPressDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first key-press helper whose delegate equals h, then unadvises it by its
        /// stored cookie.
        /// </summary>
        public void remove_OnKeyPress(IiObjectCanvasXEvents_OnKeyPressEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnKeyPressDelegate && helper.m_OnKeyPressDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to the before-new-OPC-data event with its own helper and cookie, in the
        /// same shared list as the input events.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnBeforeNewOPCDataDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Matches only helpers whose before-new-OPC-data delegate is set and equal to h; helpers
        /// for the other data event below are left alone.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnBeforeNewOPCDataDelegate && helper.m_OnBeforeNewOPCDataDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to the new-OPC-data event through a separate Advise call, so this handler
        /// and a before-data handler hold separate cookies.
        /// </summary>
        public void add_OnNewOPCData(IiObjectCanvasXEvents_OnNewOPCDataEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnNewOPCDataDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first new-OPC-data helper equal to h; when it was the only helper left, the
        /// connection point is released and both fields are set to null.
        /// </summary>
        public void remove_OnNewOPCData(IiObjectCanvasXEvents_OnNewOPCDataEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnNewOPCDataDelegate && helper.m_OnNewOPCDataDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to click-object events; each add grows the shared list by exactly one
        /// helper.
        /// </summary>
        public void add_OnClickObject(IiObjectCanvasXEvents_OnClickObjectEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnClickObjectDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes one click-object subscription for h; the list order decides which one goes first
        /// when the same delegate was added more than once.
        /// </summary>
        public void remove_OnClickObject(IiObjectCanvasXEvents_OnClickObjectEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnClickObjectDelegate && helper.m_OnClickObjectDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-up-display events with a new helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_OnMouseUpDisplay(IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseUpDisplayDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the earliest mouse-up-display helper equal to h; no match means no list change
        /// and no Unadvise call.
        /// </summary>
        public void remove_OnMouseUpDisplay(IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseUpDisplayDelegate && helper.m_OnMouseUpDisplayDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-move-display events; Init is called first if the provider holds no
        /// connection point.
        /// </summary>
        public void add_OnMouseMoveDisplay(IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseMoveDisplayDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Unadvises the first mouse-move-display helper equal to h, and keeps the connection point
        /// while any other helper remains.
        /// </summary>
        public void remove_OnMouseMoveDisplay(IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseMoveDisplayDelegate && helper.m_OnMouseMoveDisplayDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-down-display events; the helper only enters the list after Advise
        /// has returned its cookie.
        /// </summary>
        public void add_OnMouseDownDisplay(IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseDownDisplayDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes one mouse-down-display subscription for h, with the same teardown rule as the
        /// other remove methods.
        /// </summary>
        public void remove_OnMouseDownDisplay(IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseDownDisplayDelegate && helper.m_OnMouseDownDisplayDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-up events; this is a separate event with its own delegate field,
        /// apart from the object and display mouse-up events above.
        /// </summary>
        public void add_OnMouseUp(IiObjectCanvasXEvents_OnMouseUpEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseUpDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Looks only at the mouse-up delegate field, so handlers added for the object or display
        /// mouse-up events are never removed here.
        /// </summary>
        public void remove_OnMouseUp(IiObjectCanvasXEvents_OnMouseUpEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseUpDelegate && helper.m_OnMouseUpDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-move events through one new helper, cookie and list entry.
        /// </summary>
        public void add_OnMouseMove(IiObjectCanvasXEvents_OnMouseMoveEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseMoveDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first mouse-move helper equal to h and releases the connection point if no
        /// other helper remains.
        /// </summary>
        public void remove_OnMouseMove(IiObjectCanvasXEvents_OnMouseMoveEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseMoveDelegate && helper.m_OnMouseMoveDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to mouse-down events; concurrent adds wait on the same lock as every other
        /// add and remove.
        /// </summary>
        public void add_OnMouseDown(IiObjectCanvasXEvents_OnMouseDownEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnMouseDownDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes one mouse-down subscription matching h; the teardown test uses the list count
        /// taken before this removal.
        /// </summary>
        public void remove_OnMouseDown(IiObjectCanvasXEvents_OnMouseDownEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnMouseDownDelegate && helper.m_OnMouseDownDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to double-click events with its own Advise subscription.
        /// </summary>
        public void add_OnDblClick(IiObjectCanvasXEvents_OnDblClickEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnDblClickDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first double-click helper equal to h; helpers whose double-click delegate is
        /// null are skipped.
        /// </summary>
        public void remove_OnDblClick(IiObjectCanvasXEvents_OnDblClickEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnDblClickDelegate && helper.m_OnDblClickDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
        /// <summary>
        /// Subscribes h to click events; like each add, it may trigger the lazy connection point
        /// lookup.
        /// </summary>
        public void add_OnClick(IiObjectCanvasXEvents_OnClickEventHandler h)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                IiObjectCanvasXEvents_SinkHelper helper = new IiObjectCanvasXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper,out cookie);
                helper.m_dwCookie= cookie;
                helper.m_OnClickDelegate=h;
                m_aEventSinkHelpers.Add(helper);

            }
        }

        /// <summary>
        /// Removes the first click helper equal to h. Afterwards the provider is either still
        /// advised for other helpers or fully reset to null fields.
        /// </summary>
        public void remove_OnClick(IiObjectCanvasXEvents_OnClickEventHandler h)
        {
           lock(this)
            {
                int sinkCount          = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                int index              = 0;
                if(0 < sinkCount)
                {
                    do
                    {
                        IiObjectCanvasXEvents_SinkHelper helper = (IiObjectCanvasXEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if(null != helper.m_OnClickDelegate && helper.m_OnClickDelegate.Equals(h))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (sinkCount > 1) 
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }                   
                        ++index;
                    }while(index < sinkCount);
                }
            }
        }
 
        #region IDisposable Members

        /// <summary>
        /// Dispose does not unadvise helpers itself; it runs the object's finalization logic at
        /// once and then takes the object off the finalization queue.
        /// </summary>
        public void Dispose()
        {
            // Finalize is fetched from object as a non-public instance method and invoked on this.
            // Reflection dispatches virtual methods to the most derived override, so any finalizer
            // this type declares runs now.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Without this call the garbage collector would later run the same finalization a
            // second time on an object Dispose has already finished with.
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
