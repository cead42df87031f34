using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
	internal sealed partial class IiSwitchLedXEvents_EventProvider : IiSwitchLedXEvents_Event , System.IDisposable
	{
		/// <summary>
		/// Opens the COM connection for this event interface. It is called only with the lock held
		/// and while m_ConnectionPoint is null. So it runs on the first add, and again on the next
		/// add after the last handler was removed.
		/// </summary>
		void Init()
		{
			UCOMIConnectionPoint tmpConnectionPoint;
			// The connection point is looked up by this fixed interface ID, which must match the
			// event interface the control publishes. The Guid constructor needs exactly 16 bytes.
			Guid IID = new Guid(new byte[] {0x8a, 0x23, 0x36, 0x0a, 0x5e, 0x2e, 0xd3, 0x11, 0x85, 0xbf, 0x00, 0x10, 0x5a, 0xc8, 0xb7, 0x15});
			m_ConnectionPointContainer.FindConnectionPoint(ref IID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// Each connection gets a new list, because the remove methods drop the list together
			// with the connection point when the last handler goes.
			m_aEventSinkHelpers = new ArrayList();
		}

		//Adds a new SinkHelper to the Sinks list
		public void add_OnBeforeNewOPCData(IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler newDelegate)
		{
			// Locking on this serializes every add and remove across all events, since they share
			// one connection point and one list.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Nothing connects to the control until the first handler of any event is added.
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				// Each handler gets its own sink, its own Advise and its own cookie. If Advise
				// throws, the helper is never listed and the finally still releases the lock.
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				// Only this event's delegate is set on the sink, so other events reaching it find
				// null delegates and are ignored.
				oSinkHelper.m_OnBeforeNewOPCDataDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnBeforeNewOPCData(IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler oldDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				// Count is taken before removal and covers the helpers of every event, so the
				// connection is released only when this was the last handler of any kind. For
				// example, with 3 helpers listed, removing one leaves 2 and the connection stays
				// open.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				// A delegate that was never added finds no match, and nothing changes.
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Delegate Equals compares target and method, so a new delegate for the same
					// method on the same object matches the one added. Only the first match is
					// removed, so a handler added twice needs two removes.
					if (sEvent.m_OnBeforeNewOPCDataDelegate != null && sEvent.m_OnBeforeNewOPCDataDelegate.Equals(oldDelegate))
					{
						// The helper leaves the list before Unadvise, and its cookie is read from
						// sEvent, which still holds it.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							// With no sinks left, the connection point reference is released and
							// both fields are reset, so the next add goes through Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Stopping after one match also keeps index from reaching past the
						// shortened list, since count still holds the old size.
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnNewOPCData(IiSwitchLedXEvents_OnNewOPCDataEventHandler newDelegate)
		{
			// This uses the same pattern as add_OnBeforeNewOPCData, with one advised sink per
			// handler holding only the OnNewOPCData delegate.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnNewOPCDataDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnNewOPCData(IiSwitchLedXEvents_OnNewOPCDataEventHandler oldDelegate)
		{
			// Only m_OnNewOPCDataDelegate is matched, so the same method added for another event
			// is not removed here.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnNewOPCDataDelegate != null && sEvent.m_OnNewOPCDataDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnChangeUser(IiSwitchLedXEvents_OnChangeUserEventHandler newDelegate)
		{
			// The sink holds only the OnChangeUser delegate, and adding still opens the connection
			// if none is open.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnChangeUserDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnChangeUser(IiSwitchLedXEvents_OnChangeUserEventHandler oldDelegate)
		{
			// Matching is on m_OnChangeUserDelegate, and the shared count decides whether the
			// connection closes.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnChangeUserDelegate != null && sEvent.m_OnChangeUserDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnKeyUp(IiSwitchLedXEvents_OnKeyUpEventHandler newDelegate)
		{
			// The sink holds only the OnKeyUp delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnKeyUpDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnKeyUp(IiSwitchLedXEvents_OnKeyUpEventHandler oldDelegate)
		{
			// Only the first sink whose OnKeyUp delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnKeyUpDelegate != null && sEvent.m_OnKeyUpDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnKeyDown(IiSwitchLedXEvents_OnKeyDownEventHandler newDelegate)
		{
			// The sink holds only the OnKeyDown delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnKeyDownDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnKeyDown(IiSwitchLedXEvents_OnKeyDownEventHandler oldDelegate)
		{
			// Only the first sink whose OnKeyDown delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnKeyDownDelegate != null && sEvent.m_OnKeyDownDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnMouseUp(IiSwitchLedXEvents_OnMouseUpEventHandler newDelegate)
		{
			// The sink holds only the OnMouseUp delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnMouseUpDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnMouseUp(IiSwitchLedXEvents_OnMouseUpEventHandler oldDelegate)
		{
			// Only the first sink whose OnMouseUp delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnMouseUpDelegate != null && sEvent.m_OnMouseUpDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnMouseMove(IiSwitchLedXEvents_OnMouseMoveEventHandler newDelegate)
		{
			// The sink holds only the OnMouseMove delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnMouseMoveDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnMouseMove(IiSwitchLedXEvents_OnMouseMoveEventHandler oldDelegate)
		{
			// Only the first sink whose OnMouseMove delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnMouseMoveDelegate != null && sEvent.m_OnMouseMoveDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnMouseDown(IiSwitchLedXEvents_OnMouseDownEventHandler newDelegate)
		{
			// The sink holds only the OnMouseDown delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnMouseDownDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnMouseDown(IiSwitchLedXEvents_OnMouseDownEventHandler oldDelegate)
		{
			// Only the first sink whose OnMouseDown delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnMouseDownDelegate != null && sEvent.m_OnMouseDownDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnDblClick(IiSwitchLedXEvents_OnDblClickEventHandler newDelegate)
		{
			// The sink holds only the OnDblClick delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnDblClickDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnDblClick(IiSwitchLedXEvents_OnDblClickEventHandler oldDelegate)
		{
			// Only the first sink whose OnDblClick delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnDblClickDelegate != null && sEvent.m_OnDblClickDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnClick(IiSwitchLedXEvents_OnClickEventHandler newDelegate)
		{
			// The sink holds only the OnClick delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnClickDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnClick(IiSwitchLedXEvents_OnClickEventHandler oldDelegate)
		{
			// Only the first sink whose OnClick delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnClickDelegate != null && sEvent.m_OnClickDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnKeyPress(IiSwitchLedXEvents_OnKeyPressEventHandler newDelegate)
		{
			// The sink holds only the OnKeyPress delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnKeyPressDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnKeyPress(IiSwitchLedXEvents_OnKeyPressEventHandler oldDelegate)
		{
			// Only the first sink whose OnKeyPress delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnKeyPressDelegate != null && sEvent.m_OnKeyPressDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		//Adds a new SinkHelper to the Sinks list
		public void add_OnChange(IiSwitchLedXEvents_OnChangeEventHandler newDelegate)
		{
			// The sink holds only the OnChange delegate and gets its own Advise cookie.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
 
				//Create a new SinkHelper and Advise it to the ConnectionPoint
				IiSwitchLedXEvents_SinkHelper oSinkHelper = new IiSwitchLedXEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(oSinkHelper, out cookie);

				//Assign the cookie and the Delegate to the new SinkHelper
				//and then add it to the Sinks list
				oSinkHelper.m_dwCookie = cookie;
				oSinkHelper.m_OnChangeDelegate = newDelegate;
				m_aEventSinkHelpers.Add(oSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//Removes one of the SinkHelpers from the Sinks list (which one depends on
		//the given Delegate and removes it from the Sinks list)
		public void remove_OnChange(IiSwitchLedXEvents_OnChangeEventHandler oldDelegate)
		{
			// Only the first sink whose OnChange delegate equals oldDelegate is removed.
			System.Threading.Monitor.Enter(this);
			try
			{
				int index = 0;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				while(index < count)
				{
					IiSwitchLedXEvents_SinkHelper sEvent = (IiSwitchLedXEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sEvent.m_OnChangeDelegate != null && sEvent.m_OnChangeDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sEvent.m_dwCookie);
 
						//Free the connection point if there are no more delegates
						if (count <= 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index ++;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This only stores the container, and no connection opens until the first add. The cast
		/// throws InvalidCastException if the object is not a connection point container.
		/// </summary>
		public IiSwitchLedXEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		/// <summary>
		/// The finalizer's cleanup runs now, and SuppressFinalize then keeps the GC from running it
		/// a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// This is non-null exactly while m_ConnectionPoint is, since Init sets both and the last
		/// remove clears both.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected, and the add methods test it to decide whether to call Init.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
	}
}
