/*
 * Two sealed classes receive the callbacks of the IiTankXEvents and IiPipeJointXEvents interfaces
 * and pass each one on to a public delegate field. Each interface method reads its own field and
 * invokes it only when it is non-null, handing over its arguments unchanged and in the same order.
 * When no delegate is set, the call does nothing. Code in this assembly constructs a helper, then
 * assigns the delegates it wants, because both constructors are internal.
 */
namespace iProfessionalLibrary
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
  /// reach this object only through the IiTankXEvents interface it implements.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IiTankXEvents_SinkHelper : IiTankXEvents
  {
    /// <summary>
    /// One field per event, all public so the owner can assign or combine handlers directly; a null
    /// field means that event is ignored.
    /// </summary>
    public IiTankXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
    public IiTankXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
    public IiTankXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    public IiTankXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
    public IiTankXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
    public IiTankXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
    public IiTankXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
    public IiTankXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
    public IiTankXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    public IiTankXEvents_OnClickEventHandler m_OnClickDelegate;

    /// <summary>
    /// Set to 0 by the constructor; nothing in this class reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;

    #region IiTankXEvents Members

    /// <summary>
    /// Because a is passed by ref to the delegate, a handler that changes it, say from 65 to 0,
    /// leaves 0 in the caller's variable once this method returns.
    /// </summary>
    public void OnKeyUp(ref Int16 a, Int16 b)
    {
      if (this.m_OnKeyUpDelegate != null)
        this.m_OnKeyUpDelegate(ref a, b);
      return;
    }

    public void OnKeyDown(ref Int16 a, Int16 b)
    {
      if (this.m_OnKeyDownDelegate != null)
        this.m_OnKeyDownDelegate(ref a, b);
      return;
    }

    /// <summary>
    /// With several handlers combined in the delegate, each sees the value of a left by the one
    /// before it, and the last one's value is returned.
    /// </summary>
    public void OnKeyPress(ref Int16 a)
    {
      if (this.m_OnKeyPressDelegate != null)
        this.m_OnKeyPressDelegate(ref a);
      return;
    }

    /// <summary>
    /// All four arguments are forwarded as they came; only the Int16 and Int32 types are fixed
    /// here.
    /// </summary>
    public void OnMouseUp(Int16 a, Int16 b, Int32 c, Int32 d)
    {
      if (this.m_OnMouseUpDelegate != null)
        this.m_OnMouseUpDelegate(a, b, c, d);
      return;
    }

    /// <summary>
    /// Unlike the up and down events, this one carries one Int16 and two Int32 values.
    /// </summary>
    public void OnMouseMove(Int16 a, Int32 b, Int32 c)
    {
      if (this.m_OnMouseMoveDelegate != null)
        this.m_OnMouseMoveDelegate(a, b, c);
      return;
    }

    public void OnMouseDown(Int16 a, Int16 b, Int32 c, Int32 d)
    {
      if (this.m_OnMouseDownDelegate != null)
        this.m_OnMouseDownDelegate(a, b, c, d);
      return;
    }

    /// <summary>
    /// Only b is passed by ref, so a handler can replace the whole object the caller gets back; a
    /// is a plain copy.
    /// </summary>
    public void OnBeforeNewOPCData(Int32 a, ref object b)
    {
      if (this.m_OnBeforeNewOPCDataDelegate != null)
        this.m_OnBeforeNewOPCDataDelegate(a, ref b);
      return;
    }

    public void OnNewOPCData(Int32 a)
    {
      if (this.m_OnNewOPCDataDelegate != null)
        this.m_OnNewOPCDataDelegate(a);
      return;
    }

    /// <summary>
    /// Click events carry no arguments, so they only signal that the event happened.
    /// </summary>
    public void OnDblClick()
    {
      if (this.m_OnDblClickDelegate != null)
        this.m_OnDblClickDelegate();
      return;
    }

    public void OnClick()
    {
      if (this.m_OnClickDelegate != null)
        this.m_OnClickDelegate();
      return;

    }
    #endregion

    #region ContructorDestructor

    /// <summary>
    /// The constructor
    /// </summary>
    internal IiTankXEvents_SinkHelper()
    {
      // Every handler starts as null, so every event is dropped until the owner sets the matching
      // field.
      this.m_dwCookie = 0;
      this.m_OnKeyUpDelegate = null;
      this.m_OnKeyDownDelegate = null;
      this.m_OnKeyPressDelegate = null;
      this.m_OnMouseUpDelegate = null;
      this.m_OnMouseMoveDelegate = null;
      this.m_OnMouseDownDelegate = null;
      this.m_OnBeforeNewOPCDataDelegate = null;
      this.m_OnNewOPCDataDelegate = null;
      this.m_OnDblClickDelegate = null;
      this.m_OnClickDelegate = null;
    }
    #endregion
  }

  /// <summary>
  /// Same pattern as the tank helper, implementing the IiPipeJointXEvents interface instead.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IiPipeJointXEvents_SinkHelper : IiPipeJointXEvents
  {
    public IiPipeJointXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
    public IiPipeJointXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
    public IiPipeJointXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
    public IiPipeJointXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
    public IiPipeJointXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
    public IiPipeJointXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
    public IiPipeJointXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
    public IiPipeJointXEvents_OnClickEventHandler m_OnClickDelegate;
    public IiPipeJointXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
    public IiPipeJointXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
    
    public int m_dwCookie;

    #region IiPipeJointXEvents Members

    /// <summary>
    /// As in the tank helper, a changed value of a flows back to the caller through the ref
    /// parameter.
    /// </summary>
    public void OnKeyUp(ref Int16 a, Int16 b)
    {
      if (this.m_OnKeyUpDelegate != null)
        this.m_OnKeyUpDelegate(ref a, b);
      return;
    }

    public void OnKeyDown(ref Int16 a, Int16 b)
    {
      if (this.m_OnKeyDownDelegate != null)
        this.m_OnKeyDownDelegate(ref a, b);
      return;
    }

    public void OnKeyPress(ref Int16 a)
    {
      if (this.m_OnKeyPressDelegate != null)
        this.m_OnKeyPressDelegate(ref a);
      return;
    }

    public void OnMouseUp(Int16 a, Int16 b, Int32 c, Int32 d)
    {
      if (this.m_OnMouseUpDelegate != null)
        this.m_OnMouseUpDelegate(a, b, c, d);
      return;
    }

    public void OnMouseMove(Int16 a, Int32 b, Int32 c)
    {
      if (this.m_OnMouseMoveDelegate != null)
        this.m_OnMouseMoveDelegate(a, b, c);
      return;
    }

    public void OnMouseDown(Int16 a, Int16 b, Int32 c, Int32 d)
    {
      if (this.m_OnMouseDownDelegate != null)
        this.m_OnMouseDownDelegate(a, b, c, d);
      return;
    }

    public void OnDblClick()
    {
      if (this.m_OnDblClickDelegate != null)
        this.m_OnDblClickDelegate();
      return;
    }

    public void OnClick()
    {
      if (this.m_OnClickDelegate != null)
        this.m_OnClickDelegate();
      return;
    }

    /// <summary>
    /// A handler may assign a new object to b, and the caller sees that replacement after the call.
    /// </summary>
    public void OnBeforeNewOPCData(Int32 a, ref object b)
    {
      if (this.m_OnBeforeNewOPCDataDelegate != null)
        this.m_OnBeforeNewOPCDataDelegate(a, ref b);
      return;
    }

    public void OnNewOPCData(Int32 a)
    {
      if (this.m_OnNewOPCDataDelegate != null)
        this.m_OnNewOPCDataDelegate(a);
      return;
    }
    #endregion

    #region ContructorDestructor

    /// <summary>
    /// The constructor
    /// </summary>
    internal IiPipeJointXEvents_SinkHelper()
    {
      // All ten handler fields start out null, so events are silently ignored until one is
      // assigned.
      this.m_dwCookie = 0;
      this.m_OnKeyUpDelegate = null;
      this.m_OnKeyDownDelegate = null;
      this.m_OnKeyPressDelegate = null;
      this.m_OnMouseUpDelegate = null;
      this.m_OnMouseMoveDelegate = null;
      this.m_OnMouseDownDelegate = null;
      this.m_OnDblClickDelegate = null;
      this.m_OnClickDelegate = null;
      this.m_OnBeforeNewOPCDataDelegate = null;
      this.m_OnNewOPCDataDelegate = null;
    }
    #endregion
  }

}
