/*
 * Relays each callback of the IiSevenSegmentAnalogXEvents interface to the parent
 * AxiSevenSegmentAnalogX control by calling its matching RaiseOn method, with the parent as
 * sender. Callback arguments are wrapped in an event object, and callbacks with no arguments get a
 * new empty EventArgs. For the ref parameters key and data, the value is read back from the event
 * object after the raise call. A handler that reassigns that field therefore changes what the
 * caller receives.
 */
namespace AxisAnalogLibrary
{
    using isAnalogLibrary;
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public class AxiSevenSegmentAnalogXEventMulticaster : IiSevenSegmentAnalogXEvents
    {
        /// <summary>
        /// Control whose events are raised; the constructor sets it once, and every callback uses
        /// it as both the target and the sender.
        /// </summary>
        private AxiSevenSegmentAnalogX parent;

        public AxiSevenSegmentAnalogXEventMulticaster(AxiSevenSegmentAnalogX parent)
        {
            this.parent = parent;
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiSevenSegmentAnalogXEvents_OnKeyUpEvent e = new IiSevenSegmentAnalogXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            // Copied back after the handlers have run, so a key rewritten by a handler reaches the
            // caller of OnKeyUp.
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiSevenSegmentAnalogXEvents_OnKeyDownEvent e = new IiSevenSegmentAnalogXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyPress(ref short key)
        {
            IiSevenSegmentAnalogXEvents_OnKeyPressEvent e = new IiSevenSegmentAnalogXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent e = new IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            // Reading e.data back lets a handler replace the value returned to the caller; if no
            // handler reassigns it, the original reference is returned.
            data = e.data;
        }

        public virtual void OnNewOPCData(int index)
        {
            this.parent.RaiseOnOnNewOPCData(this.parent, new IiSevenSegmentAnalogXEvents_OnNewOPCDataEvent(index));
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnOnMouseUp(this.parent, new IiSevenSegmentAnalogXEvents_OnMouseUpEvent(button, shift, x, y));
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            this.parent.RaiseOnOnMouseMove(this.parent, new IiSevenSegmentAnalogXEvents_OnMouseMoveEvent(shift, x, y));
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnOnMouseDown(this.parent, new IiSevenSegmentAnalogXEvents_OnMouseDownEvent(button, shift, x, y));
        }

        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new EventArgs());
        }

        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new EventArgs());
        }

        public virtual void OnValueChange()
        {
            this.parent.RaiseOnOnValueChange(this.parent, new EventArgs());
        }
    }
}
