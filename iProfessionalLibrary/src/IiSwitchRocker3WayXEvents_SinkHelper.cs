/*
 * Receives the events of the three-way rocker switch control through the IiSwitchRocker3WayXEvents
 * interface and forwards each one to a matching delegate field, if that field has been set. Each
 * interface method checks its own field and, when the field is null, returns without doing
 * anything, so unhandled events are dropped silently. Other code in the assembly creates the
 * helper through the internal constructor, assigns the delegate fields it cares about, and keeps a
 * connection number in m_dwCookie. The helper holds no other state.
 */
#pragma warning disable 1591

namespace iProfessionalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM callers reach
    /// this object only through the events interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSwitchRocker3WayXEvents_SinkHelper : iProfessionalLibrary.IiSwitchRocker3WayXEvents
    {
        /// <summary>
        /// Each delegate field is public so outside code can assign or clear a handler directly; a
        /// null field means that event has no listener.
        /// </summary>
        public IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler m_OnValueChangeUserDelegate;
        public IiSwitchRocker3WayXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSwitchRocker3WayXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSwitchRocker3WayXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSwitchRocker3WayXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSwitchRocker3WayXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSwitchRocker3WayXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSwitchRocker3WayXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSwitchRocker3WayXEvents_OnDownClickEventHandler m_OnDownClickDelegate;
        public IiSwitchRocker3WayXEvents_OnUpClickEventHandler m_OnUpClickDelegate;
        public IiSwitchRocker3WayXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
        /// <summary>
        /// Starts at 0 and is never read or changed inside this class; only outside code gives it
        /// meaning.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The value is passed by reference, so a handler can replace the incoming data item before
        /// it is used, and the caller sees that replacement after this method returns.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                // The ref argument is passed straight through, so anything the delegate writes
                // reaches the caller's variable.
                m_OnBeforeNewOPCDataDelegate(index, ref value);
                return;
            }
        }
        
        public void OnNewOPCData(int index)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(index);
                return;
            }
        }
        
        public void OnValueChangeUser()
        {
            if (m_OnValueChangeUserDelegate != null)
            {
                m_OnValueChangeUserDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Because keyCode is a ref parameter, a handler can change the key reported back to the
        /// raiser, for example setting it to 0.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref keyCode, shift);
                return;
            }
        }
        
        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref keyCode, shift);
                return;
            }
        }
        
        /// <summary>
        /// Button, shift state and coordinates are passed on to the handler unchanged, with no
        /// checks on their ranges.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Unlike the button events, mouse move carries no button argument, only shift and
        /// position.
        /// </summary>
        public void OnMouseMove(short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(shift, x, y);
                return;
            }
        }
        
        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(button, shift, x, y);
                return;
            }
        }
        
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The handler may overwrite keyAscii, and the new character flows back to the caller
        /// through the reference.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }
        
        public void OnDownClick()
        {
            if (m_OnDownClickDelegate != null)
            {
                m_OnDownClickDelegate();
                return;
            }
        }
        
        public void OnUpClick()
        {
            if (m_OnUpClickDelegate != null)
            {
                m_OnUpClickDelegate();
                return;
            }
        }
        
        public void OnValueChange()
        {
            if (m_OnValueChangeDelegate != null)
            {
                m_OnValueChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal IiSwitchRocker3WayXEvents_SinkHelper()
        {
            // Clears the cookie and every handler, so every event is ignored until a delegate is
            // assigned.
            m_dwCookie = 0;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnValueChangeUserDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnDownClickDelegate = null;
            m_OnUpClickDelegate = null;
            m_OnValueChangeDelegate = null;
        }
    }
}
#pragma warning restore 1591
