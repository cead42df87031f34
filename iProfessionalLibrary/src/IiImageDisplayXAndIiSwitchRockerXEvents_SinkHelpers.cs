/*
 * Two classes implement COM event interfaces for two controls and turn each incoming event call
 * into a call on a .NET delegate held in a public field. Code in the same assembly creates a sink,
 * assigns delegates to the fields it cares about, and hands the sink to the event source. When the
 * source raises an event, the matching method checks its delegate field and invokes it with the
 * same arguments. An unassigned field makes that event a no-op. Each sink also carries an integer
 * cookie field that its constructor starts at zero.
 */
using System.Runtime.InteropServices;
using stdole;

namespace iProfessionalLibrary
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated for COM. COM clients reach
	/// this object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public  sealed class IiImageDisplayXEvents_SinkHelper : IiImageDisplayXEvents
	{
		
		
		
		/// <summary>
		/// Set to zero by the constructor and not read anywhere in this class; whatever value it
		/// later holds is assigned from outside.
		/// </summary>
		public int m_dwCookie;
		
		
		/// <summary>
		/// Each of these public delegate fields starts null. A method invokes the whole invocation
		/// list of its field, so several handlers combined into one delegate all run. Replacing the
		/// field at any time changes which handlers later events reach.
		/// </summary>
		public IiImageDisplayXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		
		
		public IiImageDisplayXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		
		
		public IiImageDisplayXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		
		
		public IiImageDisplayXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		
		
		public IiImageDisplayXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		
		
		public IiImageDisplayXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		
		
		public IiImageDisplayXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		
		
		public IiImageDisplayXEvents_OnClickEventHandler m_OnClickDelegate;
		
		
		public IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
		
		
		public IiImageDisplayXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

		
		/// <summary>
		/// The first argument is passed by ref, so any value the handler writes into it is copied
		/// back to the caller when the method returns. With no handler, the caller's value stays as
		/// it was.
		/// </summary>
		public void OnKeyUp(ref short a, short b)
		{
			if (m_OnKeyUpDelegate != null)
			{
				m_OnKeyUpDelegate(ref a, b);
				return;
			}
		}
		
		
		public void OnKeyDown(ref short a, short b)
		{
			if (m_OnKeyDownDelegate != null)
			{
				m_OnKeyDownDelegate(ref a, b);
				return;
			}
		}
		
		
		public void OnKeyPress(ref short a)
		{
			if (m_OnKeyPressDelegate != null)
			{
				m_OnKeyPressDelegate(ref a);
				return;
			}
		}
		
		
		public void OnMouseUp(short a, short b, int c, int d)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(a, b, c, d);
				return;
			}
		}
		
		
		public void OnMouseMove(short a, int b, int c)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(a, b, c);
				return;
			}
		}
		
		
		public void OnMouseDown(short a, short b, int c, int d)
		{
			if (m_OnMouseDownDelegate != null)
			{
				m_OnMouseDownDelegate(a, b, c, d);
				return;
			}
		}
		
		
		public void OnDblClick()
		{
			if (m_OnDblClickDelegate != null)
			{
				m_OnDblClickDelegate();
				return;
			}
		}
		
		
		public void OnClick()
		{
			if (m_OnClickDelegate != null)
			{
				m_OnClickDelegate();
				return;
			}
		}
		
		
		/// <summary>
		/// The object argument is by ref, so a handler can replace it or change it before control
		/// returns to the event source.
		/// </summary>
		public void OnBeforeNewOPCData(int a, ref object b)
		{
			if (m_OnBeforeNewOPCDataDelegate != null)
			{
				m_OnBeforeNewOPCDataDelegate(a, ref b);
				return;
			}
		}
		
		
		public void OnNewOPCData(int a)
		{
			if (m_OnNewOPCDataDelegate != null)
			{
				m_OnNewOPCDataDelegate(a);
				return;
			}
		}

		/// <summary>
		/// Being internal, only code in this assembly can construct the sink. Every delegate field
		/// starts null, so no event reaches any handler until one is assigned.
		/// </summary>
		internal IiImageDisplayXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnKeyUpDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnClickDelegate = null;
			m_OnBeforeNewOPCDataDelegate = null;
			m_OnNewOPCDataDelegate = null;
		}
	}
	
	
	/// <summary>
	/// Same forwarding pattern for a second event interface. Besides the shared key, mouse, click
	/// and OPC data events, it adds OnChangeUser and OnChange, which carry no arguments.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public  sealed class IiSwitchRockerXEvents_SinkHelper : IiSwitchRockerXEvents
	{
		
		
		
		/// <summary>
		/// Starts at zero, like its counterpart in the other sink.
		/// </summary>
		public int m_dwCookie;
		
		
		public IiSwitchRockerXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
		
		
		public IiSwitchRockerXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
		
		
		public IiSwitchRockerXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
		
		
		public IiSwitchRockerXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		
		
		public IiSwitchRockerXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		
		
		public IiSwitchRockerXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		
		
		public IiSwitchRockerXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		
		
		public IiSwitchRockerXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		
		
		public IiSwitchRockerXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		
		
		public IiSwitchRockerXEvents_OnClickEventHandler m_OnClickDelegate;
		
		
		public IiSwitchRockerXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		
		
		public IiSwitchRockerXEvents_OnChangeEventHandler m_OnChangeDelegate;

		
		/// <summary>
		/// Mirrors the other sink, and the ref object is again writable by the handler.
		/// </summary>
		public void OnBeforeNewOPCData(int a, ref object b)
		{
			if (m_OnBeforeNewOPCDataDelegate != null)
			{
				m_OnBeforeNewOPCDataDelegate(a, ref b);
				return;
			}
		}
		
		
		public void OnNewOPCData(int a)
		{
			if (m_OnNewOPCDataDelegate != null)
			{
				m_OnNewOPCDataDelegate(a);
				return;
			}
		}
		
		
		public void OnChangeUser()
		{
			if (m_OnChangeUserDelegate != null)
			{
				m_OnChangeUserDelegate();
				return;
			}
		}
		
		
		/// <summary>
		/// The key value is by ref, so a handler's change to it flows back to the caller.
		/// </summary>
		public void OnKeyUp(ref short a, short b)
		{
			if (m_OnKeyUpDelegate != null)
			{
				m_OnKeyUpDelegate(ref a, b);
				return;
			}
		}
		
		
		public void OnKeyDown(ref short a, short b)
		{
			if (m_OnKeyDownDelegate != null)
			{
				m_OnKeyDownDelegate(ref a, b);
				return;
			}
		}
		
		
		public void OnMouseUp(short a, short b, int c, int d)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(a, b, c, d);
				return;
			}
		}
		
		
		public void OnMouseMove(short a, int b, int c)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(a, b, c);
				return;
			}
		}
		
		
		public void OnMouseDown(short a, short b, int c, int d)
		{
			if (m_OnMouseDownDelegate != null)
			{
				m_OnMouseDownDelegate(a, b, c, d);
				return;
			}
		}
		
		
		public void OnDblClick()
		{
			if (m_OnDblClickDelegate != null)
			{
				m_OnDblClickDelegate();
				return;
			}
		}
		
		
		public void OnClick()
		{
			if (m_OnClickDelegate != null)
			{
				m_OnClickDelegate();
				return;
			}
		}
		
		
		public void OnKeyPress(ref short a)
		{
			if (m_OnKeyPressDelegate != null)
			{
				m_OnKeyPressDelegate(ref a);
				return;
			}
		}
		
		
		/// <summary>
		/// With no arguments to pass, this only signals the handler; a null field means nothing
		/// happens.
		/// </summary>
		public void OnChange()
		{
			if (m_OnChangeDelegate != null)
			{
				m_OnChangeDelegate();
				return;
			}
		}

		/// <summary>
		/// Resets the cookie and clears all twelve delegate fields, leaving a sink that ignores
		/// every event until handlers are assigned.
		/// </summary>
		internal IiSwitchRockerXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnBeforeNewOPCDataDelegate = null;
			m_OnNewOPCDataDelegate = null;
			m_OnChangeUserDelegate = null;
			m_OnKeyUpDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnClickDelegate = null;
			m_OnKeyPressDelegate = null;
			m_OnChangeDelegate = null;
		}
	}
}
