/*
 * Receives the seven-segment clock control's COM event callbacks and hands each one to a .NET
 * delegate. Each callback method checks its own delegate field and calls it only when it is set,
 * so an unset field makes that event a no-op. All fields are public so a provider can fill them in
 * after creating the helper. The switch LED provider shown here follows this pattern with its own
 * helper: it creates one helper per subscribed handler, sets one delegate on it, and records the
 * cookie returned by Advise.
 */
using System;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
	/// <summary>
	/// With no class interface generated, COM reaches this object only through the event interface
	/// it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None) ]
	public sealed class IiSevenSegmentClockXEvents_SinkHelper : IiSevenSegmentClockXEvents
	{
		/// <summary>
		/// Each delegate stays null unless a caller assigns it. While it is null, the matching
		/// callback is silently dropped.
		/// </summary>
		public IiSevenSegmentClockXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		public IiSevenSegmentClockXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public IiSevenSegmentClockXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		public IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
		public IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
		public IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler m_OnCountDownCompleteDelegate;
		public IiSevenSegmentClockXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public IiSevenSegmentClockXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public IiSevenSegmentClockXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public IiSevenSegmentClockXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public IiSevenSegmentClockXEvents_OnClickEventHandler m_OnClickDelegate;
		public IiSevenSegmentClockXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;

		/// <summary>
		/// Holds the connection cookie from Advise, which is 0 until assigned; Unadvise needs this
		/// value to detach the sink.
		/// </summary>
		public int m_dwCookie;
 
		/// <summary>
		/// KeyAscii is passed by ref, so a handler that changes it sends the new value back to the
		/// COM caller.
		/// </summary>
		public void OnKeyUp ( ref short KeyAscii , short  Shift)
		{
			if (m_OnKeyUpDelegate != null)
				m_OnKeyUpDelegate(ref KeyAscii , Shift);
		}
		public void OnKeyDown ( ref short KeyAscii , short  Shift)
		{
			if (m_OnKeyDownDelegate != null)
				m_OnKeyDownDelegate(ref KeyAscii , Shift);
		}
		public void OnKeyPress ( ref short KeyAscii)
		{
			if (m_OnKeyPressDelegate != null)
				m_OnKeyPressDelegate(ref KeyAscii);
		}
		/// <summary>
		/// Data is passed by ref, so a handler may replace the object, and the COM caller sees the
		/// replacement.
		/// </summary>
		public void OnBeforeNewOPCData ( Int32 Items , ref object Data)
		{
			if (m_OnBeforeNewOPCDataDelegate != null)
				m_OnBeforeNewOPCDataDelegate(Items ,ref  Data);
		}
		public void OnNewOPCData ( Int32 Items)
		{
			if (m_OnNewOPCDataDelegate != null)
				m_OnNewOPCDataDelegate(Items);
		}
		public void OnCountDownComplete ()
		{
			if (m_OnCountDownCompleteDelegate != null)
				m_OnCountDownCompleteDelegate();
		}
		public void OnMouseUp ( short Button ,  short  Shift ,  Int32 x ,  Int32  y)
		{
			if (m_OnMouseUpDelegate != null)
				m_OnMouseUpDelegate(Button ,   Shift ,   x ,   y);
		}
		public void OnMouseMove ( short Button  , Int32 x, Int32  y)
		{
			if (m_OnMouseMoveDelegate != null)
				m_OnMouseMoveDelegate(Button  ,  x, y);
		}
		public void OnMouseDown ( short Button  ,  short Shift   ,  Int32 x,  Int32  y)
		{
			if (m_OnMouseDownDelegate != null)
				m_OnMouseDownDelegate(Button  ,  Shift   ,  x,   y);
		}
		public void OnDblClick ()
		{
			if (m_OnDblClickDelegate != null)
				m_OnDblClickDelegate();
		}
		public void OnClick ()
		{
			if (m_OnClickDelegate != null)
				m_OnClickDelegate();
		}
		public void OnValueChange ()
		{
			if (m_OnValueChangeDelegate != null)
				m_OnValueChangeDelegate();
		}

		/// <summary>
		/// Because the constructor is internal, only this assembly can create helpers.
		/// </summary>
		internal IiSevenSegmentClockXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnKeyUpDelegate= null;
			m_OnKeyDownDelegate= null;
			m_OnKeyPressDelegate= null;
			m_OnBeforeNewOPCDataDelegate= null;
			m_OnNewOPCDataDelegate= null;
			m_OnCountDownCompleteDelegate= null;
			m_OnMouseUpDelegate= null;
			m_OnMouseMoveDelegate= null;
			m_OnMouseDownDelegate= null;
			m_OnDblClickDelegate= null;
			m_OnClickDelegate= null;
			m_OnValueChangeDelegate= null;
		}
	}
}
