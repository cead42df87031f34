/*
 * Forwards each call on the IiSlidingCompassXEvents interface to the delegate field of the same
 * event, and does nothing when that field is null. Callers assign handlers to the public fields
 * after construction. Because the constructor is internal, only code in this assembly can create
 * an instance. Ref parameters stay by reference through the delegate, so a handler's changes to
 * keyCode, keyAscii or value reach the caller.
 */
namespace iProfessionalLibrary
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
	/// object only through the interfaces it implements.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IiSlidingCompassXEvents_SinkHelper : IiSlidingCompassXEvents
	{
		/// <summary>
		/// Each field holds one delegate, which may be multicast. Assigning a field replaces
		/// whatever handler was there before.
		/// </summary>
		public IiSlidingCompassXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		public IiSlidingCompassXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public IiSlidingCompassXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		public IiSlidingCompassXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
		public IiSlidingCompassXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
		public IiSlidingCompassXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public IiSlidingCompassXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public IiSlidingCompassXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public IiSlidingCompassXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public IiSlidingCompassXEvents_OnClickEventHandler m_OnClickDelegate;
		/// <summary>
		/// Holds an int handle that starts at zero and is not read or written by any method shown
		/// here.
		/// </summary>
		public int m_dwCookie;

		public void OnKeyUp(ref short keyCode, short shift)
		{
			if (m_OnKeyUpDelegate != null) m_OnKeyUpDelegate(ref keyCode, shift);
			return;
		}

		public void OnKeyDown(ref short keyCode, short shift)
		{
			if (m_OnKeyDownDelegate != null) m_OnKeyDownDelegate(ref keyCode, shift);
			return;
		}

		public void OnKeyPress(ref short keyAscii)
		{
			if (m_OnKeyPressDelegate != null) m_OnKeyPressDelegate(ref keyAscii);
			return;
		}

		/// <summary>
		/// The caller sees whatever object the handler leaves in value, so a handler can replace
		/// the incoming data for that index.
		/// </summary>
		public void OnBeforeNewOPCData(int index, ref object value)
		{
			if (m_OnBeforeNewOPCDataDelegate != null) m_OnBeforeNewOPCDataDelegate(index, ref value);
			return;
		}

		public void OnNewOPCData(int index)
		{
			if (m_OnNewOPCDataDelegate != null) m_OnNewOPCDataDelegate(index);
			return;
		}

		public void OnMouseUp(short button, short shift, int x, int y)
		{
			if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(button, shift, x, y);
			return;
		}

		public void OnMouseMove(short shift, int x, int y)
		{
			if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(shift, x, y);
			return;
		}

		public void OnMouseDown(short button, short shift, int x, int y)
		{
			if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(button, shift, x, y);
			return;
		}

		public void OnDblClick()
		{
			if (m_OnDblClickDelegate != null) m_OnDblClickDelegate();
			return;
		}

		public void OnClick()
		{
			if (m_OnClickDelegate != null) m_OnClickDelegate();
			return;
		}


		/// <summary>
		/// Zeroes the cookie and clears every handler, so each event is ignored until a delegate is
		/// assigned.
		/// </summary>
		internal IiSlidingCompassXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnKeyUpDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnBeforeNewOPCDataDelegate = null;
			m_OnNewOPCDataDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnClickDelegate = null;
		}
	}
}
