/*
 * Relays events from the isAnalogLibrary odometer event interface to the AxiOdometerX wrapper that
 * owns it. Each callback packs its arguments into a small event object with public fields and
 * passes it to the matching RaiseOn method on the parent. For arguments passed by reference, the
 * field is copied back afterwards, so a change made during the raise reaches the caller. Callbacks
 * with no arguments pass a plain System.EventArgs.
 */
namespace AxisAnalogLibrary {
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    // Event args

    public class IiOdometerXEvents_OnKeyUpEvent {

        /// <summary>
        /// Public and writable so a handler can replace the key code; OnKeyUp writes this field
        /// back into its ref argument after raising.
        /// </summary>
        public short key;

        public short shift;

        public IiOdometerXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiOdometerXEvents_OnKeyDownEvent {

        /// <summary>
        /// OnKeyDown reads this field back after raising, so assigning it swaps the key the caller
        /// sees.
        /// </summary>
        public short key;

        public short shift;

        public IiOdometerXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiOdometerXEvents_OnKeyPressEvent {

        /// <summary>
        /// The only field here, and it is copied back to the caller's ref key once the key-press
        /// event has been raised.
        /// </summary>
        public short key;

        public IiOdometerXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }

    public class IiOdometerXEvents_OnBeforeNewOPCDataEvent {

        public int index;

        /// <summary>
        /// OnBeforeNewOPCData copies this back into its ref argument, so replacing the object here
        /// substitutes the incoming data.
        /// </summary>
        public object data;

        public IiOdometerXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }

    public class IiOdometerXEvents_OnNewOPCDataEvent {

        public int index;

        public IiOdometerXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }

    public class IiOdometerXEvents_OnMouseMoveEvent {

        public short shift;

        public int x;

        public int y;

        public IiOdometerXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class AxiOdometerXEventMulticaster : isAnalogLibrary.IiOdometerXEvents {
        
        /// <summary>
        /// Set once in the constructor. Every callback dereferences it without a null check, so a
        /// null owner makes each callback throw.
        /// </summary>
        private AxiOdometerX parent;
        
        public AxiOdometerXEventMulticaster(AxiOdometerX parent) {
            this.parent = parent;
        }
        
        public virtual void OnKeyUp(ref short key, short shift) {
            IiOdometerXEvents_OnKeyUpEvent e= new IiOdometerXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            // Only key flows back; any change to e.shift is dropped because shift arrives by
            // value.
            key = e.key;
        }
        
        public virtual void OnKeyDown(ref short key, short shift) {
            IiOdometerXEvents_OnKeyDownEvent e= new IiOdometerXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }
        
        public virtual void OnKeyPress(ref short key) {
            IiOdometerXEvents_OnKeyPressEvent e= new IiOdometerXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        
        public virtual void OnBeforeNewOPCData(int index, ref object data) {
            IiOdometerXEvents_OnBeforeNewOPCDataEvent e= new IiOdometerXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // Writes back whatever object is in e.data, which is the original reference unless
            // something replaced it during the raise.
            data = e.data;
        }
        
        public virtual void OnNewOPCData(int index) {
            parent.RaiseOnOnNewOPCData(parent, new IiOdometerXEvents_OnNewOPCDataEvent(index));
        }
        
        public virtual void OnMouseUp(short button, short shift, int x, int y) {
            parent.RaiseOnOnMouseUp(parent, new IiOdometerXEvents_OnMouseUpEvent(button, shift, x, y));
        }
        
        public virtual void OnMouseMove(short shift, int x, int y) {
            parent.RaiseOnOnMouseMove(parent, new IiOdometerXEvents_OnMouseMoveEvent(shift, x, y));
        }
        
        public virtual void OnMouseDown(short button, short shift, int x, int y) {
            parent.RaiseOnOnMouseDown(parent, new IiOdometerXEvents_OnMouseDownEvent(button, shift, x, y));
        }
        
        public virtual void OnDblClick() {
            parent.RaiseOnOnDblClick(parent, new System.EventArgs());
        }
        
        public virtual void OnClick() {
            parent.RaiseOnOnClick(parent, new System.EventArgs());
        }
        
        public virtual void OnChange() {
            parent.RaiseOnOnChange(parent, new System.EventArgs());
        }
    }
}
