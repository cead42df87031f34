/*
 * Forwards keyboard, mouse, click and OPC-data event calls made through the IiKeyBoardXEvents
 * interface to whichever delegate is stored in the matching public field. The code that creates
 * the helper fills those fields; each interface method checks its own field and, when it is
 * non-null, passes its arguments straight through to it. A null field makes that event a no-op.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM callers reach
    /// this object only through IiKeyBoardXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiKeyBoardXEvents_SinkHelper : IiKeyBoardXEvents
    {
        /// <summary>
        /// Starts at zero, and nothing in this class reads it afterwards; it is public so the
        /// owning code can store a value here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field serves one interface method; assigning a field replaces any earlier
        /// handler rather than adding to it.
        /// </summary>
        public IiKeyBoardXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiKeyBoardXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiKeyBoardXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiKeyBoardXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiKeyBoardXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiKeyBoardXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiKeyBoardXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiKeyBoardXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiKeyBoardXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiKeyBoardXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a helper; it begins with no handlers
        /// attached.
        /// </summary>
        internal IiKeyBoardXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }

        /// <summary>
        /// pVal is by reference, so a handler can replace the value and the caller sees the change;
        /// with no handler, pVal comes back unchanged.
        /// </summary>
        public void OnBeforeNewOPCData(int Light, ref object pVal)
        {
            if (this.m_OnBeforeNewOPCDataDelegate != null)
            {
                this.m_OnBeforeNewOPCDataDelegate(Light, ref pVal);
            }
        }

        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate();
            }
        }

        public void OnDblClick()
        {
            if (this.m_OnDblClickDelegate != null)
            {
                this.m_OnDblClickDelegate();
            }
        }

        /// <summary>
        /// KeyAscii is passed by reference, so a handler may rewrite or zero the key code before
        /// the caller uses it.
        /// </summary>
        public void OnKeyDown(ref short KeyAscii, short Shift)
        {
            if (this.m_OnKeyDownDelegate != null)
            {
                this.m_OnKeyDownDelegate(ref KeyAscii, Shift);
            }
        }

        public void OnKeyPress(ref short KeyAscii)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(ref KeyAscii);
            }
        }

        public void OnKeyUp(ref short KeyAscii, short Shift)
        {
            if (this.m_OnKeyUpDelegate != null)
            {
                this.m_OnKeyUpDelegate(ref KeyAscii, Shift);
            }
        }

        public void OnMouseDown(short Button, short Shift, int X, int Y)
        {
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp, this event carries no Shift argument, and its delegate
        /// takes only Button, X and Y.
        /// </summary>
        public void OnMouseMove(short Button, int X, int Y)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(Button, X, Y);
            }
        }

        public void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// Only the Light value is forwarded here, and it cannot be changed, unlike the pVal
        /// argument of OnBeforeNewOPCData.
        /// </summary>
        public void OnNewOPCData(int Light)
        {
            if (this.m_OnNewOPCDataDelegate != null)
            {
                this.m_OnNewOPCDataDelegate(Light);
            }
        }
    }
}
