/*
 * Bridges COM connection-point events to .NET delegates for two ActiveX-style controls.
 * IiSwitchLedXEvents_SinkHelper is a COM-callable sink: the event source calls its methods, and
 * each method forwards to a delegate field only when that field is set.
 * IiSwitchSliderXEvents_EventProvider wraps a connection point container and finds one connection
 * point lazily. Every handler added gets its own IiSwitchSliderXEvents_SinkHelper, advised
 * separately, with its cookie kept for Unadvise. When the last helper is removed, the provider
 * releases the connection point and drops its list, so a later add starts over from Init.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees the
    /// object only through the event interface it implements; that interface is what a connection
    /// point needs for callbacks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSwitchLedXEvents_SinkHelper : IiSwitchLedXEvents
    {
        /// <summary>
        /// The delegate fields are public so provider code outside this class can assign them after
        /// Advise; a null field means nobody handles that event, and the matching callback returns
        /// without doing anything.
        /// </summary>
        public IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public IiSwitchLedXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public IiSwitchLedXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
        
        public IiSwitchLedXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiSwitchLedXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IiSwitchLedXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IiSwitchLedXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IiSwitchLedXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IiSwitchLedXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IiSwitchLedXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IiSwitchLedXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IiSwitchLedXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Connection cookie returned by IConnectionPoint.Advise for this sink; the same value must
        /// go back to Unadvise to disconnect exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;
        
/// <summary>
/// Value is passed by ref all the way to the handler, so a handler that assigns Value changes what
/// the COM caller sees when the call returns; with no handler the value comes back unchanged.
/// </summary>
public void OnBeforeNewOPCData(int iAddress, ref object Value){
if (this.m_OnBeforeNewOPCDataDelegate != null) {this.m_OnBeforeNewOPCDataDelegate(iAddress, ref Value);}
}
        
/// <summary>
/// Receives only the address number, with no value; a handler that needs the data must read it from
/// the control itself.
/// </summary>
public void OnNewOPCData(int iAddress){
if (this.m_OnNewOPCDataDelegate != null) {this.m_OnNewOPCDataDelegate(iAddress);}
}
        
/// <summary>
/// Takes no arguments, so the handler learns only that the notification happened and must query the
/// control for details.
/// </summary>
public void OnChangeUser(){
if (this.m_OnChangeUserDelegate != null) {this.m_OnChangeUserDelegate();}
}
        
/// <summary>
/// KeyCode is by ref, so a handler may rewrite or clear the key code it hands back to the control;
/// Shift is read-only.
/// </summary>
public void OnKeyUp(ref short KeyCode, short Shift){
if (this.m_OnKeyUpDelegate != null) {this.m_OnKeyUpDelegate(ref KeyCode, Shift);}
}
        
/// <summary>
/// Same ref contract as OnKeyUp: whatever the handler leaves in KeyCode is what the COM source
/// reads after the call.
/// </summary>
public void OnKeyDown(ref short KeyCode, short Shift){
if (this.m_OnKeyDownDelegate != null) {this.m_OnKeyDownDelegate(ref KeyCode, Shift);}
}
        
/// <summary>
/// Button, Shift and the x/y coordinates pass straight through unchanged; nothing here converts
/// units or validates values.
/// </summary>
public void OnMouseUp(short Button, short Shift, int x, int y){
if (this.m_OnMouseUpDelegate != null) {this.m_OnMouseUpDelegate(Button, Shift, x, y);}
}
        
/// <summary>
/// Unlike OnMouseUp and OnMouseDown, this callback carries no Shift argument, so the forwarding
/// delegate has a three-parameter signature.
/// </summary>
public void OnMouseMove(short Button, int x, int y){
if (this.m_OnMouseMoveDelegate != null) {this.m_OnMouseMoveDelegate(Button, x, y);}
}
        
/// <summary>
/// Same argument list and order as OnMouseUp: Button, Shift, x, y.
/// </summary>
public void OnMouseDown(short Button, short Shift, int x, int y){
if (this.m_OnMouseDownDelegate != null) {this.m_OnMouseDownDelegate(Button, Shift, x, y);}
}
        
/// <summary>
/// Parameterless forwarder; if no delegate is set, the double click is consumed silently.
/// </summary>
public void OnDblClick(){
if (this.m_OnDblClickDelegate != null) {this.m_OnDblClickDelegate();}
}
        
/// <summary>
/// Parameterless forwarder, guarded by the same null check as the other callbacks.
/// </summary>
public void OnClick(){
if (this.m_OnClickDelegate != null) {this.m_OnClickDelegate();}
}
        
/// <summary>
/// KeyAscii is by ref, so a handler can replace the character code the control receives back.
/// </summary>
public void OnKeyPress(ref short KeyAscii){
if (this.m_OnKeyPressDelegate != null) {this.m_OnKeyPressDelegate(ref KeyAscii);}
}
        
/// <summary>
/// Parameterless forwarder for the change notification; the null check makes an unsubscribed sink
/// harmless.
/// </summary>
public void OnChange(){
if (this.m_OnChangeDelegate != null) {this.m_OnChangeDelegate();}
}
        
/// <summary>
/// Internal, so only code in this assembly can create sinks. Every field is set to its default
/// explicitly; a sink starts with no handlers and cookie 0 until Advise returns a real cookie.
/// </summary>
internal IiSwitchLedXEvents_SinkHelper(){
this.m_dwCookie = 0;
this.m_OnBeforeNewOPCDataDelegate = null;
this.m_OnNewOPCDataDelegate = null;
this.m_OnChangeUserDelegate = null;
this.m_OnKeyUpDelegate = null;
this.m_OnKeyDownDelegate = null;
this.m_OnMouseUpDelegate = null;
this.m_OnMouseMoveDelegate = null;
this.m_OnMouseDownDelegate = null;
this.m_OnDblClickDelegate = null;
this.m_OnClickDelegate = null;
this.m_OnKeyPressDelegate = null;
this.m_OnChangeDelegate = null;
}
    }
    
    internal sealed partial class IiSwitchSliderXEvents_EventProvider : IiSwitchSliderXEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Container passed to the constructor; Init uses it to find the connection point, and it
        /// is never released in the code shown.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per subscribed handler, in the order they were added. Null before the first
        /// add and again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. Add methods test this field to decide whether Init must run
        /// first, and the last remove sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects lazily: it looks up the connection point for the event interface identified by
        /// the GUID below and creates an empty helper list. Callers hold the lock on this instance
        /// when they call it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP;
            pCP = null;
            // The 16 bytes form the interface ID that FindConnectionPoint looks for; their order
            // must stay exactly as it is, because System.Guid(byte[]) requires exactly 16 bytes.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                    178,
                    170,
                    180,
                    70,
                    107,
                    46,
                    211,
                    17,
                    133,
                    191,
                    0,
                    16,
                    90,
                    200,
                    183,
                    21});
            // If the container has no connection point for this interface ID, the COM failure
            // surfaces as an exception. Init then stops before the list is created, and the
            // calling add method leaves through its finally block.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list is made on every Init, so reconnecting after the last handler was
            // removed never keeps stale sink helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
/// <summary>
/// Each call creates and advises a separate sink helper, even when the same delegate is added
/// twice. Adding one handler twice therefore causes two callbacks per event and needs two removes.
/// </summary>
public void add_OnPositionChangeFinished(IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler value){
// Every add and remove method locks on this instance, so changes to the list and the connection
// point happen one at a time.
try {System.Threading.Monitor.Enter(this);
// First subscription, or first after a full teardown: connect now.
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
// Advise runs before the delegate field is set. A callback that arrives in between finds a null
// delegate and does nothing. If Advise throws, the helper is never added to the list.
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
// The cookie must be kept on the helper, because remove has no other way to Unadvise this
// particular sink.
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnPositionChangeFinishedDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Finds the first helper whose OnPositionChangeFinished delegate equals value, removes it from the
/// list and unadvises it. If it was the only helper, the connection point is released and the state
/// goes back to not connected.
/// </summary>
public void remove_OnPositionChangeFinished(IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler value){
try {System.Threading.Monitor.Enter(this);
// len is read once before the loop. A null list (never connected, or already torn down) gives 0,
// so the call does nothing and no exception is thrown.
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    // Helpers created for other events have this field null and are skipped, so only subscriptions
    // to this event can match.
    if ((tmpSinkHelper.m_OnPositionChangeFinishedDelegate != null)) {
        // Delegate Equals compares target and method, so a new delegate for the same instance
        // method still matches. A multicast value matches only a helper holding an equal
        // invocation list.
        if ((tmpSinkHelper.m_OnPositionChangeFinishedDelegate.Equals(value) == true)) {
            // The helper leaves the list before Unadvise is called; if Unadvise throws, the list
            // no longer holds it.
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            // len is the count before removal. With 3 helpers, len is 3, so the loop breaks and 2
            // stay connected. With 1 helper, len is 1, so it falls through to the teardown below.
            if ((len > 1)) {
                break;}
            // Releases the runtime callable wrapper reference to the connection point once no
            // sinks remain; the next add has to call Init again.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Same pattern as add_OnPositionChangeFinished, but it fills only the OnBeforeNewOPCData field.
/// The source still calls every advised sink for every event, and this helper forwards only this
/// one.
/// </summary>
public void add_OnBeforeNewOPCData(IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnBeforeNewOPCDataDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Matches on the OnBeforeNewOPCData field only. A value that was never added, or a null value,
/// finds no equal delegate and leaves everything unchanged.
/// </summary>
public void remove_OnBeforeNewOPCData(IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnBeforeNewOPCDataDelegate != null)) {
        if ((tmpSinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Subscribes a handler for OnNewOPCData with its own sink and cookie; subscribers of other events
/// on the same provider share the connection point but not the sink.
/// </summary>
public void add_OnNewOPCData(IiSwitchSliderXEvents_OnNewOPCDataEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnNewOPCDataDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Removes at most one subscription per call, the earliest added matching helper, because both
/// branches break after the first match.
/// </summary>
public void remove_OnNewOPCData(IiSwitchSliderXEvents_OnNewOPCDataEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnNewOPCDataDelegate != null)) {
        if ((tmpSinkHelper.m_OnNewOPCDataDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Connects on demand, then registers the OnPositionChangeUser handler on a new helper under the
/// provider lock.
/// </summary>
public void add_OnPositionChangeUser(IiSwitchSliderXEvents_OnPositionChangeUserEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnPositionChangeUserDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Teardown happens here too when this subscription is the provider's last one, whichever event the
/// earlier subscriptions were for.
/// </summary>
public void remove_OnPositionChangeUser(IiSwitchSliderXEvents_OnPositionChangeUserEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnPositionChangeUserDelegate != null)) {
        if ((tmpSinkHelper.m_OnPositionChangeUserDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnKeyUp subscription: a new sink is advised, and the handler is stored on it only after the
/// cookie comes back.
/// </summary>
public void add_OnKeyUp(IiSwitchSliderXEvents_OnKeyUpEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnKeyUpDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// The list is shared by all events, so len counts helpers for every event, not just OnKeyUp ones;
/// teardown depends on that total.
/// </summary>
public void remove_OnKeyUp(IiSwitchSliderXEvents_OnKeyUpEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnKeyUpDelegate != null)) {
        if ((tmpSinkHelper.m_OnKeyUpDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnKeyDown subscription; if Init or Advise throws, the finally block still releases the lock and
/// no helper is recorded.
/// </summary>
public void add_OnKeyDown(IiSwitchSliderXEvents_OnKeyDownEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnKeyDownDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Scans in insertion order; with duplicate OnKeyDown handlers, the earliest one added is unadvised
/// first.
/// </summary>
public void remove_OnKeyDown(IiSwitchSliderXEvents_OnKeyDownEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnKeyDownDelegate != null)) {
        if ((tmpSinkHelper.m_OnKeyDownDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnMouseUp subscription following the same connect, advise, record sequence.
/// </summary>
public void add_OnMouseUp(IiSwitchSliderXEvents_OnMouseUpEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnMouseUpDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Removing index i shifts later entries down. That is safe only because the loop breaks right
/// after the removal and never visits the shifted entries.
/// </summary>
public void remove_OnMouseUp(IiSwitchSliderXEvents_OnMouseUpEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnMouseUpDelegate != null)) {
        if ((tmpSinkHelper.m_OnMouseUpDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnMouseMove subscription; because every subscription has its own sink, each handler is added and
/// removed independently of the others.
/// </summary>
public void add_OnMouseMove(IiSwitchSliderXEvents_OnMouseMoveEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnMouseMoveDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Unadvise uses the cookie stored on the removed helper, so other OnMouseMove subscribers stay
/// connected.
/// </summary>
public void remove_OnMouseMove(IiSwitchSliderXEvents_OnMouseMoveEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnMouseMoveDelegate != null)) {
        if ((tmpSinkHelper.m_OnMouseMoveDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnMouseDown subscription under the same lock as the other add and remove methods.
/// </summary>
public void add_OnMouseDown(IiSwitchSliderXEvents_OnMouseDownEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnMouseDownDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// With the list already null after a teardown, this returns at once without touching the released
/// connection point.
/// </summary>
public void remove_OnMouseDown(IiSwitchSliderXEvents_OnMouseDownEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnMouseDownDelegate != null)) {
        if ((tmpSinkHelper.m_OnMouseDownDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnDblClick subscription; a connection point that is already in place is reused rather than
/// looked up again.
/// </summary>
public void add_OnDblClick(IiSwitchSliderXEvents_OnDblClickEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnDblClickDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Matches by delegate equality on the OnDblClick field, then unadvises with that helper's cookie.
/// </summary>
public void remove_OnDblClick(IiSwitchSliderXEvents_OnDblClickEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnDblClickDelegate != null)) {
        if ((tmpSinkHelper.m_OnDblClickDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnClick subscription; the helper is appended to the shared list so that remove can find it
/// later.
/// </summary>
public void add_OnClick(IiSwitchSliderXEvents_OnClickEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnClickDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// If this is the sole remaining helper of any kind, removing it disconnects the provider
/// completely.
/// </summary>
public void remove_OnClick(IiSwitchSliderXEvents_OnClickEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnClickDelegate != null)) {
        if ((tmpSinkHelper.m_OnClickDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnPositionChange subscription, separate from OnPositionChangeUser and OnPositionChangeFinished,
/// which have their own fields and add/remove pairs.
/// </summary>
public void add_OnPositionChange(IiSwitchSliderXEvents_OnPositionChangeEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnPositionChangeDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Only the OnPositionChange field is compared, so removing a handler here never detaches the same
/// delegate added for a different position event.
/// </summary>
public void remove_OnPositionChange(IiSwitchSliderXEvents_OnPositionChangeEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnPositionChangeDelegate != null)) {
        if ((tmpSinkHelper.m_OnPositionChangeDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// OnKeyPress subscription; like every add, it performs a COM Advise call while holding the
/// provider lock.
/// </summary>
public void add_OnKeyPress(IiSwitchSliderXEvents_OnKeyPressEventHandler value){
try {System.Threading.Monitor.Enter(this);
if ((this.m_ConnectionPoint == null)) {
    this.Init();}
IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = new IiSwitchSliderXEvents_SinkHelper();int tmpCookie = 0;
this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
tmpSinkHelper.m_dwCookie = tmpCookie;
tmpSinkHelper.m_OnKeyPressDelegate = value;
this.m_aEventSinkHelpers.Add(tmpSinkHelper);
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Final remove in the set, following the same single-match, last-one-tears-down rule as the
/// others.
/// </summary>
public void remove_OnKeyPress(IiSwitchSliderXEvents_OnKeyPressEventHandler value){
try {System.Threading.Monitor.Enter(this);
int len = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
for (int i = 0; (i < len); i = (i + 1)) {
    IiSwitchSliderXEvents_SinkHelper tmpSinkHelper = ((IiSwitchSliderXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
    if ((tmpSinkHelper.m_OnKeyPressDelegate != null)) {
        if ((tmpSinkHelper.m_OnKeyPressDelegate.Equals(value) == true)) {
            this.m_aEventSinkHelpers.RemoveAt(i);
            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
            if ((len > 1)) {
                break;}
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
            break;
        }
    }
}
}finally {System.Threading.Monitor.Exit(this);
}
}
        
/// <summary>
/// Only stores the container; no COM call happens until the first add. The cast throws
/// InvalidCastException if the object does not implement UCOMIConnectionPointContainer.
/// </summary>
public IiSwitchSliderXEvents_EventProvider(object container){
this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
}
        
/// <summary>
/// Runs cleanup by calling the instance's Finalize method through reflection, then suppresses
/// finalization so that cleanup is not repeated later by the garbage collector.
/// </summary>
public void Dispose(){
// Object.Finalize is protected, hence the NonPublic | Instance flags. MethodInfo.Invoke dispatches
// virtually, so the call reaches the most-derived Finalize override on this object.
typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
System.GC.SuppressFinalize(this);
}
    }
}
