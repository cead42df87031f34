/*
 * Turns callbacks from the analog output control's event interface into events on the parent
 * control. Each callback packs its parameters into an argument object, or a plain EventArgs when
 * it has none, and passes it to the matching Raise method on the parent, with the parent as
 * sender. For ref parameters, the argument's fields are copied back after the Raise call returns.
 * Whatever values a handler leaves in those fields are therefore handed back to the caller of the
 * callback.
 */
namespace AxisAnalogLibrary
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Argument for OnBeforeNewOPCData; only data is copied back to the caller, and index is
    /// read-only in effect.
    /// </summary>
    public class IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;

        /// <summary>
        /// Holds the incoming value; whatever object is here after the Raise call replaces the
        /// caller's ref data.
        /// </summary>
        public object data;

        public IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiAnalogOutputXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiAnalogOutputXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Argument for OnBeforeUserChange; newValue and canChange go back to the caller, but oldValue
    /// is never copied back.
    /// </summary>
    public class IiAnalogOutputXEvents_OnBeforeUserChangeEvent
    {
        public double oldValue;

        public double newValue;

        /// <summary>
        /// Starts with the caller's value and is returned through the ref parameter, so a handler
        /// may overwrite it.
        /// </summary>
        public bool canChange;

        public IiAnalogOutputXEvents_OnBeforeUserChangeEvent(double oldValue, double newValue, bool canChange)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }

    /// <summary>
    /// Only key is copied back by OnKeyUp; shift arrives by value, so changing it has no effect on
    /// the caller.
    /// </summary>
    public class IiAnalogOutputXEvents_OnKeyUpEvent
    {
        public short key;

        public short shift;

        public IiAnalogOutputXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiAnalogOutputXEvents_OnKeyDownEvent
    {
        public short key;

        public short shift;

        public IiAnalogOutputXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Same shape as the user-change argument, used by OnBeforeChange with the same copy-back of
    /// newValue and canChange.
    /// </summary>
    public class IiAnalogOutputXEvents_OnBeforeChangeEvent
    {
        public double oldValue;

        public double newValue;

        public bool canChange;

        public IiAnalogOutputXEvents_OnBeforeChangeEvent(double oldValue, double newValue, bool canChange)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }

    public class IiAnalogOutputXEvents_OnMouseMoveEvent
    {
        public short shift;

        public int x;

        public int y;

        public IiAnalogOutputXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiAnalogOutputXEvents_OnKeyPressEvent
    {
        public short key;

        public IiAnalogOutputXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }


    /// <summary>
    ///This class contains the event-multicasting logic for AxiAnalogOutputX 's events.
    ///If an event has subscribers, it raises the event to all the subscribers.
    ///We do not subscribe to events ourselves.
    ///Instead, we implement the basic event-interface that we were given.
    ///If we were subscribed to events, this class would not work.
    ///</summary>
    public class AxiAnalogOutputXEventMulticaster : isAnalogLibrary.IiAnalogOutputXEvents
    {
        /// <summary>
        /// Target of every forwarded callback; each Raise call receives it both as the instance and
        /// as the sender.
        /// </summary>
        private AxiAnalogOutputX parent;

        public AxiAnalogOutputXEventMulticaster(AxiAnalogOutputX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The copy-back must follow the Raise call; assigning data first would return the original
        /// value and ignore handler edits.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent e = new
            IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent(index, data);

            parent.RaiseOnOnBeforeNewOPCData(parent, e);

            data = e.data;
        }
        public virtual void OnNewOPCData(int index)
        {
            IiAnalogOutputXEvents_OnNewOPCDataEvent e = new
            IiAnalogOutputXEvents_OnNewOPCDataEvent(index);

            parent.RaiseOnOnNewOPCData(parent, e);
        }
        /// <summary>
        /// Example: oldValue 5, newValue 10, canChange true; if a handler sets e.newValue to 8 and
        /// e.canChange to false, the caller gets 8 and false.
        /// </summary>
        public virtual void OnBeforeUserChange(double oldValue, ref
        double newValue, ref bool canChange)
        {
            IiAnalogOutputXEvents_OnBeforeUserChangeEvent e = new
            IiAnalogOutputXEvents_OnBeforeUserChangeEvent(oldValue, newValue, canChange);

            parent.RaiseOnOnBeforeUserChange(parent, e);

            newValue = e.newValue;
            canChange = e.canChange;
        }
        /// <summary>
        /// No parameters to carry, so a fresh EventArgs is sent and nothing is copied back.
        /// </summary>
        public virtual void OnChangeUser()
        {
            parent.RaiseOnOnChangeUser(parent, new System.EventArgs());
        }
        /// <summary>
        /// Example: if a handler sets e.key to 0, the caller's key becomes 0 once this returns.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiAnalogOutputXEvents_OnKeyUpEvent e = new
            IiAnalogOutputXEvents_OnKeyUpEvent(key, shift);

            parent.RaiseOnOnKeyUp(parent, e);

            key = e.key;
        }
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiAnalogOutputXEvents_OnKeyDownEvent e = new
            IiAnalogOutputXEvents_OnKeyDownEvent(key, shift);

            parent.RaiseOnOnKeyDown(parent, e);

            key = e.key;
        }
        public virtual void OnBeforeChange(double oldValue, ref double newValue,
        ref bool canChange)
        {
            IiAnalogOutputXEvents_OnBeforeChangeEvent e = new
            IiAnalogOutputXEvents_OnBeforeChangeEvent(oldValue, newValue, canChange);

            parent.RaiseOnOnBeforeChange(parent, e);

            newValue = e.newValue;
            canChange = e.canChange;
        }
        /// <summary>
        /// All parameters are by value, so no fields are read back after raising.
        /// </summary>
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiAnalogOutputXEvents_OnMouseUpEvent e = new
            IiAnalogOutputXEvents_OnMouseUpEvent(button, shift, x, y);

            parent.RaiseOnOnMouseUp(parent, e);
        }
        /// <summary>
        /// Coordinates and shift state are only reported; handler changes to e are discarded.
        /// </summary>
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiAnalogOutputXEvents_OnMouseMoveEvent e = new
            IiAnalogOutputXEvents_OnMouseMoveEvent(shift, x, y);

            parent.RaiseOnOnMouseMove(parent, e);
        }
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiAnalogOutputXEvents_OnMouseDownEvent e = new
            IiAnalogOutputXEvents_OnMouseDownEvent(button, shift, x, y);

            parent.RaiseOnOnMouseDown(parent, e);
        }
        /// <summary>
        /// Same copy-back as the key up and key down callbacks, with no shift state in the
        /// argument.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiAnalogOutputXEvents_OnKeyPressEvent e = new
            IiAnalogOutputXEvents_OnKeyPressEvent(key);

            parent.RaiseOnOnKeyPress(parent, e);

            key = e.key;
        }
        public virtual void OnDblClick()
        {
            parent.RaiseOnOnDblClick(parent, new System.EventArgs());
        }
        public virtual void OnClick()
        {
            parent.RaiseOnOnClick(parent, new System.EventArgs());
        }
        /// <summary>
        /// Carries no data; unlike OnBeforeChange, handlers here cannot alter a value.
        /// </summary>
        public virtual void OnChange()
        {
            parent.RaiseOnOnChange(parent, new System.EventArgs());
        }
    }
}
