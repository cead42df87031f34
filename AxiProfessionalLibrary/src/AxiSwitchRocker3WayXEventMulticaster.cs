/*
 * Adapts each callback of the IiSwitchRocker3WayXEvents interface into a call on the owning
 * AxiSwitchRocker3WayX's matching RaiseOn method, with the control itself as sender. Callbacks
 * that carry values wrap them in small argument objects with public fields; the ones without
 * values pass a fresh EventArgs. For the callbacks with ref parameters, the multicaster reads the
 * field back after raising, so a handler that edits the argument object changes what the caller
 * receives.
 */
namespace AxiProfessionalLibrary
{
    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent
    {
        /// <summary>
        /// Writable so that a handler can alter it; only data is copied back to the caller, and
        /// index is not.
        /// </summary>
        public int index;
        /// <summary>
        /// Replacing this object in a handler replaces the caller's data value once
        /// OnBeforeNewOPCData returns.
        /// </summary>
        public object data;

        public IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSwitchRocker3WayXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnKeyUpEvent
    {
        /// <summary>
        /// OnKeyUp copies this back into its ref parameter, so a handler's change takes effect;
        /// shift is passed in only.
        /// </summary>
        public short key;
        public short shift;

        public IiSwitchRocker3WayXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnKeyDownEvent
    {
        /// <summary>
        /// OnKeyDown copies this back into its ref parameter; changes to shift are discarded.
        /// </summary>
        public short key;
        public short shift;

        public IiSwitchRocker3WayXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSwitchRocker3WayXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class IiSwitchRocker3WayXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// After OnKeyPress raises the event, this value overwrites the caller's key, e.g. a
        /// handler setting it to 0 makes the caller see 0.
        /// </summary>
        public short key;

        public IiSwitchRocker3WayXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    // Code from IiSwitchRocker3WayXEvents
    public class AxiSwitchRocker3WayXEventMulticaster : iProfessionalLibrary.IiSwitchRocker3WayXEvents
    {
        /// <summary>
        /// Every callback forwards to this object, and it is also passed as the sender.
        /// </summary>
        AxiSwitchRocker3WayX parent;

        public AxiSwitchRocker3WayXEventMulticaster(AxiSwitchRocker3WayX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Data goes out in the argument object and comes back from it, so all handlers raised
        /// before the return see and can edit the same value.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent e = new IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData((System.Object)parent, e);
            // Without this write-back, a handler's change to e.data would be lost and the caller
            // would keep its original value.
            data = e.data;
        }

        public virtual void OnNewOPCData(int index)
        {
            IiSwitchRocker3WayXEvents_OnNewOPCDataEvent e = new IiSwitchRocker3WayXEvents_OnNewOPCDataEvent(index);
            parent.RaiseOnOnNewOPCData((System.Object)parent, e);
        }

        /// <summary>
        /// No values come with this callback, so a new empty EventArgs is created for each call.
        /// </summary>
        public virtual void OnValueChangeUser()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnValueChangeUser((System.Object)parent, e);
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiSwitchRocker3WayXEvents_OnKeyUpEvent e = new IiSwitchRocker3WayXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp((System.Object)parent, e);
            // The copy back happens only after the raise, so it holds whatever the last handler
            // left in e.key.
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiSwitchRocker3WayXEvents_OnKeyDownEvent e = new IiSwitchRocker3WayXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown((System.Object)parent, e);
            key = e.key;
        }

        /// <summary>
        /// Button, shift and coordinates are passed by value, so nothing is copied back to the
        /// caller.
        /// </summary>
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiSwitchRocker3WayXEvents_OnMouseUpEvent e = new IiSwitchRocker3WayXEvents_OnMouseUpEvent(button, shift, x, y);
            parent.RaiseOnOnMouseUp((System.Object)parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiSwitchRocker3WayXEvents_OnMouseMoveEvent e = new IiSwitchRocker3WayXEvents_OnMouseMoveEvent(shift, x, y);
            parent.RaiseOnOnMouseMove((System.Object)parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiSwitchRocker3WayXEvents_OnMouseDownEvent e = new IiSwitchRocker3WayXEvents_OnMouseDownEvent(button, shift, x, y);
            parent.RaiseOnOnMouseDown((System.Object)parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick((System.Object)parent, e);
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick((System.Object)parent, e);
        }

        /// <summary>
        /// Same write-back pattern as OnKeyUp and OnKeyDown, but with only a key field in the
        /// argument object.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiSwitchRocker3WayXEvents_OnKeyPressEvent e = new IiSwitchRocker3WayXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress((System.Object)parent, e);
            key = e.key;
        }

        public virtual void OnDownClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDownClick((System.Object)parent, e);
        }

        public virtual void OnUpClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnUpClick((System.Object)parent, e);
        }

        /// <summary>
        /// Raised through a different RaiseOn method from OnValueChangeUser, which keeps the two
        /// value-change callbacks as separate events.
        /// </summary>
        public virtual void OnValueChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnValueChange((System.Object)parent, e);
        }
    }
}
