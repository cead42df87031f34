/*
 * Forwards the slider's native event callbacks to the AxiSliderX wrapper as .NET events.
 * AxiSliderXEventMulticaster implements the IiSliderXEvents callback interface. Each callback
 * packs its arguments into one of the small argument classes, or into a plain EventArgs when there
 * are none, and hands it to the matching Raise method on the parent. Where a callback takes a ref
 * parameter, the argument object carries a value that handlers may overwrite, and the callback
 * copies that field back into the ref parameter after the raise returns.
 */
namespace AxisAnalogLibrary {
  using System;
  using System.Windows.Forms;
  using AxisAnalogLibrary;
  
  
  /// <summary>
  /// Its data field is public and writable so that a handler can replace the value that
  /// OnBeforeNewOPCData copies back to its caller.
  /// </summary>
  public class IiSliderXEvents_OnBeforeNewOPCDataEvent {
    
    public int index;
    
    public object data;
    
    public IiSliderXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
      this.index = index;
      this.data = data;
    }
  }
  
  public class IiSliderXEvents_OnNewOPCDataEvent {
    
    public int index;
    
    public IiSliderXEvents_OnNewOPCDataEvent(int index) {
      this.index = index;
    }
  }
  
  public class IiSliderXEvents_OnPositionUnderLimitEvent {
    
    public int limitIndex;
    
    public IiSliderXEvents_OnPositionUnderLimitEvent(int limitIndex) {
      this.limitIndex = limitIndex;
    }
  }
  
  public class IiSliderXEvents_OnPositionOverLimitEvent {
    
    public int limitIndex;
    
    public IiSliderXEvents_OnPositionOverLimitEvent(int limitIndex) {
      this.limitIndex = limitIndex;
    }
  }
  
  /// <summary>
  /// Only key is copied back after raising; shift is informational, since the callback receives it
  /// by value.
  /// </summary>
  public class IiSliderXEvents_OnKeyUpEvent {
    
    public short key;
    
    public short shift;
    
    public IiSliderXEvents_OnKeyUpEvent(short key, short shift) {
      this.key = key;
      this.shift = shift;
    }
  }
  
  public class IiSliderXEvents_OnKeyDownEvent {
    
    public short key;
    
    public short shift;
    
    public IiSliderXEvents_OnKeyDownEvent(short key, short shift) {
      this.key = key;
      this.shift = shift;
    }
  }
  
  /// <summary>
  /// displayText is writable and is returned to the caller, which is how a handler substitutes its
  /// own tick label text.
  /// </summary>
  public class IiSliderXEvents_OnCustomizeTickLabelEvent {
    
    public int index;
    
    public string displayText;
    
    public IiSliderXEvents_OnCustomizeTickLabelEvent(int index, string displayText) {
      this.index = index;
      this.displayText = displayText;
    }
  }
  
  public class IiSliderXEvents_OnMouseMoveEvent {
    
    public short shift;
    
    public int x;
    
    public int y;
    
    public IiSliderXEvents_OnMouseMoveEvent(short shift, int x, int y) {
      this.shift = shift;
      this.x = x;
      this.y = y;
    }
  }
  
  public class IiSliderXEvents_OnKeyPressEvent {
    
    public short key;
    
    public IiSliderXEvents_OnKeyPressEvent(short key) {
      this.key = key;
    }
  }
  
  /// <summary>
  /// Every callback dereferences parent, so an instance must be built with a non-null AxiSliderX;
  /// events are raised with the parent as sender, not this object.
  /// </summary>
  public class AxiSliderXEventMulticaster : isAnalogLibrary.IiSliderXEvents {
    
    private AxiSliderX parent;
    
    public AxiSliderXEventMulticaster(AxiSliderX parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// data is reassigned from e.data only after the raise call returns, so the caller receives
    /// whatever handlers left there, or the original value if none changed it.
    /// </summary>
    public virtual void OnBeforeNewOPCData(int index, ref object data) {
      IiSliderXEvents_OnBeforeNewOPCDataEvent e = new IiSliderXEvents_OnBeforeNewOPCDataEvent(index, data);
      parent.RaiseOnOnBeforeNewOPCData(parent, e);
      data = e.data;
    }
    
    public virtual void OnNewOPCData(int index) {
      parent.RaiseOnOnNewOPCData(parent, new IiSliderXEvents_OnNewOPCDataEvent(index));
    }
    
    /// <summary>
    /// Callbacks without arguments raise a fresh System.EventArgs, so handlers get nothing beyond
    /// the sender.
    /// </summary>
    public virtual void OnPositionChangeUser() {
      parent.RaiseOnOnPositionChangeUser(parent, new System.EventArgs());
    }
    
    public virtual void OnPositionUnderLimit(int limitIndex) {
      parent.RaiseOnOnPositionUnderLimit(parent, new IiSliderXEvents_OnPositionUnderLimitEvent(limitIndex));
    }
    
    public virtual void OnPositionOverLimit(int limitIndex) {
      parent.RaiseOnOnPositionOverLimit(parent, new IiSliderXEvents_OnPositionOverLimitEvent(limitIndex));
    }
    
    /// <summary>
    /// If a handler sets e.key to 0 while shift stays as received, the caller's key becomes 0; a
    /// change to e.shift is dropped.
    /// </summary>
    public virtual void OnKeyUp(ref short key, short shift) {
      IiSliderXEvents_OnKeyUpEvent e = new IiSliderXEvents_OnKeyUpEvent(key, shift);
      parent.RaiseOnOnKeyUp(parent, e);
      key = e.key;
    }
    
    public virtual void OnKeyDown(ref short key, short shift) {
      IiSliderXEvents_OnKeyDownEvent e = new IiSliderXEvents_OnKeyDownEvent(key, shift);
      parent.RaiseOnOnKeyDown(parent, e);
      key = e.key;
    }
    
    public virtual void OnPositionChangeFinished() {
      parent.RaiseOnOnPositionChangeFinished(parent, new System.EventArgs());
    }
    
    /// <summary>
    /// For example, if displayText arrives as "10" and a handler sets e.displayText to "10 %", the
    /// caller's label text becomes "10 %".
    /// </summary>
    public virtual void OnCustomizeTickLabel(int index, ref string displayText) {
      IiSliderXEvents_OnCustomizeTickLabelEvent e = new IiSliderXEvents_OnCustomizeTickLabelEvent(index, displayText);
      parent.RaiseOnOnCustomizeTickLabel(parent, e);
      displayText = e.displayText;
    }
    
    public virtual void OnPositionOverMax() {
      parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
    }
    
    public virtual void OnPositionUnderMin() {
      parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
    }
    
    /// <summary>
    /// Button, shift and coordinates are forwarded in the callback's order; nothing is written back
    /// because no parameter is passed by reference.
    /// </summary>
    public virtual void OnMouseUp(short button, short shift, int x, int y) {
      parent.RaiseOnOnMouseUp(parent, new IiSliderXEvents_OnMouseUpEvent(button, shift, x, y));
    }
    
    public virtual void OnMouseMove(short shift, int x, int y) {
      parent.RaiseOnOnMouseMove(parent, new IiSliderXEvents_OnMouseMoveEvent(shift, x, y));
    }
    
    public virtual void OnMouseDown(short button, short shift, int x, int y) {
      parent.RaiseOnOnMouseDown(parent, new IiSliderXEvents_OnMouseDownEvent(button, shift, x, y));
    }
    
    public virtual void OnDblClick() {
      parent.RaiseOnOnDblClick(parent, new System.EventArgs());
    }
    
    public virtual void OnClick() {
      parent.RaiseOnOnClick(parent, new System.EventArgs());
    }
    
    public virtual void OnCurrentMinChange() {
      parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
    }
    
    public virtual void OnCurrentMaxChange() {
      parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
    }
    
    public virtual void OnPositionChange() {
      parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
    }
    
    /// <summary>
    /// Same pattern as OnKeyDown: the possibly changed e.key replaces the caller's key once the
    /// raise returns.
    /// </summary>
    public virtual void OnKeyPress(ref short key) {
      IiSliderXEvents_OnKeyPressEvent e = new IiSliderXEvents_OnKeyPressEvent(key);
      parent.RaiseOnOnKeyPress(parent, e);
      key = e.key;
    }
  }
}
