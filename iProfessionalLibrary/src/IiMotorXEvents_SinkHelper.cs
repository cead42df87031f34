/*
 * Receives IiMotorXEvents callbacks for keyboard, mouse, click and OPC data notifications, and
 * hands each one to the matching public delegate field. Each callback method checks only its own
 * field and calls it when it is set, so an event with no handler is dropped without error. Code in
 * the same assembly creates the object through the internal constructor, which starts every field
 * at zero or null, and then assigns the handlers it wants.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so COM callers reach this
    /// object only through IiMotorXEvents.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IiMotorXEvents_SinkHelper : IiMotorXEvents
    {
        public int m_dwCookie;
        public IiMotorXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiMotorXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiMotorXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiMotorXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiMotorXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiMotorXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiMotorXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiMotorXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiMotorXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiMotorXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public void OnKeyUp(ref short keyCode, short shift)
        {
            // keyCode is passed by ref, so a value the handler writes goes back to the caller. If
            // the field holds a combined delegate, each handler runs in turn and sees the keyCode
            // left by the one before it.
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
        /// When no handler is set, keyAscii returns to the caller unchanged.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref keyAscii);
                return;
            }
        }

        /// <summary>
        /// button, shift, x and y are passed straight through with no range checks.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(button, shift, x, y);
                return;
            }
        }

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
        /// The handler can replace data through the ref parameter before it returns to the caller.
        /// index is passed on exactly as received.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object data)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(index, ref data);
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

        /// <summary>
        /// Being internal, only code in this assembly can create the helper. Every delegate starts
        /// null, so each callback does nothing until a handler is assigned.
        /// </summary>
        internal IiMotorXEvents_SinkHelper()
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
