/*
 * Receives the switch panel control's COM events by implementing IiSwitchPanelXEvents and hands
 * each to its AxiSwitchPanelX host, with the host as sender. Notifications without data get a new
 * EventArgs, and those with data are wrapped in the matching isDigitalLibrary event-argument
 * object. For the by-reference parameters Data and Key, the wrapper's field is copied back after
 * the handlers return, so a handler can replace what the control receives.
 */
namespace AxisDigitalLibrary
{
    using isDigitalLibrary;
    using System;

    public class AxiSwitchPanelXEventMulticaster : isDigitalLibrary.IiSwitchPanelXEvents
    {
        /// <summary>
        /// Host set by the constructor; every callback here calls one of its RaiseOn methods, so it
        /// must not be null when the control fires events.
        /// </summary>
        private AxiSwitchPanelX parent;

        public AxiSwitchPanelXEventMulticaster(AxiSwitchPanelX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The three position notifications go to separate host methods: this one,
        /// OnPositionChangeUser below, and OnPositionChangeFinished at the end of the class.
        /// </summary>
        public virtual void OnPositionChange()
        {
            this.parent.RaiseOnOnPositionChange(this.parent, new EventArgs());
        }

        public virtual void OnPositionChangeUser()
        {
            this.parent.RaiseOnOnPositionChangeUser(this.parent, new EventArgs());
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new EventArgs());
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new EventArgs());
        }

        public virtual void OnNewOPCData(int Index)
        {
            this.parent.RaiseOnOnNewOPCData(this.parent, new isDigitalLibrary.IiSwitchPanelXEvents_OnNewOPCDataEvent(Index));
        }

        /// <summary>
        /// Example: for Index 3 with Data 1, if a handler stores 0 in e.data, the control gets 0
        /// back in Data. Reading e.data before the raise call would return the unchanged 1.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int Index, ref object Data)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent(Index, Data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            Data = e.data;
        }

        public virtual void OnMouseDown(short Button, short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseDown(this.parent, new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseDownEvent(Button, Shift, X, Y));
        }

        public virtual void OnMouseMove(short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseMove(this.parent, new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseMoveEvent(Shift, X, Y));
        }

        public virtual void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseUp(this.parent, new isDigitalLibrary.IiSwitchPanelXEvents_OnMouseUpEvent(Button, Shift, X, Y));
        }

        public virtual void OnKeyPress(ref short Key)
        {
            isDigitalLibrary.IiSwitchPanelXEvents_OnKeyPressEvent e = new isDigitalLibrary.IiSwitchPanelXEvents_OnKeyPressEvent(Key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            Key = e.key;
        }

        /// <summary>
        /// Only Key is by reference; Shift is passed into the wrapper but not copied back.
        /// </summary>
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
            this.parent.RaiseOnOnPositionChangeFinished(this.parent, new EventArgs());
        }
    }
}
