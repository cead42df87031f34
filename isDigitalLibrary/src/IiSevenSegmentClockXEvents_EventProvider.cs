/*
 * Connects COM connection-point events to .NET delegates. The provider wraps a connection-point
 * container and looks up the event connection point only when the first handler is added. Each
 * added handler gets its own sink helper, which is advised on the connection point, and the
 * returned cookie is stored on it. Removing a handler finds the first helper holding an equal
 * delegate, unadvises it, and after the last one is gone releases the connection point and resets
 * state so a later add starts over. Adds and removes lock the provider instance, while the LED
 * rectangle sink helper forwards each incoming interface call to its delegate field when one is
 * set.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM callers reach
    /// this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLedRectangleXEvents_SinkHelper : IiLedRectangleXEvents {
        
        /// <summary>
        /// Each delegate field holds the handler for one event, and null means that event is
        /// received and dropped. The fields are public so that code subscribing a handler can
        /// assign the one it needs after creating the helper.
        /// </summary>
        public IiLedRectangleXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiLedRectangleXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IiLedRectangleXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        /// <summary>
        /// This handler gets the OPC data by ref, so it can replace the object before the caller
        /// goes on.
        /// </summary>
        public IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        /// <summary>
        /// Unlike the event before it, this one passes only the size in bytes and no data.
        /// </summary>
        public IiLedRectangleXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public IiLedRectangleXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IiLedRectangleXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IiLedRectangleXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IiLedRectangleXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IiLedRectangleXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IiLedRectangleXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Holds the cookie returned when this helper is advised on a connection point, and that
        /// same value must be passed back to unadvise it. It stays 0 until a subscriber stores a
        /// cookie.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check lets the event arrive safely before a handler is assigned or after it is
        /// cleared. KeyCode is passed by ref, so a value the handler writes goes back to the COM
        /// caller.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// Same forwarding as OnKeyUp: a KeyCode the handler changes is handed back to the caller,
        /// and with no handler the call does nothing.
        /// </summary>
        public void OnKeyDown(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// KeyAscii is by ref, so the handler can change the character reported back to the source.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        
        /// <summary>
        /// DataSizeInBytes comes by value and OPCData by ref, so only the data object can be
        /// replaced by the handler.
        /// </summary>
        public void OnBeforeNewOPCData(int DataSizeInBytes, ref object OPCData) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(DataSizeInBytes, ref OPCData);
                return;
            }
        }
        
        /// <summary>
        /// Forwards only the size, and is dropped when no handler is set.
        /// </summary>
        public void OnNewOPCData(int DataSizeInBytes) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(DataSizeInBytes);
                return;
            }
        }
        
        /// <summary>
        /// Button, Shift and both coordinates are forwarded unchanged, and none of them return to
        /// the caller.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int X, int Y) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// This mouse event carries no Shift argument, unlike the up and down events around it.
        /// </summary>
        public void OnMouseMove(short Button, int X, int Y) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(Button, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the same four by-value arguments as OnMouseUp.
        /// </summary>
        public void OnMouseDown(short Button, short Shift, int X, int Y) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Argument-less events like this one only check their delegate and invoke it.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as OnDblClick: invoke the click delegate if one is set, otherwise ignore
        /// the call.
        /// </summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Last forwarding method, and like every other one it does nothing when its delegate is
        /// null.
        /// </summary>
        public void OnChange() {
            if ((this.m_OnChangeDelegate != null)) {
                this.m_OnChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers. Every delegate starts null
        /// and the cookie starts at 0, so a new helper ignores all events until a field is set.
        /// </summary>
        internal IiLedRectangleXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnChangeDelegate = null;
        }
    }
    
    internal sealed partial class IiSevenSegmentClockXEvents_EventProvider : IiSevenSegmentClockXEvents_Event, IDisposable {
        
        /// <summary>
        /// The container passed to the constructor. It is kept for the life of the provider so Init
        /// can look up the connection point again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, in the order they were added. It is null before the
        /// first add and again after the last remove, and Init recreates it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last handler is removed. Every add checks
        /// it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface and starts an empty
        /// helper list. It is called only from the add methods while the provider lock is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint ConnectionPoint = null;
            // The 16 bytes form the interface identifier of the outgoing event interface that is
            // requested from the container.
            System.Guid TmpGUID = new System.Guid(new byte[] { 110, 35, 54, 10, 94, 46, 211, 17, 133, 191, 0, 16, 90, 200, 183, 21 });
            // FindConnectionPoint returns the connection point through the out parameter, and the
            // result is stored in the field on the next line.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref TmpGUID, out ConnectionPoint);
            this.m_ConnectionPoint = ConnectionPoint;
            // A new list on every Init replaces the null left by the last remove.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes a key-up handler by creating a dedicated sink helper for it. Adding the same
        /// delegate twice creates two helpers, and two advises, so it must also be removed twice.
        /// </summary>
        public void add_OnKeyUp(IiSevenSegmentClockXEvents_OnKeyUpEventHandler h) {
            // Locking the provider serializes every add and remove, so Init, the list and the
            // connection point field are never changed by two callers at once.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: the connection point is looked up only when the first handler
                // arrives, or again after the last one was removed.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper, so each advise has its own cookie and can be
                // unadvised on its own.
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the event source and returns the cookie needed
                // to undo it. The helper is advised before its delegate is set, and the helper's
                // null checks mean an event arriving in between is ignored.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Only this helper's key-up field is set, so it forwards key-up and no other
                // event.
                helper.m_dwCookie = cookie;
                helper.m_OnKeyUpDelegate = h;
                // The helper is added to the list only after Advise has succeeded, so the list
                // holds only advised helpers.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Releasing in finally keeps the lock from being held if Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one key-up handler. The list is scanned from the start and only the first
        /// helper whose key-up delegate equals h is removed, and if none matches nothing changes.
        /// </summary>
        public void remove_OnKeyUp(IiSevenSegmentClockXEvents_OnKeyUpEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list, as before the first add or after the last remove, gives count 0 and
                // the method does nothing.
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                // The do-while runs only when the list has entries, because its body reads an
                // element before testing the index.
                if ((0 < count)) {
                    do {
                        // Every element is a sink helper because the add methods put nothing else
                        // in the list.
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches. Helpers made for other
                        // events have a null key-up field and are skipped.
                        if (((TmpDelegate.m_OnKeyUpDelegate != null) 
                                    && TmpDelegate.m_OnKeyUpDelegate.Equals(h))) {
                            // The helper is taken out of the list first and then unadvised with
                            // the cookie stored when it was added.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            // Count was read before RemoveAt, so a value above 1 means other
                            // helpers are left. For example, with 3 helpers and a match at index
                            // 1, this exits with 2 left and the connection point kept.
                            if ((count > 1)) {
                                break;
                            }
                            // Here count was 1, so the list is now empty. The connection point is
                            // released and both fields are set to null, so the next add runs Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // The index moves only when nothing matched, since every match ends the
                        // loop.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_OnKeyUp, but only the helper's key-down delegate is set.
        /// </summary>
        public void add_OnKeyDown(IiSevenSegmentClockXEvents_OnKeyDownEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs if no connection point is held yet.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                // Each key-down handler is advised with its own helper and cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyDownDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose key-down delegate equals h, and releases the connection
        /// point when it was the last helper of any kind.
        /// </summary>
        public void remove_OnKeyDown(IiSevenSegmentClockXEvents_OnKeyDownEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnKeyDownDelegate != null) 
                                    && TmpDelegate.m_OnKeyDownDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            // Other helpers remain, so the shared connection point stays in use.
                            if ((count > 1)) {
                                break;
                            }
                            // The last helper is gone, so the connection point is released and
                            // state is reset for a later Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a key-press handler with a new helper and cookie, and calls Init first when
        /// needed.
        /// </summary>
        public void add_OnKeyPress(IiSevenSegmentClockXEvents_OnKeyPressEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the key-press field is assigned, so this helper forwards nothing else.
                helper.m_OnKeyPressDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the key-press delegate only, and a handler never added leaves the list
        /// unchanged.
        /// </summary>
        public void remove_OnKeyPress(IiSevenSegmentClockXEvents_OnKeyPressEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnKeyPressDelegate != null) 
                                    && TmpDelegate.m_OnKeyPressDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            // Break while helpers remain, and tear down only when the removed one
                            // was the last.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a before-new-OPC-data handler, and a handler may be added more than once.
        /// </summary>
        public void add_OnBeforeNewOPCData(IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper forwards only this event to the handler.
                helper.m_OnBeforeNewOPCDataDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one before-new-OPC-data subscription and unadvises its cookie.
        /// </summary>
        public void remove_OnBeforeNewOPCData(IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnBeforeNewOPCDataDelegate != null) 
                                    && TmpDelegate.m_OnBeforeNewOPCDataDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releasing here leaves both fields null until the next add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a new-OPC-data handler, set up lazily like the other add methods.
        /// </summary>
        public void add_OnNewOPCData(IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stores the handler on the helper that was just advised.
                helper.m_OnNewOPCDataDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal scan, keyed on the new-OPC-data delegate.
        /// </summary>
        public void remove_OnNewOPCData(IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnNewOPCDataDelegate != null) 
                                    && TmpDelegate.m_OnNewOPCDataDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the helper removed was the single entry in the
                            // list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a count-down-complete handler. Unlike the key and mouse events, this event
        /// has no method on the LED rectangle helper.
        /// </summary>
        public void add_OnCountDownComplete(IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the count-down-complete field is set on this helper.
                helper.m_OnCountDownCompleteDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose count-down-complete delegate equals h.
        /// </summary>
        public void remove_OnCountDownComplete(IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnCountDownCompleteDelegate != null) 
                                    && TmpDelegate.m_OnCountDownCompleteDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // With no helpers left, the connection point is released and must be
                            // found again by the next add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a mouse-up handler through its own advised helper.
        /// </summary>
        public void add_OnMouseUp(IiSevenSegmentClockXEvents_OnMouseUpEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The mouse-up delegate is the only one this helper carries.
                helper.m_OnMouseUpDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one mouse-up subscription and unadvises it by cookie.
        /// </summary>
        public void remove_OnMouseUp(IiSevenSegmentClockXEvents_OnMouseUpEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnMouseUpDelegate != null) 
                                    && TmpDelegate.m_OnMouseUpDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Teardown after the only remaining helper has been removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a mouse-move handler in the same way as the other add methods.
        /// </summary>
        public void add_OnMouseMove(IiSevenSegmentClockXEvents_OnMouseMoveEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only mouse-move events reach this handler.
                helper.m_OnMouseMoveDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for a helper whose mouse-move delegate equals h and removes the first one found.
        /// </summary>
        public void remove_OnMouseMove(IiSevenSegmentClockXEvents_OnMouseMoveEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnMouseMoveDelegate != null) 
                                    && TmpDelegate.m_OnMouseMoveDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached when count was 1, so the list is empty and the connection
                            // point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a mouse-down handler, calling Init first if no connection point is held.
        /// </summary>
        public void add_OnMouseDown(IiSevenSegmentClockXEvents_OnMouseDownEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper forwards mouse-down calls only.
                helper.m_OnMouseDownDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching mouse-down subscription.
        /// </summary>
        public void remove_OnMouseDown(IiSevenSegmentClockXEvents_OnMouseDownEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnMouseDownDelegate != null) 
                                    && TmpDelegate.m_OnMouseDownDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Same last-helper teardown as the other remove methods.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a double-click handler with its own helper and cookie.
        /// </summary>
        public void add_OnDblClick(IiSevenSegmentClockXEvents_OnDblClickEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the double-click field is assigned on this helper.
                helper.m_OnDblClickDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose double-click delegate equals h.
        /// </summary>
        public void remove_OnDblClick(IiSevenSegmentClockXEvents_OnDblClickEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnDblClickDelegate != null) 
                                    && TmpDelegate.m_OnDblClickDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The list is empty after this removal, so the connection point is
                            // released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a click handler, with the same lazy Init and Advise as every add method.
        /// </summary>
        public void add_OnClick(IiSevenSegmentClockXEvents_OnClickEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper forwards click events only.
                helper.m_OnClickDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one click subscription, and repeated adds need repeated removes.
        /// </summary>
        public void remove_OnClick(IiSevenSegmentClockXEvents_OnClickEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnClickDelegate != null) 
                                    && TmpDelegate.m_OnClickDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releases and clears shared state once the last helper is removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a value-change handler. It is a separate delegate field from the OnChange one
        /// on the LED rectangle helper.
        /// </summary>
        public void add_OnValueChange(IiSevenSegmentClockXEvents_OnValueChangeEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper helper = new isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the value-change delegate is set, so other events reaching this helper are
                // ignored.
                helper.m_OnValueChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Last remove method. It matches on the value-change delegate and follows the same
        /// teardown rule as the others.
        /// </summary>
        public void remove_OnValueChange(IiSevenSegmentClockXEvents_OnValueChangeEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper TmpDelegate = ((isDigitalLibrary.IiSevenSegmentClockXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((TmpDelegate.m_OnValueChangeDelegate != null) 
                                    && TmpDelegate.m_OnValueChangeDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(TmpDelegate.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Final teardown path: release the connection point and null both
                            // fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container, and no connection point is looked up until a handler is
        /// added. The cast throws InvalidCastException if the object does not implement the
        /// container interface.
        /// </summary>
        public IiSevenSegmentClockXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize on this instance and then turns off later finalization by the garbage
        /// collector.
        /// </summary>
        public void Dispose() {
            // C# does not allow calling Finalize directly, so it is reached through reflection.
            // MethodInfo.Invoke on a virtual method dispatches to the most derived override for
            // this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // SuppressFinalize keeps the garbage collector from running the finalizer again after
            // this explicit call.
            GC.SuppressFinalize(this);
        }
    }
}
