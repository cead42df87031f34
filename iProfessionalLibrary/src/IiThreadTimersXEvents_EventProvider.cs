/*
 * Connects managed subscriptions for nine OnTimer events to one COM connection point on a source
 * object. The constructor only stores the source as a connection point container. The first add
 * call, or the first one after the connection point has been released, runs Init, which finds the
 * connection point and creates an empty list of sink helpers. Each add advises a new sink helper
 * holding one handler and its cookie. Each remove unadvises the first matching helper and, if it
 * was the last one, releases the connection point so the next add starts over. Every add and
 * remove serializes on a lock on this instance.
 */
#pragma warning disable 1591
#pragma warning disable 67

namespace iProfessionalLibrary {
    
    
    internal sealed partial class IiThreadTimersXEvents_EventProvider : iProfessionalLibrary.IiThreadTimersXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once in the constructor and never cleared here; Init asks it for the connection
        /// point each time m_ConnectionPoint is null.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per successful add, across all nine events, in subscription order. Init
        /// creates it, and it is set back to null whenever the last entry is removed. Its Count is
        /// what remove checks to decide whether to release the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs and null again after the last helper is removed. The add methods
        /// treat null as the signal to call Init, so this field doubles as the initialized flag.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add methods while they hold the lock, so two threads can't both
        /// create a connection point and a list. It replaces m_aEventSinkHelpers with a new empty
        /// list, which is correct only because it runs just when m_ConnectionPoint is null and the
        /// list has been emptied or never existed.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            System.Guid tmp_iid;
            // The 16 bytes go to the Guid byte-array constructor, which reads them in the Guid's
            // own internal field layout. The result is the interface ID passed to
            // FindConnectionPoint.
            byte[] tmp_bytes = new byte[16];
            tmp_bytes[0] = 0x69;
            tmp_bytes[1] = 0xE4;
            tmp_bytes[2] = 0x85;
            tmp_bytes[3] = 0xEE;
            tmp_bytes[4] = 0x8C;
            tmp_bytes[5] = 0xE0;
            tmp_bytes[6] = 0xD2;
            tmp_bytes[7] = 0x4C;
            tmp_bytes[8] = 0x95;
            tmp_bytes[9] = 0x54;
            tmp_bytes[10] = 0x05;
            tmp_bytes[11] = 0xF9;
            tmp_bytes[12] = 0xE0;
            tmp_bytes[13] = 0x96;
            tmp_bytes[14] = 0x0B;
            tmp_bytes[15] = 0xA8;
            tmp_iid = new System.Guid(tmp_bytes);
            // If the container has no connection point for this ID, the call fails and the
            // exception leaves Init before m_ConnectionPoint is set. The next add then runs Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_iid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call advises a separate sink, so adding the same handler twice gives two helpers
        /// and two cookies, and the handler receives each event twice until both are removed. A
        /// null handler is still advised and stored. Because remove skips helpers whose slot is
        /// null, no remove call ever matches that helper.
        /// </summary>
        public void add_OnTimer9(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer9EventHandler handler) {
            // The lock is on this instance, so outside code that locks on the same object shares
            // it with every add and remove.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                // Advise runs before the helper is added to the list. If Advise throws, the list
                // stays unchanged and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                // The cookie is stored on the helper because Unadvise in remove needs exactly this
                // value to end this one connection.
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                // Only the OnTimer9 slot is set here. That is how remove_OnTimer9 later tells this
                // helper apart from helpers created for the other events.
                tmp_SinkHelper.m_OnTimer9Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches from the front and removes only the first helper whose OnTimer9 slot equals the
        /// handler. Delegate.Equals compares the target and the method, so a new delegate built
        /// from the same method and object still matches. With no list, or no matching helper, the
        /// method does nothing and does not throw.
        /// </summary>
        public void remove_OnTimer9(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer9EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The count is taken once, before the loop. That is safe because the list is
                // changed only on the path that returns right away. When the list is null, the
                // count is 0 and the loop never runs.
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer9Delegate;
                    // The null check skips helpers created by other add methods, whose OnTimer9
                    // slot this code never sets.
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // This checks the count from before the removal, summed over all nine
                        // events, so it means this helper was the only one left. Example: with
                        // helpers [A: OnTimer9=h, B: OnTimer3=g], remove_OnTimer9(h) sees a count
                        // of 2, unadvises A and keeps the connection point. A later
                        // remove_OnTimer3(g) sees a count of 1 and releases it.
                        if ((tmp_intNbEventHandler <= 1)) {
                            // Releasing the runtime wrapper and nulling both fields puts the
                            // object back in its pre-Init state. A later add then calls Init and
                            // asks the container again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Returning here ends the search after one match, so any duplicate helpers
                        // for the same handler stay advised.
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_OnTimer9 but fills the OnTimer8 slot. Helpers for OnTimer8
        /// share the same connection point, cookie sequence and list as every other event, so
        /// adding here can also be the call that runs Init.
        /// </summary>
        public void add_OnTimer8(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer8EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer8Delegate = handler;
                // The helper goes into the shared list, so remove for any event counts it when
                // deciding whether the connection point can be released.
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the OnTimer8 slot. Removing an OnTimer8 handler can release the
        /// connection point even if it was the only OnTimer8 subscriber, as long as no helper for
        /// any other event remains.
        /// </summary>
        public void remove_OnTimer8(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer8EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer8Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer7. Since each handler gets its own sink, ten OnTimer7
        /// subscriptions mean ten Advise calls and ten cookies on the one connection point.
        /// </summary>
        public void add_OnTimer7(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer7EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer7Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper with a non-null OnTimer7 slot equal to the handler. Calling this
        /// with a handler that was never added, or after everything was released, leaves all state
        /// unchanged.
        /// </summary>
        public void remove_OnTimer7(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer7EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer7Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // With two OnTimer7 helpers, removing the first sees a count of 2 and only
                        // unadvises it. Removing the second then sees a count of 1 and releases
                        // the connection point.
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer6. When the connection point was released by an earlier remove,
        /// the null check below sends this call through Init, which also makes a fresh list.
        /// </summary>
        public void add_OnTimer6(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer6EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer6Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer6 slot only. The helper is taken out of the list before Unadvise
        /// is called with its stored cookie.
        /// </summary>
        public void remove_OnTimer6(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer6EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer6Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer5. The Advise, cookie and slot assignments, and list insertion
        /// all happen under the instance lock.
        /// </summary>
        public void add_OnTimer5(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer5EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer5Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer5 slot only. A null handler argument never matches, because Equals
        /// on a non-null delegate returns false for null.
        /// </summary>
        public void remove_OnTimer5(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer5EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer5Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer4. Each new helper starts out with only its cookie and OnTimer4
        /// slot set by this method.
        /// </summary>
        public void add_OnTimer4(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer4EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer4Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer4 slot only. The index moves forward only when a helper does not
        /// match, which is safe because a match always ends the method.
        /// </summary>
        public void remove_OnTimer4(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer4EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer4Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer3. The cookie from Advise is the only value that later
        /// identifies this connection to the source.
        /// </summary>
        public void add_OnTimer3(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer3EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer3Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer3 slot only. When the last helper of any kind goes, the connection
        /// point and list are both dropped together, so the two fields are null or non-null as a
        /// pair.
        /// </summary>
        public void remove_OnTimer3(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer3EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer3Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer2. The handler is stored only after Advise has returned its
        /// cookie.
        /// </summary>
        public void add_OnTimer2(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer2Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer2 slot only. Removal follows the same order as the others: list
        /// first, then Unadvise, then release when the pre-removal count was 1.
        /// </summary>
        public void remove_OnTimer2(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer2Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern for OnTimer1. Like every add, this goes through Init lazily, so creating
        /// the provider alone never contacts the source's connection points.
        /// </summary>
        public void add_OnTimer1(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer1EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = new iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper();
                int tmp_dwCookie = 0;
                this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_dwCookie);
                tmp_SinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_SinkHelper.m_OnTimer1Delegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnTimer1 slot only. After a release, the next add for any of the nine
        /// events rebuilds the connection point.
        /// </summary>
        public void remove_OnTimer1(iProfessionalLibrary.IiThreadTimersXEvents_OnTimer1EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int tmp_intNbEventHandler = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int tmp_intManagedCounter = 0;
                while ((tmp_intManagedCounter < tmp_intNbEventHandler)) {
                    iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper tmp_SinkHelper = ((iProfessionalLibrary.IiThreadTimersXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_intManagedCounter]));
                    System.Delegate tmp_checkDelegate = tmp_SinkHelper.m_OnTimer1Delegate;
                    if (((tmp_checkDelegate != null) 
                                && tmp_checkDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(tmp_intManagedCounter);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if ((tmp_intNbEventHandler <= 1)) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                    tmp_intManagedCounter = (tmp_intManagedCounter + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the argument to the connection point container interface, so an object that does
        /// not implement it fails here with an invalid cast. No connection point is looked up until
        /// the first add.
        /// </summary>
        public IiThreadTimersXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Uses reflection to find the non-public instance Finalize method declared on object and
        /// invokes it on this instance. Because the call is virtual, any Finalize defined for this
        /// type is the one that runs.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Called after the finalize step so the garbage collector will not run the finalizer
            // again for this instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
