/*
 * Receives events from a COM control through the IiSwitchQuadXEvents interface and hands each one
 * to a .NET delegate. Each of the eighteen event methods checks its own public delegate field and
 * calls it with the same arguments when it is set. When the field is null, the event is silently
 * dropped. The delegate fields are public so the owner can assign them after constructing the
 * helper, and m_dwCookie holds an integer alongside them.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through the interfaces it implements, here IiSwitchQuadXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSwitchQuadXEvents_SinkHelper : IiSwitchQuadXEvents
    {
        /// <summary>
        /// Each m_...Delegate field is the single target for one event method below, and a null
        /// field makes that method return without doing anything. Because the field is a delegate,
        /// it can hold a multicast chain, so handlers combined with += all run in order.
        /// </summary>
        public IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;

        public IiSwitchQuadXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        public IiSwitchQuadXEvents_OnValueYChangeUserEventHandler m_OnValueYChangeUserDelegate;

        public IiSwitchQuadXEvents_OnValueXChangeUserEventHandler m_OnValueXChangeUserDelegate;

        public IiSwitchQuadXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public IiSwitchQuadXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IiSwitchQuadXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IiSwitchQuadXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IiSwitchQuadXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IiSwitchQuadXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IiSwitchQuadXEvents_OnClickEventHandler m_OnClickDelegate;

        public IiSwitchQuadXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IiSwitchQuadXEvents_OnValueYChangeEventHandler m_OnValueYChangeDelegate;

        public IiSwitchQuadXEvents_OnValueXChangeEventHandler m_OnValueXChangeDelegate;

        public IiSwitchQuadXEvents_OnClickDownEventHandler m_OnClickDownDelegate;

        public IiSwitchQuadXEvents_OnClickRightEventHandler m_OnClickRightDelegate;

        public IiSwitchQuadXEvents_OnClickUpEventHandler m_OnClickUpDelegate;

        public IiSwitchQuadXEvents_OnClickLeftEventHandler m_OnClickLeftDelegate;

        /// <summary>
        /// Integer cookie kept with the handlers; this class only sets it to 0 in the constructor
        /// and leaves any other use to code holding the instance.
        /// </summary>
        public int m_dwCookie;

        /// Return Type: void
        ///a: int
        ///b: VARIANT*
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            // Invoking a null delegate throws NullReferenceException, which this check prevents
            // from surfacing in the COM caller when no handler is attached.
            if ((this.m_OnBeforeNewOPCDataDelegate != null))
            {
                // b is passed by reference, so if the handler assigns a new object to it, that
                // value is what the COM caller sees after the call returns.
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
                return;
            }
        }

        /// Return Type: void
        ///a: int
        public void OnNewOPCData(int a)
        {
            if ((this.m_OnNewOPCDataDelegate != null))
            {
                this.m_OnNewOPCDataDelegate(a);
                return;
            }
        }

        /// Return Type: void
        public void OnValueYChangeUser()
        {
            if ((this.m_OnValueYChangeUserDelegate != null))
            {
                this.m_OnValueYChangeUserDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnValueXChangeUser()
        {
            if ((this.m_OnValueXChangeUserDelegate != null))
            {
                this.m_OnValueXChangeUserDelegate();
                return;
            }
        }

        /// Return Type: void
        ///a: short*
        ///b: short
        public void OnKeyUp(ref short a, short b)
        {
            // a is a ref short, so a handler can overwrite it and the changed value flows back to
            // the event source; b is passed by value and changes to it are lost.
            if ((this.m_OnKeyUpDelegate != null))
            {
                this.m_OnKeyUpDelegate(ref a, b);
                return;
            }
        }

        /// Return Type: void
        ///a: short*
        ///b: short
        public void OnKeyDown(ref short a, short b)
        {
            if ((this.m_OnKeyDownDelegate != null))
            {
                this.m_OnKeyDownDelegate(ref a, b);
                return;
            }
        }

        /// Return Type: void
        ///a: short
        ///b: short
        ///c: int
        ///d: int
        public void OnMouseUp(short a, short b, int c, int d)
        {
            // Arguments are forwarded unchanged and in the same order a, b, c, d, so the handler
            // receives exactly what the COM side sent.
            if ((this.m_OnMouseUpDelegate != null))
            {
                this.m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }

        /// Return Type: void
        ///a: short
        ///b: int
        ///c: int
        public void OnMouseMove(short a, int b, int c)
        {
            // OnMouseMove takes three arguments where OnMouseUp and OnMouseDown take four, so its
            // delegate type must match that shorter signature.
            if ((this.m_OnMouseMoveDelegate != null))
            {
                this.m_OnMouseMoveDelegate(a, b, c);
                return;
            }
        }

        /// Return Type: void
        ///a: short
        ///b: short
        ///c: int
        ///d: int
        public void OnMouseDown(short a, short b, int c, int d)
        {
            if ((this.m_OnMouseDownDelegate != null))
            {
                this.m_OnMouseDownDelegate(a, b, c, d);
                return;
            }
        }

        /// Return Type: void
        public void OnDblClick()
        {
            // Parameterless events such as this one pass nothing to the handler; the call itself
            // is the whole notification.
            if ((this.m_OnDblClickDelegate != null))
            {
                this.m_OnDblClickDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate();
                return;
            }
        }

        /// Return Type: void
        ///a: short*
        public void OnKeyPress(ref short a)
        {
            if ((this.m_OnKeyPressDelegate != null))
            {
                // As with OnKeyUp, a is shared by reference, so a handler that sets it changes the
                // value the event source reads back.
                this.m_OnKeyPressDelegate(ref a);
                return;
            }
        }

        /// Return Type: void
        public void OnValueYChange()
        {
            if ((this.m_OnValueYChangeDelegate != null))
            {
                this.m_OnValueYChangeDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnValueXChange()
        {
            if ((this.m_OnValueXChangeDelegate != null))
            {
                this.m_OnValueXChangeDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnClickDown()
        {
            // OnClickDown, OnClickRight, OnClickUp and OnClickLeft follow the same pattern with
            // separate fields, so a handler for each one is attached independently.
            if ((this.m_OnClickDownDelegate != null))
            {
                this.m_OnClickDownDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnClickRight()
        {
            if ((this.m_OnClickRightDelegate != null))
            {
                this.m_OnClickRightDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnClickUp()
        {
            if ((this.m_OnClickUpDelegate != null))
            {
                this.m_OnClickUpDelegate();
                return;
            }
        }

        /// Return Type: void
        public void OnClickLeft()
        {
            if ((this.m_OnClickLeftDelegate != null))
            {
                this.m_OnClickLeftDelegate();
                return;
            }
        }

        /// <summary>
        /// The internal constructor means only code in this assembly can create a helper. Every
        /// delegate starts null, so each incoming event is a no-op until handlers are assigned, and
        /// the cookie starts at 0.
        /// </summary>
        internal IiSwitchQuadXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnValueYChangeUserDelegate = null;
            this.m_OnValueXChangeUserDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnValueYChangeDelegate = null;
            this.m_OnValueXChangeDelegate = null;
            this.m_OnClickDownDelegate = null;
            this.m_OnClickRightDelegate = null;
            this.m_OnClickUpDelegate = null;
            this.m_OnClickLeftDelegate = null;
        }
    }
}
