/*
 * Receives calls through the combo box events interface and hands each one to the public delegate
 * field of the same name. Every method checks its field for null and calls it only when a handler
 * is set. An event with no handler is therefore ignored, and any ref argument goes back to the
 * caller exactly as it arrived. The helper keeps no state beyond these fields, which the code that
 * creates it fills in.
 */
using System;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM reaches the object
    /// only through the events interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiModeComboBoxXEvents_SinkHelper : IiModeComboBoxXEvents
    {
        /// <summary>
        /// Each delegate field matches one interface method of the same name. A field may hold a
        /// combined multicast delegate, and it stays null until something assigns it.
        /// </summary>
        public IiModeComboBoxXEvents_OnBeforeOpenEventHandler m_OnBeforeOpenDelegate;
        public IiModeComboBoxXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiModeComboBoxXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiModeComboBoxXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiModeComboBoxXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiModeComboBoxXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiModeComboBoxXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler m_OnBeforeUserChangeDelegate;
        public IiModeComboBoxXEvents_OnBeforeChangeEventHandler m_OnBeforeChangeDelegate;
        public IiModeComboBoxXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiModeComboBoxXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiModeComboBoxXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiModeComboBoxXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
        public IiModeComboBoxXEvents_OnChangeEventHandler m_OnChangeDelegate;
        /// <summary>
        /// Holds a connection cookie and starts at 0. Nothing in this class reads it. It matters
        /// only to code that stores a value here from an Advise call and later passes it to
        /// Unadvise, as the seven-segment provider does with its own helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// retcancel is passed by reference, so a handler that sets it changes the caller's value.
        /// With no handler, the flag keeps whatever the caller passed in.
        /// </summary>
        public void OnBeforeOpen(ref bool retcancel)
        {
            if (this.m_OnBeforeOpenDelegate != null)
            {
                this.m_OnBeforeOpenDelegate(ref retcancel);
            }
        }

        /// <summary>
        /// retKeyCode is passed by reference, so a handler's change to the key code reaches the
        /// caller. Shift is passed in only.
        /// </summary>
        public void OnKeyUp(ref short retKeyCode, short Shift)
        {
            if (this.m_OnKeyUpDelegate != null)
            {
                this.m_OnKeyUpDelegate(ref retKeyCode, Shift);
            }
        }

        public void OnKeyDown(ref short retKeyCode, short Shift)
        {
            if (this.m_OnKeyDownDelegate != null)
            {
                this.m_OnKeyDownDelegate(ref retKeyCode, Shift);
            }
        }

        /// <summary>
        /// Mouse events pass everything by value, so handlers can observe the call but cannot send
        /// anything back.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(Button, Shift, x, y);
            }
        }

        public void OnMouseMove(short Button, int x, int y)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(Button, x, y);
            }
        }

        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Value is passed by reference, so a handler can inspect or replace the value for the
        /// given Index, and the caller sees the result.
        /// </summary>
        public void OnBeforeNewOPCData(int Index, ref object Value)
        {
            if (this.m_OnBeforeNewOPCDataDelegate != null)
            {
                this.m_OnBeforeNewOPCDataDelegate(Index, ref Value);
            }
        }

        public void OnNewOPCData(int Index)
        {
            if (this.m_OnNewOPCDataDelegate != null)
            {
                this.m_OnNewOPCDataDelegate(Index);
            }
        }

        /// <summary>
        /// NewIndex and cancel are both passed by reference, so a handler can move the change to
        /// another index or cancel it, and both results flow back. OldIndex is passed in only.
        /// </summary>
        public void OnBeforeUserChange(int OldIndex, ref int NewIndex, ref bool cancel)
        {
            if (this.m_OnBeforeUserChangeDelegate != null)
            {
                this.m_OnBeforeUserChangeDelegate(OldIndex, ref NewIndex, ref cancel);
            }
        }

        /// <summary>
        /// Works like OnBeforeUserChange but with values instead of indexes: NewValue and cancel
        /// come back to the caller, and OldValue is read-only.
        /// </summary>
        public void OnBeforeChange(int OldValue, ref int NewValue, ref bool cancel)
        {
            if (this.m_OnBeforeChangeDelegate != null)
            {
                this.m_OnBeforeChangeDelegate(OldValue, ref NewValue, ref cancel);
            }
        }

        /// <summary>
        /// retKeyAscii is passed by reference, so a handler can replace the character code before
        /// the caller continues.
        /// </summary>
        public void OnKeyPress(ref short retKeyAscii)
        {
            if (this.m_OnKeyPressDelegate != null)
            {
                this.m_OnKeyPressDelegate(ref retKeyAscii);
            }
        }

        /// <summary>
        /// Parameterless notifications just invoke the delegate when one is set.
        /// </summary>
        public void OnDblClick()
        {
            if (this.m_OnDblClickDelegate != null)
            {
                this.m_OnDblClickDelegate();
            }
        }

        public void OnClick()
        {
            if (this.m_OnClickDelegate != null)
            {
                this.m_OnClickDelegate();
            }
        }

        public void OnChangeUser()
        {
            if (this.m_OnChangeUserDelegate != null)
            {
                this.m_OnChangeUserDelegate();
            }
        }

        public void OnChange()
        {
            if (this.m_OnChangeDelegate != null)
            {
                this.m_OnChangeDelegate();
            }
        }

        /// <summary>
        /// The internal constructor starts with all fifteen delegate fields null and the cookie at
        /// 0, so every callback does nothing until a handler is assigned.
        /// </summary>
        internal IiModeComboBoxXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnBeforeOpenDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnBeforeUserChangeDelegate = null;
            this.m_OnBeforeChangeDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnChangeUserDelegate = null;
            this.m_OnChangeDelegate = null;
        }
    }
}
