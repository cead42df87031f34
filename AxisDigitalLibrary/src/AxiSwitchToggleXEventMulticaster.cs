/*
 * Implements the switch toggle's COM event interface for AxiSwitchToggleX and forwards only
 * OnMouseUp, the one event its host declares. The other callbacks return at once, and those with
 * ref parameters leave Key and Data as the control passed them.
 */
namespace AxisDigitalLibrary
{
    using isDigitalLibrary;
    using System;

    public class AxiSwitchToggleXEventMulticaster : isDigitalLibrary.IiSwitchToggleXEvents
    {
        private AxiSwitchToggleX parent;

        public AxiSwitchToggleXEventMulticaster(AxiSwitchToggleX parent)
        {
            this.parent = parent;
        }

        public virtual void OnChange()
        {
        }

        public virtual void OnKeyPress(ref short Key)
        {
        }

        public virtual void OnClick()
        {
        }

        public virtual void OnDblClick()
        {
        }

        public virtual void OnMouseDown(short Button, short Shift, int X, int Y)
        {
        }

        public virtual void OnMouseMove(short Shift, int X, int Y)
        {
        }

        /// <summary>
        /// Nothing is copied back here, since none of the mouse parameters are passed by reference.
        /// </summary>
        public virtual void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseUp(this.parent, new IiSwitchToggleXEvents_OnMouseUpEvent(Button, Shift, X, Y));
        }

        public virtual void OnKeyDown(ref short Key, short Shift)
        {
        }

        public virtual void OnKeyUp(ref short Key, short Shift)
        {
        }

        public virtual void OnChangeUser()
        {
        }

        public virtual void OnNewOPCData(int Index)
        {
        }

        public virtual void OnBeforeNewOPCData(int Index, ref object Data)
        {
        }
    }
}
