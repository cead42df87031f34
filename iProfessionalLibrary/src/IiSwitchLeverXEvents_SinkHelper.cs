#pragma warning disable 1591

namespace iProfessionalLibrary
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so callers reach this
    /// object only through the interfaces it implements, here IiSwitchLeverXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSwitchLeverXEvents_SinkHelper : IiSwitchLeverXEvents
    {
        /// <summary>
        /// There is one handler slot per event, and a null slot means that event is dropped without
        /// error. Assigning a new delegate replaces the previous handler unless the caller combines
        /// them itself.
        /// </summary>
        public IiSwitchLeverXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSwitchLeverXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSwitchLeverXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
        public IiSwitchLeverXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSwitchLeverXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSwitchLeverXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSwitchLeverXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSwitchLeverXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSwitchLeverXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSwitchLeverXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSwitchLeverXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSwitchLeverXEvents_OnChangeEventHandler m_OnChangeDelegate;
        /// <summary>
        /// The cookie is kept alongside the handlers and starts at zero.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Because b is passed by ref, a value the handler assigns to it goes back to the caller
        /// that raised the event. With no handler, b stays unchanged.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            if ((this.m_OnBeforeNewOPCDataDelegate != null))
            {
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
                return;
            }
        }
        
        public void OnNewOPCData(int a)
        {
            if ((this.m_OnNewOPCDataDelegate != null))
            {
                this.m_OnNewOPCDataDelegate(a);
                return;
            }
        }
        
        public void OnChangeUser()
        {
            if ((this.m_OnChangeUserDelegate != null))
            {
                this.m_OnChangeUserDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The key code a is passed by ref, so a handler can change or clear it and the caller sees
        /// the new value, while b is passed by value.
        /// </summary>
        public void OnKeyUp(ref short a, short b)
        {
            if ((this.m_OnKeyUpDelegate != null))
            {
                this.m_OnKeyUpDelegate(ref a, b);
                return;
            }
        }
        
        public void OnKeyDown(ref short a, short b)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
                this.m_OnKeyDownDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// The four arguments are handed on unchanged, and the helper does not interpret them.
        /// </summary>
        public void OnMouseUp(short a, short b, int c, int d)
        {
            if ((this.m_OnMouseUpDelegate != null))
            {
                this.m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnMouseMove(short a, int b, int c)
        {
            if ((this.m_OnMouseMoveDelegate != null))
            {
                this.m_OnMouseMoveDelegate(a, b, c);
                return;
            }
        }
        
        public void OnMouseDown(short a, short b, int c, int d)
        {
            if ((this.m_OnMouseDownDelegate != null))
            {
                this.m_OnMouseDownDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnDblClick()
        {
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate();
                return;
            }
        }
        
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// As with the key up and key down events, a handler can rewrite the ref argument a before
        /// it returns to the caller.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                this.m_OnKeyPressDelegate(ref a);
                return;
            }
        }
        
        public void OnChange()
        {
            if ((this.m_OnChangeDelegate != null))
            {
                this.m_OnChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can only be called from this assembly. Setting the
        /// fields repeats their default values, so the object answers every event with no action
        /// until a delegate is assigned.
        /// </summary>
        internal IiSwitchLeverXEvents_SinkHelper()
        {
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
}
#pragma warning restore 1591
