/*
 * Routes the IiLCDMatrixXEvents callbacks (key, mouse, click, double-click and the two OPC-data
 * events) to delegates held in public fields, one field per callback. The owner assigns handlers
 * to the fields, and each callback invokes its delegate only when one is set, otherwise returning
 * without effect. Arguments pass through unchanged, apart from by-reference ones that a handler
 * may modify.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is exposed to COM; callers see this object only as IiLCDMatrixXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLCDMatrixXEvents_SinkHelper : IiLCDMatrixXEvents
    {
        /// <summary>
        /// Zero after construction; this class never uses it beyond that, leaving it for the owner
        /// to fill.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Holding a single delegate per field means a new assignment drops the previous handler;
        /// setting a field to null silences that event.
        /// </summary>
        public IiLCDMatrixXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiLCDMatrixXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiLCDMatrixXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiLCDMatrixXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiLCDMatrixXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiLCDMatrixXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiLCDMatrixXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiLCDMatrixXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiLCDMatrixXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiLCDMatrixXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        /// <summary>
        /// Callable only inside this assembly; all ten handler fields start null and the cookie
        /// starts at zero.
        /// </summary>
        internal IiLCDMatrixXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
        }

        /// <summary>
        /// A handler receives pVal by reference and may overwrite it, and the new value flows back
        /// to the caller.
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
        /// The key code is by reference, so a handler can change it; Shift is by value and any
        /// change to it stays local.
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
        /// The mouse-move delegate receives Button, X and Y only; there is no Shift value here.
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
        /// Forwards Light as-is; with no handler assigned, the call does nothing.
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
