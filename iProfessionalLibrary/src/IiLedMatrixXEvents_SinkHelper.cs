/*
 * Receives the LED matrix control's events through the IiLedMatrixXEvents interface and forwards
 * each one to a delegate stored in a public field. The interface methods are the entry points.
 * Each checks its own delegate field and, if it is set, calls it with the same arguments. If the
 * field is null, the event is dropped with no error. Fields start out null in the constructor and
 * are assigned directly by other code that holds the instance.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    using stdole;
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiLedMatrixXEvents_SinkHelper : IiLedMatrixXEvents {
        /// <summary>
        /// Each delegate field serves one interface method and holds at most one delegate value,
        /// which may be multicast. Replacing a field replaces the earlier handler rather than
        /// adding to it.
        /// </summary>
        public IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler m_OnMouseUpIndicatorDelegate;
        public IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler m_OnMouseMoveIndicatorDelegate;
        public IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler m_OnMouseDownIndicatorDelegate;
        public IiLedMatrixXEvents_OnDblClickIndicatorEventHandler m_OnDblClickIndicatorDelegate;
        public IiLedMatrixXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiLedMatrixXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiLedMatrixXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiLedMatrixXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiLedMatrixXEvents_OnClickIndicatorEventHandler m_OnClickIndicatorDelegate;
        public IiLedMatrixXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiLedMatrixXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiLedMatrixXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiLedMatrixXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiLedMatrixXEvents_OnClickEventHandler m_OnClickDelegate;
        /// <summary>
        /// The constructor sets this to zero, and no method in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// This method and every other event method below follow the same pattern. For example, a
        /// mouse-up at (10, 20) reaches the handler as (10, 20), and with no handler the call
        /// returns at once.
        /// </summary>
        public void OnMouseUpIndicator(int x, int y) {
            if ((this.m_OnMouseUpIndicatorDelegate != null)) {
                this.m_OnMouseUpIndicatorDelegate(x, y);
                return;
            }
        }
        public void OnMouseMoveIndicator(int x, int y) {
            if ((this.m_OnMouseMoveIndicatorDelegate != null)) {
                this.m_OnMouseMoveIndicatorDelegate(x, y);
                return;
            }
        }
        public void OnMouseDownIndicator(int x, int y) {
            if ((this.m_OnMouseDownIndicatorDelegate != null)) {
                this.m_OnMouseDownIndicatorDelegate(x, y);
                return;
            }
        }
        public void OnDblClickIndicator(int x, int y) {
            if ((this.m_OnDblClickIndicatorDelegate != null)) {
                this.m_OnDblClickIndicatorDelegate(x, y);
                return;
            }
        }
        /// <summary>
        /// KeyCode is passed by reference, so a handler may change it and the caller sees the new
        /// value after return. Without a handler, KeyCode comes back unchanged.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref KeyCode, Shift);
                return;
            }
        }
        public void OnKeyDown(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }
        /// <summary>
        /// KeyAscii is passed by reference as well, so the handler's changes reach the caller.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        /// <summary>
        /// Val is a by-reference object, so the handler may assign a different object and the
        /// caller receives it. With no handler, the caller keeps its own value.
        /// </summary>
        public void OnBeforeNewOPCData(int indOut, ref object Val) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(indOut, ref Val);
                return;
            }
        }
        /// <summary>
        /// indOut goes to the handler unchanged. Nothing is returned and nothing can be changed.
        /// </summary>
        public void OnNewOPCData(int indOut) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(indOut);
                return;
            }
        }
        public void OnClickIndicator(int x, int y) {
            if ((this.m_OnClickIndicatorDelegate != null)) {
                this.m_OnClickIndicatorDelegate(x, y);
                return;
            }
        }
        /// <summary>
        /// Button and Shift come first and go through unchanged, followed by the coordinates.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Unlike mouse up and down, this event has no Shift argument, so its handler type takes
        /// only three values.
        /// </summary>
        public void OnMouseMove(short Button, int x, int y) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(Button, x, y);
                return;
            }
        }
        public void OnMouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// This event carries no arguments, so the handler is called with none.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
                return;
            }
        }
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Every
        /// field starts at null or zero, which means no event reaches any handler until fields are
        /// assigned.
        /// </summary>
        internal IiLedMatrixXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMouseUpIndicatorDelegate = null;
            this.m_OnMouseMoveIndicatorDelegate = null;
            this.m_OnMouseDownIndicatorDelegate = null;
            this.m_OnDblClickIndicatorDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnClickIndicatorDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
}
