/*
 * Routes handlers for the plot control's events through one shared COM connection point, keeping
 * one sink helper per subscribed handler. Each add_ method takes the lock on this instance, runs
 * Init when no connection point is held, and creates a fresh helper. It advises that helper on the
 * connection point, stores the returned cookie and the delegate in the helper's slot for that
 * event, then appends the helper to the shared list. Each remove_ method finds the first helper
 * whose slot for that event holds an equal delegate, drops it and unadvises its cookie. When the
 * removed helper was the only entry in the list, it also releases the connection point and nulls
 * both fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace iPlotLibrary
{
	[ComVisible(false)]
	internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, IDisposable
	{
		/// <summary>
		/// Every call gets its own helper and its own cookie, even for a delegate that is already
		/// subscribed. So adding the same handler twice leaves two helpers, and it takes two
		/// removes to clear them.
		/// </summary>
		public void add_OnMouseMove(IiPlotXEvents_OnMouseMoveEventHandler obj)
		{
			// All add_ and remove_ methods lock this same instance. So changes to the connection
			// point and the helper list happen one at a time.
			Monitor.Enter(this);
			try
			{
				// The connection point is null before the first subscription and again after the
				// last helper has been removed. So this test also reconnects after a full
				// teardown, and the Add below uses whatever list Init leaves.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise gives the helper to the connection point and returns a cookie naming this
				// one connection. If Advise throws, the helper is never appended, and the finally
				// block still releases the lock.
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				// The cookie has to be kept on the helper because remove_ ends the connection by
				// cookie, not by helper reference.
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				// Only this slot is set and the helper's other event slots stay empty. That is
				// what lets each remove_ method skip helpers that belong to other events.
				iiPlotXEvents_SinkHelper.m_OnMouseMoveDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription. Passing a delegate that was never added changes
		/// nothing, and so does calling this after teardown.
		/// </summary>
		public void remove_OnMouseMove(IiPlotXEvents_OnMouseMoveEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means either nothing was ever subscribed or the last helper was
				// already removed, so there is nothing to unadvise.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before any removal. It stays a valid bound because the
					// loop exits through the break right after the only RemoveAt.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						// Entries come back from the list as objects and are cast here. Every add_
						// method here appends a sink helper, so the cast holds for them.
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method. So a new delegate built from
						// the same instance method matches the one passed to add_OnMouseMove
						// earlier.
						if (iiPlotXEvents_SinkHelper.m_OnMouseMoveDelegate != null && iiPlotXEvents_SinkHelper.m_OnMouseMoveDelegate.Equals(obj))
						{
							// RemoveAt runs before Unadvise, so if Unadvise throws, the helper has
							// already left the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							// The count is the size before RemoveAt, and it spans helpers of every
							// event kind. Example: with a MouseMove helper and a MouseUp helper
							// (count 2), removing MouseUp keeps the connection. Removing MouseMove
							// next sees count 1 and tears down.
							if (count <= 1)
							{
								// At this point the only helper has already been unadvised.
								// Nulling both fields afterwards makes the next add_ call go
								// through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops at the first match. If the same delegate was subscribed twice,
							// one helper and its connection remain advised.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The lock is taken before the null test on the connection point. So two threads adding
		/// their first handlers at the same time cannot both run Init.
		/// </summary>
		public void add_OnMouseUp(IiPlotXEvents_OnMouseUpEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnMouseUpDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only helpers made by add_OnMouseUp have a non-null MouseUp slot, so helpers for every
		/// other event are passed over by the test below.
		/// </summary>
		public void remove_OnMouseUp(IiPlotXEvents_OnMouseUpEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnMouseUpDelegate != null && iiPlotXEvents_SinkHelper.m_OnMouseUpDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							// Teardown depends on the whole shared list. With one MouseUp helper
							// and one ClickDataPoint helper, removing the MouseUp one sees count 2
							// here and keeps the connection open.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The new helper goes to the end of the list. So when the same delegate is subscribed more
		/// than once, remove_ takes out the earliest subscription first.
		/// </summary>
		public void add_OnDataCursorChange(IiPlotXEvents_OnDataCursorChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnDataCursorChangeDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: the list holds two helpers for the same DataCursorChange delegate. One remove
		/// takes index 0 and unadvises its cookie. Since count was 2, the connection and the second
		/// helper stay.
		/// </summary>
		public void remove_OnDataCursorChange(IiPlotXEvents_OnDataCursorChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null test must come first, because helpers for other events leave
						// this slot empty and calling Equals on null would throw.
						if (iiPlotXEvents_SinkHelper.m_OnDataCursorChangeDelegate != null && iiPlotXEvents_SinkHelper.m_OnDataCursorChangeDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The finally block frees the lock even when Init or Advise throws, so a failed
		/// subscription does not block later add_ or remove_ calls.
		/// </summary>
		public void add_OnXAxisSpanChange(IiPlotXEvents_OnXAxisSpanChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnXAxisSpanChangeDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Ends exactly one XAxisSpanChange subscription. Other helpers stay advised, including
		/// other subscriptions of an equal delegate.
		/// </summary>
		public void remove_OnXAxisSpanChange(IiPlotXEvents_OnXAxisSpanChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnXAxisSpanChangeDelegate != null && iiPlotXEvents_SinkHelper.m_OnXAxisSpanChangeDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie saved when the helper was advised identifies which
							// connection Unadvise ends.
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A helper whose Advise succeeded is appended only after its cookie and delegate are
		/// stored, all under the lock. So remove_ never sees an entry without its cookie.
		/// </summary>
		public void add_OnXAxisMinChange(IiPlotXEvents_OnXAxisMinChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnXAxisMinChangeDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A null argument never matches, because Delegate.Equals(null) is false. The loop walks
		/// every helper and removes none.
		/// </summary>
		public void remove_OnXAxisMinChange(IiPlotXEvents_OnXAxisMinChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnXAxisMinChangeDelegate != null && iiPlotXEvents_SinkHelper.m_OnXAxisMinChangeDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								// ReleaseComObject runs only when the list held exactly one helper
								// before this removal, which means nothing is still advised
								// through this point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A null handler is still advised and appended, with an empty slot. No remove_ method can
		/// match that helper, since each one requires a non-null slot.
		/// </summary>
		public void add_OnYAxisSpanChange(IiPlotXEvents_OnYAxisSpanChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnYAxisSpanChangeDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matching is by delegate equality, not by reference. A separately created handler for the
		/// same target and method removes the earlier subscription.
		/// </summary>
		public void remove_OnYAxisSpanChange(IiPlotXEvents_OnYAxisSpanChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnYAxisSpanChangeDelegate != null && iiPlotXEvents_SinkHelper.m_OnYAxisSpanChangeDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// With the list nulled, later remove_ calls return at the null
								// test until some add_ call runs Init again.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each subscription is advised separately, so the connection point holds one connection
		/// per YAxisMinChange handler, not one shared connection.
		/// </summary>
		public void add_OnYAxisMinChange(IiPlotXEvents_OnYAxisMinChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnYAxisMinChangeDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the list exists but is empty, the loop body never runs and the connection point is
		/// kept.
		/// </summary>
		public void remove_OnYAxisMinChange(IiPlotXEvents_OnYAxisMinChangeEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						// As in the other remove_ methods, only the YAxisMinChange slot is
						// compared. A helper advised for another event that holds the same
						// delegate object is not touched.
						if (iiPlotXEvents_SinkHelper.m_OnYAxisMinChangeDelegate != null && iiPlotXEvents_SinkHelper.m_OnYAxisMinChangeDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The lock object is the provider itself. Any other code that locks this instance also
		/// holds up subscriptions here.
		/// </summary>
		public void add_OnXAxisCustomizeLabel(IiPlotXEvents_OnXAxisCustomizeLabelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnXAxisCustomizeLabelDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: three helpers for XAxisCustomizeLabel, MouseMove and BeforePrint. Removing the
		/// label handler sees count 3, removes index 0 and keeps the connection point for the other
		/// two.
		/// </summary>
		public void remove_OnXAxisCustomizeLabel(IiPlotXEvents_OnXAxisCustomizeLabelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnXAxisCustomizeLabelDelegate != null && iiPlotXEvents_SinkHelper.m_OnXAxisCustomizeLabelDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Init is called only while the connection point is null. Once a connection exists, later
		/// subscriptions reuse it and the list it shares.
		/// </summary>
		public void add_OnYAxisCustomizeLabel(IiPlotXEvents_OnYAxisCustomizeLabelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnYAxisCustomizeLabelDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The loop index goes straight to RemoveAt. That is sound only because the break right
		/// after the removal stops the indices from being used again.
		/// </summary>
		public void remove_OnYAxisCustomizeLabel(IiPlotXEvents_OnYAxisCustomizeLabelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnYAxisCustomizeLabelDelegate != null && iiPlotXEvents_SinkHelper.m_OnYAxisCustomizeLabelDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a BeforePrint handler by the same steps: lazy Init, Advise, store cookie,
		/// store delegate, append, all while the lock is held.
		/// </summary>
		public void add_OnBeforePrint(IiPlotXEvents_OnBeforePrintEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnBeforePrintDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A handler subscribed twice needs two calls here. Each call removes one helper and
		/// unadvises one cookie.
		/// </summary>
		public void remove_OnBeforePrint(IiPlotXEvents_OnBeforePrintEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnBeforePrintDelegate != null && iiPlotXEvents_SinkHelper.m_OnBeforePrintDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If Init or Advise throws, the exception reaches the caller after the lock is released,
		/// and the list is unchanged.
		/// </summary>
		public void add_OnAfterPrint(IiPlotXEvents_OnAfterPrintEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnAfterPrintDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// After this removal empties the list, both fields are null. A later add_OnAfterPrint
		/// rebuilds the connection through Init.
		/// </summary>
		public void remove_OnAfterPrint(IiPlotXEvents_OnAfterPrintEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnAfterPrintDelegate != null && iiPlotXEvents_SinkHelper.m_OnAfterPrintDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Per-subscription helpers mean a ClickDataPoint handler can be added and removed without
		/// touching helpers registered for any other event.
		/// </summary>
		public void add_OnClickDataPoint(IiPlotXEvents_OnClickDataPointEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnClickDataPointDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: a list of one ClickDataPoint helper gives count 1. The helper is removed and
		/// unadvised, the connection point is released, and both fields become null.
		/// </summary>
		public void remove_OnClickDataPoint(IiPlotXEvents_OnClickDataPointEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnClickDataPointDelegate != null && iiPlotXEvents_SinkHelper.m_OnClickDataPointDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The helper holds only the ClickAnnotation delegate and the cookie, so the rest of its
		/// slots are null when it is appended.
		/// </summary>
		public void add_OnClickAnnotation(IiPlotXEvents_OnClickAnnotationEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnClickAnnotationDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When nothing matches, the loop runs through all count entries without any change and
		/// without releasing anything.
		/// </summary>
		public void remove_OnClickAnnotation(IiPlotXEvents_OnClickAnnotationEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnClickAnnotationDelegate != null && iiPlotXEvents_SinkHelper.m_OnClickAnnotationDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribing while other events' helpers exist reuses the current connection point. Init
		/// does not run again.
		/// </summary>
		public void add_OnGotFocusChannel(IiPlotXEvents_OnGotFocusChannelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnGotFocusChannelDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removal of a GotFocusChannel handler follows the same order as the other remove_
		/// methods: take it out of the list, unadvise by cookie, then release only when it was the
		/// last entry.
		/// </summary>
		public void remove_OnGotFocusChannel(IiPlotXEvents_OnGotFocusChannelEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnGotFocusChannelDelegate != null && iiPlotXEvents_SinkHelper.m_OnGotFocusChannelDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cookie written to the helper is the value Advise reported for this connection. Each
		/// helper keeps its own.
		/// </summary>
		public void add_OnGotFocusXAxis(IiPlotXEvents_OnGotFocusXAxisEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnGotFocusXAxisDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The check against count happens after Unadvise, so the connection point is released only
		/// once its last connection has been ended.
		/// </summary>
		public void remove_OnGotFocusXAxis(IiPlotXEvents_OnGotFocusXAxisEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnGotFocusXAxisDelegate != null && iiPlotXEvents_SinkHelper.m_OnGotFocusXAxisDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Holding the lock across Advise and the append keeps a concurrent remove_ from seeing the
		/// list between those steps.
		/// </summary>
		public void add_OnGotFocusYAxis(IiPlotXEvents_OnGotFocusYAxisEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnGotFocusYAxisDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the first helper with an equal GotFocusYAxis delegate is removed. Later duplicates
		/// keep their connections until their own remove calls.
		/// </summary>
		public void remove_OnGotFocusYAxis(IiPlotXEvents_OnGotFocusYAxisEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnGotFocusYAxisDelegate != null && iiPlotXEvents_SinkHelper.m_OnGotFocusYAxisDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a GotFocusDataCursor handler with a new helper and cookie. Existing helpers
		/// for the same delegate are left as they are.
		/// </summary>
		public void add_OnGotFocusDataCursor(IiPlotXEvents_OnGotFocusDataCursorEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnGotFocusDataCursorDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The finally block frees the lock on every path, including when Unadvise or
		/// ReleaseComObject throws.
		/// </summary>
		public void remove_OnGotFocusDataCursor(IiPlotXEvents_OnGotFocusDataCursorEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (iiPlotXEvents_SinkHelper.m_OnGotFocusDataCursorDelegate != null && iiPlotXEvents_SinkHelper.m_OnGotFocusDataCursorDelegate.Equals(obj))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iiPlotXEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cookie and delegate are stored before the helper is appended, under the same lock.
		/// So the list never holds a GotFocusDataView helper whose cookie is missing.
		/// </summary>
		public void add_OnGotFocusDataView(IiPlotXEvents_OnGotFocusDataViewEventHandler obj)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IiPlotXEvents_SinkHelper iiPlotXEvents_SinkHelper = new IiPlotXEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iiPlotXEvents_SinkHelper, out pdwCookie);
				iiPlotXEvents_SinkHelper.m_dwCookie = pdwCookie;
				iiPlotXEvents_SinkHelper.m_OnGotFocusDataViewDelegate = obj;
				m_aEventSinkHelpers.Add(iiPlotXEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
