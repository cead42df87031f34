namespace AxisDigitalLibrary
{
    using isDigitalLibrary;
    using System;

    public class AxiSwitchPanelXEventMulticaster : isDigitalLibrary.IiSwitchPanelXEvents
    {
        private AxiSwitchPanelX parent;

        public AxiSwitchPanelXEventMulticaster(AxiSwitchPanelX parent)
        {
            this.parent = parent;
        }

        public virtual void OnPositionChange()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPositionChange(this.parent, e);
        }

        public virtual void OnPositionChangeUser()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPositionChangeUser(this.parent, e);
        }

        public virtual void OnClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnNewOPCData(int Index)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnNewOPCDataEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnNewOPCDataEvent(Index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        public virtual void OnBeforeNewOPCData(int Index, ref object Data)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent(Index, Data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            Data = e.data;
        }

        public virtual void OnMouseDown(short Button, short Shift, int X, int Y)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnMouseDownEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseDownEvent(Button, Shift, X, Y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short Shift, int X, int Y)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnMouseMoveEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseMoveEvent(Shift, X, Y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnMouseUpEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseUpEvent(Button, Shift, X, Y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        public virtual void OnKeyPress(ref short Key)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnKeyPressEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnKeyPressEvent(Key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            Key = e.key;
        }

        public virtual void OnKeyDown(ref short Key, short Shift)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnKeyDownEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnKeyDownEvent(Key, Shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            Key = e.key;
        }

        public virtual void OnKeyUp(ref short Key, short Shift)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnKeyUpEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnKeyUpEvent(Key, Shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            Key = e.key;
        }

        public virtual void OnPositionChangeFinished()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPositionChangeFinished(this.parent, e);
        }
    }
}
