/*
 * Receives the control's event calls through the IiRotationDisplayXEvents interface and passes
 * each one to the matching delegate field. Code elsewhere in the assembly builds the helper, since
 * its constructor is internal, and then stores handlers in those public fields. An event whose
 * field is still null is ignored.
 */
namespace iProfessionalLibrary {
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiRotationDisplayXEvents_SinkHelper : iProfessionalLibrary.IiRotationDisplayXEvents {
        
        /// <summary>
        /// There is one delegate field per event method, and a null field means that event has no
        /// handler.
        /// </summary>
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public iProfessionalLibrary.IiRotationDisplayXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// The constructor sets this to 0, and no method in this class reads or changes it after
        /// that.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// keyCode is passed by ref, so any change the handler makes to it reaches the caller. If
        /// no handler is set, keyCode comes back unchanged.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref keyCode, shift);
                return;
            }
        }
        
        public void OnKeyDown(ref short keyCode, short shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref keyCode, shift);
                return;
            }
        }
        
        /// <summary>
        /// keyAscii is also forwarded by ref, so a handler can replace the character before the
        /// caller sees it again.
        /// </summary>
        public void OnKeyPress(ref short keyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }
        
        /// <summary>
        /// value is forwarded by ref, so the handler can read or replace the data for entry index
        /// before the call returns.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(index, ref value);
                return;
            }
        }
        
        public void OnNewOPCData(int index) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(index);
                return;
            }
        }
        
        /// <summary>
        /// The button, shift and coordinate values are passed on exactly as received.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        
        public void OnMouseMove(short shift, int x, int y) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(shift, x, y);
                return;
            }
        }
        
        public void OnMouseDown(short button, short shift, int x, int y) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        
        /// <summary>
        /// This event has no arguments, so the call goes on only when a handler is set.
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
        /// Every delegate starts as null, so all events are ignored until handlers are assigned.
        /// </summary>
        internal IiRotationDisplayXEvents_SinkHelper() {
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
        }
    }
}
