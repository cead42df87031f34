/*
 * Wraps callbacks from the LED matrix event interface into argument objects and raises them on an
 * AxiLedMatrixX control. Each argument class stores the values of one callback in public fields.
 * AxiLedMatrixXEventMulticaster implements the interface: each method builds the matching argument
 * object and passes it to the parent's Raise method, with the parent as sender. For callbacks that
 * take a ref parameter, handlers may change the field, and the new value is copied back to the
 * caller after the Raise call returns.
 */
namespace AxiProfessionalLibrary {
  /// <summary>
  /// Holds the row and column of one indicator callback. The multicaster reads nothing back from
  /// this object, so changes made by handlers stay local.
  /// </summary>
  public class IiLedMatrixXEvents_OnMouseUpIndicatorEvent {
    public int row;
    public int col;
    public IiLedMatrixXEvents_OnMouseUpIndicatorEvent(int row, int col) {
      this.row = row;
      this.col = col;
    }
  }
  public class IiLedMatrixXEvents_OnMouseMoveIndicatorEvent {
    public int row;
    public int col;
    public IiLedMatrixXEvents_OnMouseMoveIndicatorEvent(int row, int col) {
      this.row = row;
      this.col = col;
    }
  }
  public class IiLedMatrixXEvents_OnMouseDownIndicatorEvent {
    public int row;
    public int col;
    public IiLedMatrixXEvents_OnMouseDownIndicatorEvent(int row, int col) {
      this.row = row;
      this.col = col;
    }
  }
  public class IiLedMatrixXEvents_OnDblClickIndicatorEvent {
    public int row;
    public int col;
    public IiLedMatrixXEvents_OnDblClickIndicatorEvent(int row, int col) {
      this.row = row;
      this.col = col;
    }
  }
  /// <summary>
  /// The key field is public so handlers can replace it. OnKeyUp copies key back to its caller, but
  /// shift is never copied back.
  /// </summary>
  public class IiLedMatrixXEvents_OnKeyUpEvent {
    public short key;
    public short shift;
    public IiLedMatrixXEvents_OnKeyUpEvent(short key, short shift) {
      this.key = key;
      this.shift = shift;
    }
  }
  public class IiLedMatrixXEvents_OnKeyDownEvent {
    public short key;
    public short shift;
    public IiLedMatrixXEvents_OnKeyDownEvent(short key, short shift) {
      this.key = key;
      this.shift = shift;
    }
  }
  /// <summary>
  /// Carries only the key, because OnKeyPress receives no shift state.
  /// </summary>
  public class IiLedMatrixXEvents_OnKeyPressEvent {
    public short key;
    public IiLedMatrixXEvents_OnKeyPressEvent(short key) {
      this.key = key;
    }
  }
  /// <summary>
  /// The data field is an object so any value type fits. A handler can swap it for another object,
  /// and OnBeforeNewOPCData returns that object through its ref parameter.
  /// </summary>
  public class IiLedMatrixXEvents_OnBeforeNewOPCDataEvent {
    public int index;
    public object data;
    public IiLedMatrixXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
      this.index = index;
      this.data = data;
    }
  }
  public class IiLedMatrixXEvents_OnNewOPCDataEvent {
    public int index;
    public IiLedMatrixXEvents_OnNewOPCDataEvent(int index) {
      this.index = index;
    }
  }
  public class IiLedMatrixXEvents_OnClickIndicatorEvent {
    public int row;
    public int col;
    public IiLedMatrixXEvents_OnClickIndicatorEvent(int row, int col) {
      this.row = row;
      this.col = col;
    }
  }
  public class IiLedMatrixXEvents_OnMouseMoveEvent {
    public short shift;
    public int x;
    public int y;
    public IiLedMatrixXEvents_OnMouseMoveEvent(short shift, int x, int y) {
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }
  public class AxiLedMatrixXEventMulticaster 
               : iProfessionalLibrary.IiLedMatrixXEvents {
    /// <summary>
    /// Set only by the constructor. It is both the target of every Raise call and the sender passed
    /// to handlers, so a null parent fails on the first callback.
    /// </summary>
    private AxiLedMatrixX parent;
    public AxiLedMatrixXEventMulticaster(AxiLedMatrixX parent) {
      this.parent = parent;
    }

    public virtual void OnMouseUpIndicator(int row, int col) {
      IiLedMatrixXEvents_OnMouseUpIndicatorEvent e = new IiLedMatrixXEvents_OnMouseUpIndicatorEvent(row, col);
      parent.RaiseOnOnMouseUpIndicator(parent, e);
    }
    
    public virtual void OnMouseMoveIndicator(int row, int col) {
      IiLedMatrixXEvents_OnMouseMoveIndicatorEvent e = new IiLedMatrixXEvents_OnMouseMoveIndicatorEvent(row, col);
      parent.RaiseOnOnMouseMoveIndicator(parent, e);
    }
    
    public virtual void OnMouseDownIndicator(int row, int col) {
      IiLedMatrixXEvents_OnMouseDownIndicatorEvent e = new IiLedMatrixXEvents_OnMouseDownIndicatorEvent(row, col);
      parent.RaiseOnOnMouseDownIndicator(parent, e);
    }
    
    public virtual void OnDblClickIndicator(int row, int col) {
      IiLedMatrixXEvents_OnDblClickIndicatorEvent e = new IiLedMatrixXEvents_OnDblClickIndicatorEvent(row, col);
      parent.RaiseOnOnDblClickIndicator(parent, e);
    }
    
    /// <summary>
    /// The argument object is built before raising and read after, so the order matters. If the key
    /// were copied back before the Raise call, changes made by handlers would be lost. For example,
    /// a key of 65 set to 0 by a handler reaches the caller as 0.
    /// </summary>
    public virtual void OnKeyUp(ref System.Int16 key, System.Int16 shift) {
      IiLedMatrixXEvents_OnKeyUpEvent e = new IiLedMatrixXEvents_OnKeyUpEvent(key, shift);
      parent.RaiseOnOnKeyUp(parent, e);
      key = e.key;
    }
    
    /// <summary>
    /// Writes back the key in the same way as OnKeyUp. The shift value is still passed only one
    /// way.
    /// </summary>
    public virtual void OnKeyDown(ref System.Int16 key, System.Int16 shift) {
      IiLedMatrixXEvents_OnKeyDownEvent e = new IiLedMatrixXEvents_OnKeyDownEvent(key, shift);
      parent.RaiseOnOnKeyDown(parent, e);
      key = e.key;
    }
    
    public virtual void OnKeyPress(ref System.Int16 key) {
      IiLedMatrixXEvents_OnKeyPressEvent e = new IiLedMatrixXEvents_OnKeyPressEvent(key);
      parent.RaiseOnOnKeyPress(parent, e);
      key = e.key;
    }
    
    /// <summary>
    /// Copies e.data back after the handlers run. A handler that leaves data unchanged returns the
    /// same reference it received.
    /// </summary>
    public virtual void OnBeforeNewOPCData(int index, ref object data) {
      IiLedMatrixXEvents_OnBeforeNewOPCDataEvent e = new IiLedMatrixXEvents_OnBeforeNewOPCDataEvent(index, data);
      parent.RaiseOnOnBeforeNewOPCData(parent, e);
      data = e.data;
    }
    
    public virtual void OnNewOPCData(int index) {
      IiLedMatrixXEvents_OnNewOPCDataEvent e = new IiLedMatrixXEvents_OnNewOPCDataEvent(index);
      parent.RaiseOnOnNewOPCData(parent, e);
    }
    
    public virtual void OnClickIndicator(int row, int col) {
      IiLedMatrixXEvents_OnClickIndicatorEvent e = new IiLedMatrixXEvents_OnClickIndicatorEvent(row, col);
      parent.RaiseOnOnClickIndicator(parent, e);
    }
    
    /// <summary>
    /// Forwards button, shift, x and y in the same order the interface supplies them.
    /// </summary>
    public virtual void OnMouseUp(System.Int16 button, System.Int16 shift, int x, int y) {
      IiLedMatrixXEvents_OnMouseUpEvent e = new IiLedMatrixXEvents_OnMouseUpEvent(button, shift, x, y);
      parent.RaiseOnOnMouseUp(parent, e);
    }
    
    /// <summary>
    /// Unlike OnMouseUp and OnMouseDown, this callback has no button value, so only shift and
    /// coordinates are stored.
    /// </summary>
    public virtual void OnMouseMove(System.Int16 shift, int x, int y) {
      IiLedMatrixXEvents_OnMouseMoveEvent e = new IiLedMatrixXEvents_OnMouseMoveEvent(shift, x, y);
      parent.RaiseOnOnMouseMove(parent, e);
    }
    
    public virtual void OnMouseDown(System.Int16 button, System.Int16 shift, int x, int y) {
      IiLedMatrixXEvents_OnMouseDownEvent e = new IiLedMatrixXEvents_OnMouseDownEvent(button, shift, x, y);
      parent.RaiseOnOnMouseDown(parent, e);
    }
    
    /// <summary>
    /// The callback carries no values, so a new empty EventArgs is sent each time.
    /// </summary>
    public virtual void OnDblClick() {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnOnDblClick(parent, e);
    }
    
    public virtual void OnClick() {
      System.EventArgs e = new System.EventArgs();
      parent.RaiseOnOnClick(parent, e);
    }
  }
}
