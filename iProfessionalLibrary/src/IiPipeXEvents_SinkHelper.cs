/*
 * Receives the control's events through the IiPipeXEvents interface and passes each one on to a
 * delegate stored in a public field, so subscribing code fills these fields and the sink relays
 * each callback with its arguments unchanged. Each method checks only its own field, so an event
 * with no handler is dropped without error. The constructor leaves all handlers null and the
 * cookie at zero.
 */
namespace iProfessionalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees no generated class interface, so callers reach this
    /// object only through IiPipeXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices
        .ClassInterfaceType.None)]
    public sealed class IiPipeXEvents_SinkHelper : IiPipeXEvents
    {
        public IiPipeXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public IiPipeXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IiPipeXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IiPipeXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IiPipeXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IiPipeXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IiPipeXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IiPipeXEvents_OnClickEventHandler m_OnClickDelegate;

        public IiPipeXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;

        public IiPipeXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        /// <summary>
        /// Public integer the constructor sets to zero; this class itself neither reads nor changes
        /// it afterwards.
        /// </summary>
        public int m_dwCookie;

        public void OnKeyUp(ref short keyCode, short shift)
        {
            if ((m_OnKeyUpDelegate != null)) {
                // keyCode is passed by ref, so a handler that changes it hands the new value back
                // to whoever raised the event.
                m_OnKeyUpDelegate.Invoke(ref keyCode, shift);
            }
        }

        public void OnKeyDown(ref short keyCode, short shift)
        {
            if ((m_OnKeyDownDelegate != null)) {
                m_OnKeyDownDelegate.Invoke(ref keyCode, shift);
            }
        }

        public void OnKeyPress(ref short keyAscii)
        {
            if ((m_OnKeyPressDelegate != null)) {
                // keyAscii is also by ref, so a handler can replace the key the caller sees.
                m_OnKeyPressDelegate.Invoke(ref keyAscii);
            }
        }

        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if ((m_OnMouseUpDelegate != null)) {
                // Button, shift and coordinates arrive as plain values, so changes a handler makes
                // to them do not reach the caller.
                m_OnMouseUpDelegate.Invoke(button, shift, x, y);
            }
        }

        public void OnMouseMove(short shift, int x, int y)
        {
            if ((m_OnMouseMoveDelegate != null)) {
                m_OnMouseMoveDelegate.Invoke(shift, x, y);
            }
        }

        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if ((m_OnMouseDownDelegate != null)) {
                m_OnMouseDownDelegate.Invoke(button, shift, x, y);
            }
        }

        public void OnDblClick()
        {
            if ((m_OnDblClickDelegate != null)) {
                m_OnDblClickDelegate.Invoke();
            }
        }

        public void OnClick()
        {
            if ((m_OnClickDelegate != null)) {
                m_OnClickDelegate.Invoke();
            }
        }

        public void OnBeforeNewOPCData(int index, ref object value)
        {
            if ((m_OnBeforeNewOPCDataDelegate != null)) {
                // value is by ref, so a handler can replace the data object and the caller
                // receives the replacement.
                m_OnBeforeNewOPCDataDelegate.Invoke(index, ref value);
            }
        }

        public void OnNewOPCData(int index)
        {
            if ((m_OnNewOPCDataDelegate != null)) {
                m_OnNewOPCDataDelegate.Invoke(index);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink.
        /// </summary>
        internal IiPipeXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
        }
    }
}
