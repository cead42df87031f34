/*
 * Receives the percent-bar control's event callbacks through the IiPercentBarXEvents interface and
 * forwards each one to a matching delegate field. Each callback checks its own field and, if it is
 * set, invokes it with the same arguments. When the field is null the event is dropped and nothing
 * happens. The delegate fields and m_dwCookie are public, so whoever creates the sink attaches
 * handlers by assigning these fields directly.
 */
namespace iProfessionalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through IiPercentBarXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(
    System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiPercentBarXEvents_SinkHelper : IiPercentBarXEvents
    {
        /// <summary>
        /// Each event has its own delegate field. A field may hold a multicast delegate, and then
        /// every attached handler runs in order.
        /// </summary>
        public IiPercentBarXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiPercentBarXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiPercentBarXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiPercentBarXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiPercentBarXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiPercentBarXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiPercentBarXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiPercentBarXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiPercentBarXEvents_OnClickEventHandler m_OnClickDelegate;
        /// <summary>
        /// Set to 0 in the constructor; nothing in this class reads or changes it after that.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// a is passed by ref, so a handler that assigns it changes the value the caller sees once
        /// the call returns. With several handlers on the delegate, each receives the value left by
        /// the one before.
        /// </summary>
        public void OnKeyUp(ref short a, short b)
        {
            if ((m_OnKeyUpDelegate != null))
            {
                m_OnKeyUpDelegate.Invoke(ref a, b);
                return;
            }
        }
        
        public void OnKeyDown(ref short a, short b)
        {
            if ((m_OnKeyDownDelegate != null))
            {
                m_OnKeyDownDelegate.Invoke(ref a, b);
                return;
            }
        }
        
        public void OnKeyPress(ref short a)
        {
            if ((m_OnKeyPressDelegate != null))
            {
                m_OnKeyPressDelegate.Invoke(ref a);
                return;
            }
        }
        
        /// <summary>
        /// b is passed by ref, so a handler can replace the object before the caller reads it back;
        /// a is passed by value.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            if ((m_OnBeforeNewOPCDataDelegate != null))
            {
                m_OnBeforeNewOPCDataDelegate.Invoke(a, ref b);
                return;
            }
        }
        
        public void OnNewOPCData(int a)
        {
            if ((m_OnNewOPCDataDelegate != null))
            {
                m_OnNewOPCDataDelegate.Invoke(a);
                return;
            }
        }
        
        public void OnMouseUp(short a, short b, int c, int d)
        {
            if ((m_OnMouseUpDelegate != null))
            {
                m_OnMouseUpDelegate.Invoke(a, b, c, d);
                return;
            }
        }
        
        public void OnMouseMove(short a, int b, int c)
        {
            if ((m_OnMouseMoveDelegate != null))
            {
                m_OnMouseMoveDelegate.Invoke(a, b, c);
                return;
            }
        }
        
        public void OnMouseDown(short a, short b, int c, int d)
        {
            if ((m_OnMouseDownDelegate != null))
            {
                m_OnMouseDownDelegate.Invoke(a, b, c, d);
                return;
            }
        }
        
        public void OnDblClick()
        {
            if ((m_OnDblClickDelegate != null))
            {
                m_OnDblClickDelegate.Invoke();
                return;
            }
        }
        
        public void OnClick()
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate.Invoke();
                return;
            }
        }
        
        /// <summary>
        /// Being internal, the constructor can be called only from this assembly. The explicit
        /// nulls and zero equal the defaults the fields would get anyway.
        /// </summary>
        internal IiPercentBarXEvents_SinkHelper()
        {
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
        }
    }
}
