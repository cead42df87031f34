/*
 * Receives the LED rectangle control's COM events by implementing IiLedRectangleXEvents and
 * forwards each one to its AxiLedRectangleX host, passing the host as sender. Plain notifications
 * get a fresh EventArgs, and those with parameters are packed into the matching event-argument
 * object. For by-reference parameters, the value left in that object after the handlers run is
 * copied back, so handlers can change what the control receives.
 */
namespace AxisDigitalLibrary
{
    using isDigitalLibrary;
    using System;

    public class AxiLedRectangleXEventMulticaster : isDigitalLibrary.IiLedRectangleXEvents
    {
        /// <summary>
        /// Host whose RaiseOn methods receive every forwarded event; it is set once by the
        /// constructor and must be non-null before the control fires anything.
        /// </summary>
        private AxiLedRectangleX parent;

        public AxiLedRectangleXEventMulticaster(AxiLedRectangleX parent)
        {
            this.parent = parent;
        }

        public virtual void OnChange()
        {
            this.parent.RaiseOnOnChange(this.parent, new EventArgs());
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new EventArgs());
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new EventArgs());
        }

        public virtual void OnMouseDown(short Button, short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseDown(this.parent, new IiLedRectangleXEvents_OnMouseDownEvent(Button, Shift, X, Y));
        }

        public virtual void OnMouseMove(short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseMove(this.parent, new IiLedRectangleXEvents_OnMouseMoveEvent(Shift, X, Y));
        }

        public virtual void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            this.parent.RaiseOnOnMouseUp(this.parent, new IiLedRectangleXEvents_OnMouseUpEvent(Button, Shift, X, Y));
        }

        public virtual void OnNewOPCData(int Index)
        {
            this.parent.RaiseOnOnNewOPCData(this.parent, new IiLedRectangleXEvents_OnNewOPCDataEvent(Index));
        }

        /// <summary>
        /// Example: if the control passes Data = 10 and a handler sets e.data to 20, Data is 20
        /// when this returns. The copy-back has to come after the raise call, or the handler's
        /// change would be lost.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int Index, ref object Data)
        {
            IiLedRectangleXEvents_OnBeforeNewOPCDataEvent e = new IiLedRectangleXEvents_OnBeforeNewOPCDataEvent(Index, Data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            Data = e.data;
        }

        /// <summary>
        /// Same copy-back for Key: a handler that sets e.key to 0 makes the control see 0. In
        /// OnKeyDown and OnKeyUp, Shift goes in by value and is not returned.
        /// </summary>
        public virtual void OnKeyPress(ref short Key)
        {
            IiLedRectangleXEvents_OnKeyPressEvent e = new IiLedRectangleXEvents_OnKeyPressEvent(Key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            Key = e.key;
        }

        public virtual void OnKeyDown(ref short Key, short Shift)
        {
            IiLedRectangleXEvents_OnKeyDownEvent e = new IiLedRectangleXEvents_OnKeyDownEvent(Key, Shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            Key = e.key;
        }

        public virtual void OnKeyUp(ref short Key, short Shift)
        {
            IiLedRectangleXEvents_OnKeyUpEvent e = new IiLedRectangleXEvents_OnKeyUpEvent(Key, Shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            Key = e.key;
        }
    }
}
