/*
 * Lets managed code subscribe to the rotary switch control's COM events through add_ and remove_
 * methods, one pair per event. Each add finds the control's connection point on first use, creates
 * a new sink helper holding only that handler, advises the connection point with it, and keeps the
 * helper and its cookie in m_aEventSinkHelpers. Each remove unadvises the first helper whose
 * handler for that event equals the given delegate. When the list becomes empty, the connection
 * point is released and both fields are cleared, so the next add starts over through Init. Every
 * add and remove runs under a Monitor lock on the provider instance, so one thread at a time
 * changes the list and connection point.
 */
namespace isDigitalLibrary
{
	using System.Runtime.InteropServices;

	internal sealed partial class IiSwitchRotaryXEvents_EventProvider : IiSwitchRotaryXEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Called only from the add methods, with the lock held and m_ConnectionPoint null: on
		/// first use, or after the last handler was removed. It asks the container for the
		/// connection point of the event interface built below and starts an empty helper list in
		/// place of any earlier one.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint pCP = null;
			// These 16 bytes form the interface identifier passed to FindConnectionPoint; they
			// must identify the control's outgoing event interface for the lookup to succeed.
			System.Guid guid = new System.Guid(new byte[]{162,170,180,70,107,46,211,17,133,191,0,16,90,200,183,21});
			// A failing lookup surfaces as an exception, which leaves m_ConnectionPoint null and
			// propagates out of the add call after its finally block releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint (ref guid, out pCP);
			m_ConnectionPoint = pCP;
			// Created only here and set to null only when a remove empties it, so whenever
			// m_ConnectionPoint is non-null the list is non-null too.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Every add makes its own helper and its own Advise registration, even for a delegate
		/// already added. Adding the same handler twice gives two helpers and two cookies, and each
		/// remove undoes only one of them.
		/// </summary>
		public void add_OnPositionChangeFinished (IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler NewDelegate)
		{
			// Locks on the provider itself. Every add and remove method takes this same lock, so
			// Init, Advise and list changes never interleave between threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point and list are created lazily, so constructing the provider
				// makes no COM call.
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the helper is stored: if it throws, the helper is never added
				// to the list, and the finally block still releases the lock.
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				// The cookie is the only key Unadvise accepts, so it is kept on the helper for the
				// matching remove.
				oNewSinkHelper.m_dwCookie = pdwCookie;
				// Only this event's field is assigned here; the helper's other handler fields are
				// left as construction set them.
				oNewSinkHelper.m_OnPositionChangeFinishedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one registration: the first helper, in add order, whose
		/// OnPositionChangeFinished handler equals RemoveDelegate. Delegate Equals compares target
		/// and method, so a new delegate built from the same method and object also matches. If
		/// nothing matches, or no handler was ever added, the call changes nothing.
		/// </summary>
		public void remove_OnPositionChangeFinished (IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after the last remove; returning here
				// also avoids calling Unadvise on a null m_ConnectionPoint.
				if(null == m_aEventSinkHelpers)
					return;
				// Count is read before RemoveAt, so nSinkCount is the size before removal. The
				// loop never indexes past the shrunken list because it breaks right after
				// removing.
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					// The null check skips helpers created for other events, whose field for this
					// event was never set.
					if(oSinkHelper.m_OnPositionChangeFinishedDelegate != null && oSinkHelper.m_OnPositionChangeFinishedDelegate.Equals(RemoveDelegate))
					{
						// RemoveAt shifts later helpers down one slot; the loop never sees them
						// because it breaks right after.
						m_aEventSinkHelpers.RemoveAt(i);
						// Stops the connection point from calling this helper, using the cookie
						// Advise returned for it.
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						// An nSinkCount of 1 means the list has just been emptied, for example one
						// helper added and now removed. The connection point is then released and
						// both fields set to null, so a later add runs Init for a fresh connection
						// point and list.
						if(1 == nSinkCount)
						{
							// Decrements the runtime callable wrapper's reference count on the
							// connection point obtained in Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				// Runs on every exit path, including the early return and any exception from
				// Unadvise, so the lock is never left held.
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same sequence as add_OnPositionChangeFinished, with the new helper carrying only the
		/// OnBeforeNewOPCData handler. Helpers for different events share one connection point and
		/// one list.
		/// </summary>
		public void add_OnBeforeNewOPCData (IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnBeforeNewOPCDataDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Looks only at each helper's OnBeforeNewOPCData field. Helpers for other events are
		/// skipped but still count toward nSinkCount, so the connection point is released only when
		/// the shared list as a whole becomes empty.
		/// </summary>
		public void remove_OnBeforeNewOPCData (IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnBeforeNewOPCDataDelegate != null && oSinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnNewOPCData field.
		/// </summary>
		public void add_OnNewOPCData (IiSwitchRotaryXEvents_OnNewOPCDataEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnNewOPCDataDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Worked example: adding an OnNewOPCData handler and then an OnClick handler gives a list
		/// of two. Removing the OnNewOPCData handler here sees nSinkCount 2, so only its cookie is
		/// unadvised and the connection point stays in place for the OnClick helper.
		/// </summary>
		public void remove_OnNewOPCData (IiSwitchRotaryXEvents_OnNewOPCDataEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnNewOPCDataDelegate != null && oSinkHelper.m_OnNewOPCDataDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern for OnPositionChangeUser. The lock is taken before the null test, so two
		/// first-time adds on different threads cannot both run Init.
		/// </summary>
		public void add_OnPositionChangeUser (IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnPositionChangeUserDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removing a handler a second time finds no match, or returns at the null check once the
		/// list is released, and leaves all state unchanged.
		/// </summary>
		public void remove_OnPositionChangeUser (IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnPositionChangeUserDelegate != null && oSinkHelper.m_OnPositionChangeUserDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnKeyUp field.
		/// </summary>
		public void add_OnKeyUp (IiSwitchRotaryXEvents_OnKeyUpEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnKeyUpDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnKeyUp field only, then unadvises and, if the list is now empty,
		/// releases the connection point.
		/// </summary>
		public void remove_OnKeyUp (IiSwitchRotaryXEvents_OnKeyUpEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnKeyUpDelegate != null && oSinkHelper.m_OnKeyUpDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnKeyDown field.
		/// </summary>
		public void add_OnKeyDown (IiSwitchRotaryXEvents_OnKeyDownEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnKeyDownDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnKeyDown field only; later duplicates of the same delegate stay
		/// registered until removed by further calls.
		/// </summary>
		public void remove_OnKeyDown (IiSwitchRotaryXEvents_OnKeyDownEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnKeyDownDelegate != null && oSinkHelper.m_OnKeyDownDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnMouseUp field.
		/// </summary>
		public void add_OnMouseUp (IiSwitchRotaryXEvents_OnMouseUpEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnMouseUpDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnMouseUp field only, removing the earliest matching helper.
		/// </summary>
		public void remove_OnMouseUp (IiSwitchRotaryXEvents_OnMouseUpEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnMouseUpDelegate != null && oSinkHelper.m_OnMouseUpDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnMouseMove field.
		/// </summary>
		public void add_OnMouseMove (IiSwitchRotaryXEvents_OnMouseMoveEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnMouseMoveDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnMouseMove field only, with the same release of the connection point
		/// when the list empties.
		/// </summary>
		public void remove_OnMouseMove (IiSwitchRotaryXEvents_OnMouseMoveEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnMouseMoveDelegate != null && oSinkHelper.m_OnMouseMoveDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnMouseDown field.
		/// </summary>
		public void add_OnMouseDown (IiSwitchRotaryXEvents_OnMouseDownEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnMouseDownDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnMouseDown field only.
		/// </summary>
		public void remove_OnMouseDown (IiSwitchRotaryXEvents_OnMouseDownEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnMouseDownDelegate != null && oSinkHelper.m_OnMouseDownDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnDblClick field.
		/// </summary>
		public void add_OnDblClick (IiSwitchRotaryXEvents_OnDblClickEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnDblClickDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnDblClick field only.
		/// </summary>
		public void remove_OnDblClick (IiSwitchRotaryXEvents_OnDblClickEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnDblClickDelegate != null && oSinkHelper.m_OnDblClickDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnClick field.
		/// </summary>
		public void add_OnClick (IiSwitchRotaryXEvents_OnClickEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnClickDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnClick field only.
		/// </summary>
		public void remove_OnClick (IiSwitchRotaryXEvents_OnClickEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnClickDelegate != null && oSinkHelper.m_OnClickDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnPositionChange field; it stays
		/// separate from the OnPositionChangeUser and OnPositionChangeFinished registrations.
		/// </summary>
		public void add_OnPositionChange (IiSwitchRotaryXEvents_OnPositionChangeEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnPositionChangeDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnPositionChange field only, so handlers added for the other position
		/// events are not affected.
		/// </summary>
		public void remove_OnPositionChange (IiSwitchRotaryXEvents_OnPositionChangeEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnPositionChangeDelegate != null && oSinkHelper.m_OnPositionChangeDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Same pattern, storing the handler in the helper's OnKeyPress field.
		/// </summary>
		public void add_OnKeyPress (IiSwitchRotaryXEvents_OnKeyPressEventHandler NewDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_ConnectionPoint)
					Init();
				
				isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oNewSinkHelper = new isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(oNewSinkHelper, out pdwCookie);
				oNewSinkHelper.m_dwCookie = pdwCookie;
				oNewSinkHelper.m_OnKeyPressDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(oNewSinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches on the OnKeyPress field only; like every remove here, it unadvises a single
		/// cookie per call.
		/// </summary>
		public void remove_OnKeyPress (IiSwitchRotaryXEvents_OnKeyPressEventHandler RemoveDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(null == m_aEventSinkHelpers)
					return;
				int nSinkCount = m_aEventSinkHelpers.Count;
				for (int i = 0; i < nSinkCount; i++)
				{
					isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper oSinkHelper = (isDigitalLibrary.IiSwitchRotaryXEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(oSinkHelper.m_OnKeyPressDelegate != null && oSinkHelper.m_OnKeyPressDelegate.Equals(RemoveDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
						if(1 == nSinkCount)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime; Init queries it again
		/// each time the connection point has been released.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per successful add, across all events, in add order; when it becomes
		/// empty, the connection point is released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and again after the last remove; the add methods test it to
		/// decide whether to call Init.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Only stores the container; no COM call happens until the first add. The explicit cast
		/// throws InvalidCastException if container does not implement
		/// UCOMIConnectionPointContainer.
		/// </summary>
		public IiSwitchRotaryXEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
		}
		
		/// <summary>
		/// Looks up Finalize as declared on System.Object, invokes it on this instance through
		/// reflection, then suppresses finalization. It takes no lock and does not itself touch the
		/// helper list or the connection point.
		/// </summary>
		public void Dispose()
		{
			// Finalize is a protected instance method on Object, hence the NonPublic and Instance
			// binding flags.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Tells the garbage collector not to run a finalizer for this object later.
			System.GC.SuppressFinalize(this);
		}
	}
}
