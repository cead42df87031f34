/*
 * Receives the seven-segment integer control's events by implementing its event interface, and
 * passes each one to a delegate stored in a matching public field. A caller creates the helper,
 * registers it with the control's connection point, and stores the returned cookie in m_dwCookie.
 * It then sets the field for the handler it wants; an event whose field is still null is ignored.
 */
namespace isDigitalLibrary
{
	
	/// <summary>
	/// ClassInterfaceType.None makes COM see only the implemented event interface, not a class
	/// interface of its own.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IiSevenSegmentIntegerXEvents_SinkHelper : isDigitalLibrary.IiSevenSegmentIntegerXEvents
	{
		/// <summary>
		/// KeyCode is passed by ref, so any value the handler assigns to it flows back to whoever
		/// raised the event.
		/// </summary>
		public void OnKeyUp (ref short KeyCode, short Shift)
		{
			if(null != m_OnKeyUpDelegate)
				m_OnKeyUpDelegate(ref KeyCode, Shift);
			return;
		}
		
		public void OnKeyDown (ref short KeyCode, short Shift)
		{
			if(null != m_OnKeyDownDelegate)
				m_OnKeyDownDelegate(ref KeyCode, Shift);
			return;
		}
		
		public void OnKeyPress (ref short KeyAscii)
		{
			if(null != m_OnKeyPressDelegate)
				m_OnKeyPressDelegate(ref KeyAscii);
			return;
		}
		
		/// <summary>
		/// pInValue is forwarded by ref, so the handler can replace the incoming value before the
		/// call returns.
		/// </summary>
		public void OnBeforeNewOPCData (int nOpcId, ref object pInValue)
		{
			if(null != m_OnBeforeNewOPCDataDelegate)
				m_OnBeforeNewOPCDataDelegate(nOpcId, ref pInValue);
			return;
		}
		
		public void OnNewOPCData (int nOpcId)
		{
			if(null != m_OnNewOPCDataDelegate)
				m_OnNewOPCDataDelegate(nOpcId);
			return;
		}
		
		public void OnMouseUp (short Button, short Shift, int X, int Y)
		{
			if(null != m_OnMouseUpDelegate)
				m_OnMouseUpDelegate(Button, Shift, X, Y);
			return;
		}
		
		public void OnMouseMove (short Button, int X, int Y)
		{
			if(null != m_OnMouseMoveDelegate)
				m_OnMouseMoveDelegate(Button, X, Y);
			return;
		}
		
		public void OnMouseDown (short Button, short Shift, int X, int Y)
		{
			if(null != m_OnMouseDownDelegate)
				m_OnMouseDownDelegate(Button, Shift, X, Y);
			return;
		}
		
		public void OnDblClick ()
		{
			if(null != m_OnDblClickDelegate)
				m_OnDblClickDelegate();
			return;
		}
		
		public void OnClick ()
		{
			if(null != m_OnClickDelegate)
				m_OnClickDelegate();
			return;
		}
		
		public void OnValueChange ()
		{
			if(null != m_OnValueChangeDelegate)
				m_OnValueChangeDelegate();
			return;
		}
		
		/// <summary>
		/// Public so the code that creates the helper can set one handler and leave the rest null.
		/// </summary>
		public IiSevenSegmentIntegerXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		public IiSevenSegmentIntegerXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public IiSevenSegmentIntegerXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		public IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
		public IiSevenSegmentIntegerXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
		public IiSevenSegmentIntegerXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public IiSevenSegmentIntegerXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public IiSevenSegmentIntegerXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public IiSevenSegmentIntegerXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public IiSevenSegmentIntegerXEvents_OnClickEventHandler m_OnClickDelegate;
		public IiSevenSegmentIntegerXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
		/// <summary>
		/// Cookie returned by the connection point's Advise, kept so the same registration can
		/// later be passed to Unadvise.
		/// </summary>
		public int m_dwCookie;
		
		internal IiSevenSegmentIntegerXEvents_SinkHelper()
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
			m_OnValueChangeDelegate = null;
		}
	}
}
