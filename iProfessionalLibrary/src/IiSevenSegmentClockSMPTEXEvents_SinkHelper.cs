/*
 * Receives the clock control's events through the IiSevenSegmentClockSMPTEXEvents interface and
 * hands each one to a delegate stored in a public field. Each event method checks only its own
 * field and does nothing when it is null, so an event with no handler attached is dropped
 * silently. Callers fill the fields after construction, and the constructor leaves every handler
 * null and the cookie zero.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface of its own, so the object is
    /// reached only through the events interface it implements.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IiSevenSegmentClockSMPTEXEvents_SinkHelper : IiSevenSegmentClockSMPTEXEvents {
        
        /// <summary>
        /// Each delegate field holds one handler or a combined multicast delegate, and assigning to
        /// it replaces whatever was there before.
        /// </summary>
        public IiSevenSegmentClockSMPTEXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiSevenSegmentClockSMPTEXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnClickEventHandler m_OnClickDelegate;

        public IiSevenSegmentClockSMPTEXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
        
        /// <summary>
        /// Public integer that starts at zero; no code in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// keyCode is passed by ref, so a value the handler writes back reaches the event's caller;
        /// with no handler it comes back unchanged.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift) {
            if ((m_OnKeyUpDelegate != null)) {
                m_OnKeyUpDelegate(ref keyCode, shift);
            }
        }

        public void OnKeyDown(ref short keyCode, short shift) {
            if ((m_OnKeyDownDelegate != null)) {
                m_OnKeyDownDelegate(ref keyCode, shift);
            }
        }

        public void OnKeyPress(ref short keyAscii) {
            if ((m_OnKeyPressDelegate != null)) {
                m_OnKeyPressDelegate(ref keyAscii);
            }
        }

        /// <summary>
        /// value is by ref, so a handler can swap the object for the item at index, say 3, and the
        /// caller gets the new object back.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value) {
            if ((m_OnBeforeNewOPCDataDelegate != null)) {
                m_OnBeforeNewOPCDataDelegate(index, ref value);
            }
        }

        public void OnNewOPCData(int index) {
            if ((m_OnNewOPCDataDelegate != null)) {
                m_OnNewOPCDataDelegate(index);
            }
        }

        public void OnMouseUp(short button, short shift, int x, int y) {
            if ((m_OnMouseUpDelegate != null)) {
                m_OnMouseUpDelegate(button, shift, x, y);
            }
        }

        public void OnMouseMove(short shift, int x, int y) {
            if ((m_OnMouseMoveDelegate != null)) {
                m_OnMouseMoveDelegate(shift, x, y);
            }
        }

        public void OnMouseDown(short button, short shift, int x, int y) {
            if ((m_OnMouseDownDelegate != null)) {
                m_OnMouseDownDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// The parameterless events forward nothing but the call itself.
        /// </summary>
        public void OnDblClick() {
            if ((m_OnDblClickDelegate != null)) {
                m_OnDblClickDelegate();
            }
        }

        public void OnClick() {
            if ((m_OnClickDelegate != null)) {
                m_OnClickDelegate();
            }
        }

        public void OnValueChange() {
            if ((m_OnValueChangeDelegate != null)) {
                m_OnValueChangeDelegate();
            }
        }

        /// <summary>
        /// Being internal, instances can only be created inside this assembly; the explicit
        /// assignments equal the defaults the fields would get anyway.
        /// </summary>
        internal IiSevenSegmentClockSMPTEXEvents_SinkHelper() {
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
            m_OnValueChangeDelegate = null;
        }
    }
}
