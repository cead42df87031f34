/*
 * Relays each callback of the isAnalogLibrary.IiLedSpiralXEvents interface to the AxiLedSpiralX
 * that owns the multicaster. Each callback first wraps its arguments in an argument object. That
 * object is one of the small field-only classes declared here, or an empty System.EventArgs when
 * there is nothing to carry. The callback then calls the matching RaiseOn method on the parent and
 * passes the parent itself as sender. For parameters passed by ref, the field is read back from
 * the argument object after the raise, so handlers can change the value the caller sees.
 */
namespace AxisAnalogLibrary
{
    /// <summary>
    /// Callers of this class's members must hold full trust under the security demand, and the
    /// debugger steps over its code; the other classes here carry the same attributes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnKeyUpEvent
    {
        
        /// <summary>
        /// Key code handed to key-up handlers; OnKeyUp copies it back into the caller's ref
        /// argument after raising, so a handler may replace it.
        /// </summary>
        public short key;
        
        /// <summary>
        /// Shift state passed to handlers; it is never read back, so handler changes to it do not
        /// reach the caller.
        /// </summary>
        public short shift;
        
        public IiLedSpiralXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnKeyDownEvent
    {
        
        public short key;
        
        public short shift;
        
        public IiLedSpiralXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnKeyPressEvent
    {
        
        /// <summary>
        /// Key press carries only the key, with no shift state, and the key is copied back after
        /// the raise just like the key-up key.
        /// </summary>
        public short key;
        
        public IiLedSpiralXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnBeforeNewOPCDataEvent
    {
        
        /// <summary>
        /// Index passed through to handlers; it is not read back.
        /// </summary>
        public int index;
        
        /// <summary>
        /// Value about to be taken in; a handler may assign a different object here, and
        /// OnBeforeNewOPCData writes it back into the caller's ref data.
        /// </summary>
        public object data;
        
        public IiLedSpiralXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnNewOPCDataEvent
    {
        
        public int index;
        
        public IiLedSpiralXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnPositionUnderLimitEvent
    {
        
        /// <summary>
        /// Limit index is forwarded as received; no range check is made here.
        /// </summary>
        public int limitIndex;
        
        public IiLedSpiralXEvents_OnPositionUnderLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnPositionOverLimitEvent
    {
        
        public int limitIndex;
        
        public IiLedSpiralXEvents_OnPositionOverLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class IiLedSpiralXEvents_OnMouseMoveEvent
    {
        
        /// <summary>
        /// Mouse move carries shift and coordinates but no button field.
        /// </summary>
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedSpiralXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class AxiLedSpiralXEventMulticaster : 
            isAnalogLibrary.IiLedSpiralXEvents
    {
        /// <summary>
        /// Receiver of every event; set once by the constructor and dereferenced by every callback,
        /// so a null parent fails on the first event.
        /// </summary>
        private AxiLedSpiralX parent;
        
        public AxiLedSpiralXEventMulticaster(AxiLedSpiralX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Example: key 65 arrives, a handler sets e.key to 0, and after the raise the caller's key
        /// is 0; with no handler change it stays 65.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiLedSpiralXEvents_OnKeyUpEvent e = new IiLedSpiralXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            // Read only after the raise, so it holds the value left by the last handler that
            // assigned e.key.
            key = e.key;
        }
        
        /// <summary>
        /// Same flow as OnKeyUp: wrap, raise, then copy e.key back; shift is not returned.
        /// </summary>
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiLedSpiralXEvents_OnKeyDownEvent e = new IiLedSpiralXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }
        
        /// <summary>
        /// Same write-back as the key-up and key-down callbacks, with only a key.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiLedSpiralXEvents_OnKeyPressEvent e = new IiLedSpiralXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        
        /// <summary>
        /// Handlers can inspect the index and replace the incoming data before it is used.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiLedSpiralXEvents_OnBeforeNewOPCDataEvent e = new IiLedSpiralXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // If no handler assigns e.data, the original reference is written back and data is
            // unchanged.
            data = e.data;
        }
        
        /// <summary>
        /// Notification only; the parameter is by value, so nothing is copied back.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiLedSpiralXEvents_OnNewOPCDataEvent e = new IiLedSpiralXEvents_OnNewOPCDataEvent(index);
            parent.RaiseOnOnNewOPCData(parent, e);
        }
        
        /// <summary>
        /// Argument is kept in a local but never read after the raise, since limitIndex is not by
        /// ref.
        /// </summary>
        public virtual void OnPositionUnderLimit(int limitIndex)
        {
            IiLedSpiralXEvents_OnPositionUnderLimitEvent e = new IiLedSpiralXEvents_OnPositionUnderLimitEvent(limitIndex);
            parent.RaiseOnOnPositionUnderLimit(parent, e);
        }
        
        /// <summary>
        /// Argument is built inline because nothing needs to be read back.
        /// </summary>
        public virtual void OnPositionOverLimit(int limitIndex)
        {
            parent.RaiseOnOnPositionOverLimit(parent, new IiLedSpiralXEvents_OnPositionOverLimitEvent(limitIndex));
        }
        
        /// <summary>
        /// No data to carry, so a fresh empty System.EventArgs is passed; OnPositionOverMax,
        /// OnDblClick and OnClick do the same.
        /// </summary>
        public virtual void OnPositionUnderMin()
        {
            parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
        }
        
        public virtual void OnPositionOverMax()
        {
            parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Button, shift and coordinates are forwarded unchanged; all are by value, so handlers
        /// cannot alter them for the caller.
        /// </summary>
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            parent.RaiseOnOnMouseUp(parent, new IiLedSpiralXEvents_OnMouseUpEvent(button, shift, x, y));
        }
        
        /// <summary>
        /// Same forwarding as the mouse up and down callbacks, minus the button.
        /// </summary>
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            parent.RaiseOnOnMouseMove(parent, new IiLedSpiralXEvents_OnMouseMoveEvent(shift, x, y));
        }
        
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            parent.RaiseOnOnMouseDown(parent, new IiLedSpiralXEvents_OnMouseDownEvent(button, shift, x, y));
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
        /// The min, max and position change notifications pass an empty System.EventArgs, so
        /// handlers receive only the parent as sender.
        /// </summary>
        public virtual void OnCurrentMinChange()
        {
            parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
        }
        
        public virtual void OnCurrentMaxChange()
        {
            parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
        }
        
        public virtual void OnPositionChange()
        {
            parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
        }
    }
}
