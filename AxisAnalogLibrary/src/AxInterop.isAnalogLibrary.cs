/*
 * Turns callbacks of the analog display's event interface into .NET events raised on an
 * AxiAnalogDisplayX parent. The multicaster implements isAnalogLibrary.IiAnalogDisplayXEvents, and
 * each callback wraps its arguments in a small event object, or a new EventArgs when there are
 * none. It then passes that object to the matching RaiseOn method of the parent. For callbacks
 * with ref parameters, the object is read again after the parent returns, so values set by
 * handlers flow back to the caller.
 */
namespace AxisAnalogLibrary {
    
    
    /// <summary>
    /// The fields are public and writable so handlers can change them, but OnKeyUp copies back only
    /// key, so a change to shift is not passed on.
    /// </summary>
    public class IiAnalogDisplayXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiAnalogDisplayXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiAnalogDisplayXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiAnalogDisplayXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiAnalogDisplayXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiAnalogDisplayXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        /// <summary>
        /// A handler may replace this object, and OnBeforeNewOPCData hands the replacement back to
        /// its caller.
        /// </summary>
        public object data;
        
        public IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    public class IiAnalogDisplayXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiAnalogDisplayXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    public class IiAnalogDisplayXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAnalogDisplayXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    
    public class AxiAnalogDisplayXEventMulticaster : isAnalogLibrary.IiAnalogDisplayXEvents {
        
        /// <summary>
        /// Every callback dereferences this parent, so a null parent makes each callback throw
        /// NullReferenceException.
        /// </summary>
        private AxiAnalogDisplayX parent;
        
        public AxiAnalogDisplayXEventMulticaster(AxiAnalogDisplayX parent) {
            this.parent = parent;
        }
        
        public virtual void OnKeyUp(ref short key, short shift) {
            IiAnalogDisplayXEvents_OnKeyUpEvent e = new IiAnalogDisplayXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(parent, e);
            // Copying e.key back after the handlers ran lets a handler rewrite the key; for
            // example, a caller passing 65 sees 0 if a handler set e.key to 0, and without this
            // line that edit would be lost.
            key = e.key;
        }
        
        public virtual void OnKeyDown(ref short key, short shift) {
            IiAnalogDisplayXEvents_OnKeyDownEvent e = new IiAnalogDisplayXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }
        
        public virtual void OnKeyPress(ref short key) {
            IiAnalogDisplayXEvents_OnKeyPressEvent e = new IiAnalogDisplayXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        
        public virtual void OnBeforeNewOPCData(int index, ref object data) {
            IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent e = new IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // Same write-back as for key: whatever object handlers left in e.data, possibly a
            // different one or null, replaces the caller's data.
            data = e.data;
        }
        
        /// <summary>
        /// index is passed by value, so nothing is read back from the event object here.
        /// </summary>
        public virtual void OnNewOPCData(int index) {
            this.parent.RaiseOnOnNewOPCData(parent, new IiAnalogDisplayXEvents_OnNewOPCDataEvent(index));
        }
        
        public virtual void OnMouseUp(short button, short shift, int x, int y) {
            this.parent.RaiseOnOnMouseUp(parent, new IiAnalogDisplayXEvents_OnMouseUpEvent(button, shift, x, y));
        }
        
        public virtual void OnMouseMove(short shift, int x, int y) {
            this.parent.RaiseOnOnMouseMove(parent, new IiAnalogDisplayXEvents_OnMouseMoveEvent(shift, x, y));
        }
        
        public virtual void OnMouseDown(short button, short shift, int x, int y) {
            this.parent.RaiseOnOnMouseDown(parent, new IiAnalogDisplayXEvents_OnMouseDownEvent(button, shift, x, y));
        }
        
        public virtual void OnDblClick() {
            // These callbacks carry no data, so a fresh empty EventArgs is passed on each call.
            this.parent.RaiseOnOnDblClick(parent, new System.EventArgs());
        }
        
        public virtual void OnClick() {
            this.parent.RaiseOnOnClick(parent, new System.EventArgs());
        }
        
        public virtual void OnChange() {
            this.parent.RaiseOnOnChange(parent, new System.EventArgs());
        }
    }
}
