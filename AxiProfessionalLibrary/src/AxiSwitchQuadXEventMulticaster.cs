/*
 * Turns the iSwitchQuadX control's event callbacks into events raised on an AxiSwitchQuadX. The
 * multicaster implements the control's event interface, and each callback packs its parameters
 * into one of the small argument classes above, or a plain EventArgs when there are none. It then
 * passes that object to the matching RaiseOn method of the parent given at construction. For
 * callbacks with ref parameters, the value is read back from the argument object after the raise
 * returns, so handlers can change what the caller receives.
 */
using System;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
namespace AxiProfessionalLibrary
{
// OnBeforeNewOPCData event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent {
    /// <summary>
    /// The fields are public and writable because handlers of the ref-based callbacks change them
    /// in place, and the multicaster reads them back afterwards.
    /// </summary>
    public int index;
    /// <summary>
    /// Holds the object passed by ref to OnBeforeNewOPCData; a handler that assigns a new object
    /// here replaces the caller's value.
    /// </summary>
    public object data;
    public IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent(int index, object data)
    {
      this.index = index;
      this.data = data;
    }
  }

// OnNewOPCData event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnNewOPCDataEvent {
    public int index;
    public IiSwitchQuadXEvents_OnNewOPCDataEvent(int index)
    {
      this.index = index;
    }
  }

// OnKeyUp event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnKeyUpEvent {
    /// <summary>
    /// Only key is copied back to the caller in OnKeyUp; shift is passed in by value, so changing
    /// it has no effect outside the handlers.
    /// </summary>
    public System.Int16 key;
    public System.Int16 shift;
    public IiSwitchQuadXEvents_OnKeyUpEvent(System.Int16 key, System.Int16 shift)
    {
      this.key = key;
      this.shift = shift;
    }
  }

// OnKeyDown event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnKeyDownEvent {
    public System.Int16 key;
    public System.Int16 shift;
    public IiSwitchQuadXEvents_OnKeyDownEvent(System.Int16 key, System.Int16 shift)
    {
      this.key = key;
      this.shift = shift;
    }
  }

// OnMouseUp event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnMouseUpEvent {
    /// <summary>
    /// Button and shift arrive as 16-bit values exactly as the control sends them; nothing here
    /// interprets them.
    /// </summary>
    public System.Int16 button;
    public System.Int16 shift;
    public int x;
    public int y;
    public IiSwitchQuadXEvents_OnMouseUpEvent(System.Int16 button, System.Int16 shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

// OnMouseMove event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnMouseMoveEvent {
    public System.Int16 shift;
    public int x;
    public int y;
    public IiSwitchQuadXEvents_OnMouseMoveEvent(System.Int16 shift, int x, int y)
    {
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

// OnMouseDown event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnMouseDownEvent {
    public System.Int16 button;
    public System.Int16 shift;
    public int x;
    public int y;
    public IiSwitchQuadXEvents_OnMouseDownEvent(System.Int16 button, System.Int16 shift, int x, int y)
    {
      this.button = button;
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }

// OnKeyPress event for iSwitchQuadX
public class IiSwitchQuadXEvents_OnKeyPressEvent {
    public System.Int16 key;
    public IiSwitchQuadXEvents_OnKeyPressEvent(System.Int16 key)
    {
      this.key = key;
    }
  }

/// <summary>
/// Every callback is virtual, so a subclass can override one to change how that event is forwarded.
/// </summary>
public class AxiSwitchQuadXEventMulticaster : iProfessionalLibrary.IiSwitchQuadXEvents
  {
    /// <summary>
    /// The constructor stores this as given, and every callback uses it both as the raise target
    /// and as the sender argument.
    /// </summary>
    AxiSwitchQuadX parent;
    
    public AxiSwitchQuadXEventMulticaster(AxiSwitchQuadX parent)
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// Example: if a handler sets e.data to 5, then after RaiseOnOnBeforeNewOPCData returns, data
    /// becomes 5 for whoever raised the callback.
    /// </summary>
    public virtual void OnBeforeNewOPCData(int index, ref object data)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent(index, data);

      parent.RaiseOnOnBeforeNewOPCData(parent, e);
      // Without this write-back, a handler's change to e.data would stay in the argument object
      // and never reach the caller.
      data = e.data;
    }
    
    public virtual void OnNewOPCData(int index)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnNewOPCDataEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnNewOPCDataEvent(index);

      parent.RaiseOnOnNewOPCData(parent, e);
    }
    
    public virtual void OnValueYChangeUser()
    {
      // The callback has no parameters, so a fresh empty EventArgs is sent; nothing is read back.
      EventArgs e = new EventArgs();

      parent.RaiseOnOnValueYChangeUser(parent, e);
    }
    
    public virtual void OnValueXChangeUser()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnValueXChangeUser(parent, e);
    }
    
    public virtual void OnKeyUp(ref System.Int16 key, System.Int16 shift)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyUpEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyUpEvent(key, shift);

      parent.RaiseOnOnKeyUp(parent, e);
      // Example: a handler that sets e.key to 0 makes the caller see key as 0, so it can swallow
      // or remap the key.
      key = e.key;
    }
    
    public virtual void OnKeyDown(ref System.Int16 key, System.Int16 shift)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyDownEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyDownEvent(key, shift);

      parent.RaiseOnOnKeyDown(parent, e);
      key = e.key;
    }
    
    /// <summary>
    /// The parameters are by value, so the argument object is only read by handlers and nothing is
    /// copied back.
    /// </summary>
    public virtual void OnMouseUp(System.Int16 button, System.Int16 shift, int x, int y)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseUpEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseUpEvent(button, shift, x, y);

      parent.RaiseOnOnMouseUp(parent, e);
    }
    
    /// <summary>
    /// Mouse moves report no button, so this argument type carries only shift and the coordinates.
    /// </summary>
    public virtual void OnMouseMove(System.Int16 shift, int x, int y)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseMoveEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseMoveEvent(shift, x, y);

      parent.RaiseOnOnMouseMove(parent, e);
    }
    
    public virtual void OnMouseDown(System.Int16 button, System.Int16 shift, int x, int y)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseDownEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnMouseDownEvent(button, shift, x, y);

      parent.RaiseOnOnMouseDown(parent, e);
    }
    
    public virtual void OnDblClick()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnDblClick(parent, e);
    }
    
    public virtual void OnClick()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnClick(parent, e);
    }
    
    /// <summary>
    /// Like the key up and key down callbacks, the key is copied back after the raise, letting
    /// handlers replace the pressed key.
    /// </summary>
    public virtual void OnKeyPress(ref System.Int16 key)
    {
      AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyPressEvent e = new AxiProfessionalLibrary.IiSwitchQuadXEvents_OnKeyPressEvent(key);

      parent.RaiseOnOnKeyPress(parent, e);
      key = e.key;
    }
    
    public virtual void OnValueYChange()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnValueYChange(parent, e);
    }
    
    public virtual void OnValueXChange()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnValueXChange(parent, e);
    }
    
    /// <summary>
    /// The four directional click callbacks below share one pattern: an empty EventArgs goes to
    /// their own RaiseOn method, and nothing returns to the caller.
    /// </summary>
    public virtual void OnClickDown()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnClickDown(parent, e);
    }
    
    public virtual void OnClickRight()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnClickRight(parent, e);
    }
    
    public virtual void OnClickUp()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnClickUp(parent, e);
    }
    
    public virtual void OnClickLeft()
    {
      EventArgs e = new EventArgs();

      parent.RaiseOnOnClickLeft(parent, e);
    }
  }
}
