/*
 * Receives canvas events through the IiObjectCanvasXEvents interface and relays each one to a
 * matching public delegate field. Every interface method checks its own delegate field, then calls
 * it with the same arguments or does nothing when the field is null. The delegate fields and the
 * integer cookie are the only state. Other code in the assembly creates the helper, fills in the
 * delegates it cares about, and hands the helper to whatever raises the events.
 */
namespace iProfessionalLibrary {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiObjectCanvasXEvents_SinkHelper : iProfessionalLibrary.IiObjectCanvasXEvents {
        
        /// <summary>
        /// Each of these public delegate fields matches one interface method. Any field left null
        /// makes that event a silent no-op. A combined multicast delegate calls every handler in
        /// order, and an exception from a handler goes back to whoever raised the event.
        /// </summary>
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler m_OnMouseMoveObjectDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseUpObjectEventHandler m_OnMouseUpObjectDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseDownObjectEventHandler m_OnMouseDownObjectDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnDblClickObjectEventHandler m_OnDblClickObjectDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnClickObjectEventHandler m_OnClickObjectDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler m_OnMouseUpDisplayDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler m_OnMouseMoveDisplayDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler m_OnMouseDownDisplayDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public iProfessionalLibrary.IiObjectCanvasXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Set to zero by the constructor. It is public so outside code can store a value here;
        /// nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards unchanged. For example, OnMouseMoveObject(3, 1, 10.5, 20.0) calls the delegate
        /// with exactly 3, 1, 10.5 and 20.0. With no delegate set, the call returns without any
        /// effect.
        /// </summary>
        public void OnMouseMoveObject(int index, short shift, double x, double y) {
            if ((this.m_OnMouseMoveObjectDelegate != null)) {
                this.m_OnMouseMoveObjectDelegate(index, shift, x, y);
            }
        }
        
        public void OnMouseUpObject(int index, short button, short shift, double x, double y) {
            if ((this.m_OnMouseUpObjectDelegate != null)) {
                this.m_OnMouseUpObjectDelegate(index, button, shift, x, y);
            }
        }
        
        public void OnMouseDownObject(int index, short button, short shift, double x, double y) {
            if ((this.m_OnMouseDownObjectDelegate != null)) {
                this.m_OnMouseDownObjectDelegate(index, button, shift, x, y);
            }
        }
        
        public void OnDblClickObject(int index) {
            if ((this.m_OnDblClickObjectDelegate != null)) {
                this.m_OnDblClickObjectDelegate(index);
            }
        }
        
        /// <summary>
        /// keyCode is passed by reference into the delegate, so a handler can change or clear the
        /// key code. The caller then sees the new value. With no handler, keyCode comes back
        /// untouched.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref keyCode, shift);
            }
        }
        
        public void OnKeyDown(ref short keyCode, short shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref keyCode, shift);
            }
        }
        
        /// <summary>
        /// Same by-reference pass-through as the key events: a handler can replace keyAscii before
        /// it returns to the caller.
        /// </summary>
        public void OnKeyPress(ref short keyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref keyAscii);
            }
        }
        
        /// <summary>
        /// value is a by-reference object, so a handler can change or swap the incoming data before
        /// the caller uses it. If the delegate is null, the caller's value is left as it was.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(index, ref value);
            }
        }
        
        /// <summary>
        /// Carries only the index, unlike OnBeforeNewOPCData, so a handler here cannot change the
        /// value.
        /// </summary>
        public void OnNewOPCData(int index) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(index);
            }
        }
        
        public void OnClickObject(int index) {
            if ((this.m_OnClickObjectDelegate != null)) {
                this.m_OnClickObjectDelegate(index);
            }
        }
        
        /// <summary>
        /// The Display and Object mouse events carry double coordinates, while the plain OnMouseUp,
        /// OnMouseMove and OnMouseDown events below carry int coordinates.
        /// </summary>
        public void OnMouseUpDisplay(short button, short shift, double x, double y) {
            if ((this.m_OnMouseUpDisplayDelegate != null)) {
                this.m_OnMouseUpDisplayDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// The move events take no button argument, only the shift state and the position.
        /// </summary>
        public void OnMouseMoveDisplay(short shift, double x, double y) {
            if ((this.m_OnMouseMoveDisplayDelegate != null)) {
                this.m_OnMouseMoveDisplayDelegate(shift, x, y);
            }
        }
        
        public void OnMouseDownDisplay(short button, short shift, double x, double y) {
            if ((this.m_OnMouseDownDisplayDelegate != null)) {
                this.m_OnMouseDownDisplayDelegate(button, shift, x, y);
            }
        }
        
        public void OnMouseUp(short button, short shift, int x, int y) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(button, shift, x, y);
            }
        }
        
        public void OnMouseMove(short shift, int x, int y) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(shift, x, y);
            }
        }
        
        public void OnMouseDown(short button, short shift, int x, int y) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// Takes no arguments, so handlers learn only that a double-click happened, not where or on
        /// which object.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        /// Being internal, the constructor can be called only from this assembly. Setting each
        /// field to zero or null matches what the runtime already gives new fields, so a new helper
        /// forwards nothing until delegates are assigned.
        /// </summary>
        internal IiObjectCanvasXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMouseMoveObjectDelegate = null;
            this.m_OnMouseUpObjectDelegate = null;
            this.m_OnMouseDownObjectDelegate = null;
            this.m_OnDblClickObjectDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnClickObjectDelegate = null;
            this.m_OnMouseUpDisplayDelegate = null;
            this.m_OnMouseMoveDisplayDelegate = null;
            this.m_OnMouseDownDisplayDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
}
