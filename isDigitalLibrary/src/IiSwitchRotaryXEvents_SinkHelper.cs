#pragma warning disable 1591

namespace isDigitalLibrary {

using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// With no class interface generated, COM sees only the event interface this sink implements. The
  /// provider passes the sink to Advise through that interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IiSwitchRotaryXEvents_SinkHelper 
    : IiSwitchRotaryXEvents
  {
    /// <summary>
    /// The fields are public so the provider can assign a delegate and the cookie directly. The
    /// provider fills exactly one delegate per sink, and all the others stay null.
    /// </summary>
    public IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler
      m_OnPositionChangeFinishedDelegate = null;

    public IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler
      m_OnBeforeNewOPCDataDelegate = null;

    public IiSwitchRotaryXEvents_OnNewOPCDataEventHandler
      m_OnNewOPCDataDelegate = null;

    public IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler
      m_OnPositionChangeUserDelegate = null;

    public IiSwitchRotaryXEvents_OnKeyUpEventHandler
      m_OnKeyUpDelegate = null;

    public IiSwitchRotaryXEvents_OnKeyDownEventHandler
      m_OnKeyDownDelegate = null;

    public IiSwitchRotaryXEvents_OnMouseUpEventHandler
      m_OnMouseUpDelegate = null;

    public IiSwitchRotaryXEvents_OnMouseMoveEventHandler
      m_OnMouseMoveDelegate = null;

    public IiSwitchRotaryXEvents_OnMouseDownEventHandler
      m_OnMouseDownDelegate = null;

    public IiSwitchRotaryXEvents_OnDblClickEventHandler
      m_OnDblClickDelegate = null;

    public IiSwitchRotaryXEvents_OnClickEventHandler
      m_OnClickDelegate = null;

    public IiSwitchRotaryXEvents_OnPositionChangeEventHandler
      m_OnPositionChangeDelegate = null;

    public IiSwitchRotaryXEvents_OnKeyPressEventHandler
      m_OnKeyPressDelegate = null;

    /// <summary>
    /// Stays 0 until the provider stores the cookie returned by Advise. Unadvise uses this value to
    /// detach the sink.
    /// </summary>
    public int m_dwCookie = 0;

    /// <summary>
    /// Internal, so sinks can only be created inside this assembly, by the event providers.
    /// </summary>
    internal IiSwitchRotaryXEvents_SinkHelper() {
    }

    public void OnPositionChangeFinished() {
      if (m_OnPositionChangeFinishedDelegate != null)
        m_OnPositionChangeFinishedDelegate();
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    /// <summary>
    /// Value is passed by ref, so a handler's change to it flows back to the control that raised
    /// the event.
    /// </summary>
    public void OnBeforeNewOPCData(int Index, 
      ref object Value) {
      if (m_OnBeforeNewOPCDataDelegate != null)
        m_OnBeforeNewOPCDataDelegate(Index, ref Value);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnNewOPCData(int Index) {
      if (m_OnNewOPCDataDelegate != null)
        m_OnNewOPCDataDelegate(Index);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnPositionChangeUser() {
      if (m_OnPositionChangeUserDelegate != null)
        m_OnPositionChangeUserDelegate();
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    /// <summary>
    /// KeyCode is by ref, so the handler can replace the key code seen by the control. Shift is
    /// read-only.
    /// </summary>
    public void OnKeyUp(ref short KeyCode, short Shift) {
      if (m_OnKeyUpDelegate != null)
        m_OnKeyUpDelegate(ref KeyCode, Shift);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnKeyDown(ref short KeyCode, short Shift) {
      if (m_OnKeyDownDelegate != null)
        m_OnKeyDownDelegate(ref KeyCode, Shift);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnMouseUp(short Button, short Shift,
      int x, int y) {
      if (m_OnMouseUpDelegate != null)
        m_OnMouseUpDelegate(Button, Shift, x, y);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnMouseMove(short Button, int x, int y) {
      if (m_OnMouseMoveDelegate != null)
        m_OnMouseMoveDelegate(Button, x, y);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnMouseDown(short Button, short Shift,
      int x, int y) {
      if (m_OnMouseDownDelegate != null)
        m_OnMouseDownDelegate(Button, Shift, x, y);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnDblClick() {
      if (m_OnDblClickDelegate != null)
        m_OnDblClickDelegate();
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnClick() {
      if (m_OnClickDelegate != null)
        m_OnClickDelegate();
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    public void OnPositionChange() {
      if (m_OnPositionChangeDelegate != null)
        m_OnPositionChangeDelegate();
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }

    /// <summary>
    /// KeyAscii is by ref, so a handler can alter the character before the control uses it.
    /// </summary>
    public void OnKeyPress(ref short KeyAscii) {
      if (m_OnKeyPressDelegate != null)
        m_OnKeyPressDelegate(ref KeyAscii);
      else {
        // User defined event handler has not been set, ignoring it is ok
      };
      return;
    }
  }
}
