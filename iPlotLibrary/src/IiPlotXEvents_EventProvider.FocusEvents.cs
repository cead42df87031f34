/*
 * Adds and removes .NET handlers for a wrapped COM object's focus gain, focus loss, limit line
 * position and property load events. Each add method runs Init when no connection point is held,
 * creates one sink helper and advises it on the connection point. It then stores the returned
 * cookie and the handler in the helper and appends it to a shared list. Each remove method
 * unadvises the first helper holding an equal handler. If that was the last helper of any kind, it
 * releases the connection point and nulls both fields. Every add and remove holds the monitor on
 * this for its whole body.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary
{
	#region EventProvider: IiPlotXEvents_EventProvider
	internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, IDisposable
	{
		#region Private 

		#region Methods

		#region Event Providers

		/// <summary>
		/// Does nothing when the helper list is null, which is the state before any add and after
		/// the last helper was removed.
		/// </summary>
		public void remove_OnGotFocusDataView(IiPlotXEvents_OnGotFocusDataViewEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					// The count is read before removal, so it includes the helper about to go and
					// any helpers for other events that share this list. For example, with 3
					// helpers and a match at index 1, that helper is removed, 2 remain, and the
					// connection point is kept.
					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							// Delegate Equals compares type, target and method, so a new delegate
							// made from the same instance and method matches. Helpers whose data
							// view focus gain field is null are skipped.
							if (iiplotxSH.m_OnGotFocusDataViewDelegate != null && ((iiplotxSH.m_OnGotFocusDataViewDelegate.Equals(h))))
							{
								// Removal comes before Unadvise, so an exception from Unadvise
								// leaves the helper out of the list and propagates after finally
								// has released the lock.
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								// Only the first matching helper is removed, so a handler added
								// twice needs two remove calls.
								if (eventSinkCount > 1)
									break;
								else
								{
									// The count was 1, so the list is now empty. Releasing and
									// nulling the connection point makes the next add run Init
									// again, which looks it up anew and builds a fresh list.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Each call advises a separate helper, so adding the same handler twice yields two
		/// helpers, each with its own cookie.
		/// </summary>
		public void add_OnGotFocusLegend(IiPlotXEvents_OnGotFocusLegendEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				// A null connection point means either that no add has happened yet or that the
				// last helper was removed; both cases need Init before Advise.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				// If Advise throws, the helper is never stored and finally still releases the
				// lock. The connection point and list set up by Init stay in place for the next
				// call.
				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				// The cookie is kept on the helper because the remove methods pass it to Unadvise
				// to detach exactly this sink.
				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnGotFocusLegendDelegate = h;

				// The list holds helpers for all events of this provider. Remove methods compare
				// against its count to decide whether to release the connection point.
				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Scans helpers in order and checks only the legend focus gain field. For example, with
		/// helpers [data view focus loss, legend focus gain] and h equal to the second, index 1
		/// matches. The count before removal was 2, so the connection point stays advised for the
		/// remaining helper.
		/// </summary>
		public void remove_OnGotFocusLegend(IiPlotXEvents_OnGotFocusLegendEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnGotFocusLegendDelegate != null && ((iiplotxSH.m_OnGotFocusLegendDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The handler is stored in the channel focus loss field, which is the field that
		/// remove_OnLostFocusChannel checks.
		/// </summary>
		public void add_OnLostFocusChannel(IiPlotXEvents_OnLostFocusChannelEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLostFocusChannelDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnLostFocusChannel(IiPlotXEvents_OnLostFocusChannelEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					// With an empty but non-null list, for instance after Init ran and Advise
					// threw, the if skips the do-while and nothing is unadvised.
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusChannelDelegate != null && ((iiplotxSH.m_OnLostFocusChannelDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Init runs only when the connection point is null. Otherwise the existing connection
		/// point and list are reused: a second add after one earlier add advises on the same
		/// connection point, and the list grows from 1 to 2.
		/// </summary>
		public void add_OnLostFocusXAxis(IiPlotXEvents_OnLostFocusXAxisEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLostFocusXAxisDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// If no helper holds an equal X axis handler, the loop runs to the end and the method
		/// returns without changing anything.
		/// </summary>
		public void remove_OnLostFocusXAxis(IiPlotXEvents_OnLostFocusXAxisEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusXAxisDelegate != null && ((iiplotxSH.m_OnLostFocusXAxisDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								// Unadvise receives the cookie that add_OnLostFocusXAxis stored on
								// this helper.
								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes lock on the same object, so a remove cannot release the connection point between
		/// the null check and Advise below.
		/// </summary>
		public void add_OnLostFocusYAxis(IiPlotXEvents_OnLostFocusYAxisEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLostFocusYAxisDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The index grows only when there is no match. After a match the loop always exits, so the
		/// shift caused by RemoveAt never skips an element in the middle of a scan.
		/// </summary>
		public void remove_OnLostFocusYAxis(IiPlotXEvents_OnLostFocusYAxisEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusYAxisDelegate != null && ((iiplotxSH.m_OnLostFocusYAxisDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnLostFocusDataCursor(IiPlotXEvents_OnLostFocusDataCursorEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				// The cookie starts at 0 and is overwritten by Advise's out parameter before it is
				// stored here.
				iiplotxSH.m_OnLostFocusDataCursorDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// For example, with one data cursor helper and a matching h, the count is 1. After
		/// Unadvise the connection point is released and both fields become null.
		/// </summary>
		public void remove_OnLostFocusDataCursor(IiPlotXEvents_OnLostFocusDataCursorEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusDataCursorDelegate != null && ((iiplotxSH.m_OnLostFocusDataCursorDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									// ReleaseComObject drops this wrapper's reference, and the
									// field is nulled straight after so that no later call reaches
									// the released object.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnLostFocusDataView(IiPlotXEvents_OnLostFocusDataViewEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLostFocusDataViewDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// A null h never matches, because Equals on a non-null delegate returns false for null.
		/// </summary>
		public void remove_OnLostFocusDataView(IiPlotXEvents_OnLostFocusDataViewEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusDataViewDelegate != null && ((iiplotxSH.m_OnLostFocusDataViewDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnLostFocusLegend(IiPlotXEvents_OnLostFocusLegendEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				// The handler is stored only after Advise succeeds, so a failed Advise leaves no
				// legend focus loss helper behind.
				iiplotxSH.m_OnLostFocusLegendDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnLostFocusLegend(IiPlotXEvents_OnLostFocusLegendEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLostFocusLegendDelegate != null && ((iiplotxSH.m_OnLostFocusLegendDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								// Because eventSinkCount counts helpers of every event, the
								// connection point is kept while any other handler is still
								// registered.
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnLimitLine1PositionChange(IiPlotXEvents_OnLimitLine1PositionChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLimitLine1PositionChangeDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnLimitLine1PositionChange(IiPlotXEvents_OnLimitLine1PositionChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLimitLine1PositionChangeDelegate != null && ((iiplotxSH.m_OnLimitLine1PositionChangeDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnLimitLine2PositionChange(IiPlotXEvents_OnLimitLine2PositionChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnLimitLine2PositionChangeDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnLimitLine2PositionChange(IiPlotXEvents_OnLimitLine2PositionChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnLimitLine2PositionChangeDelegate != null && ((iiplotxSH.m_OnLimitLine2PositionChangeDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// A handler registered here is stored in the before-load-properties field and is tracked
		/// like every other helper in the shared list.
		/// </summary>
		public void add_OnBeforeLoadProperties(IiPlotXEvents_OnBeforeLoadPropertiesEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnBeforeLoadPropertiesDelegate = h;

				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnBeforeLoadProperties(IiPlotXEvents_OnBeforeLoadPropertiesEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							// Helpers added for the after-load event are skipped here even if they
							// wrap the same method, because only this field is checked.
							if (iiplotxSH.m_OnBeforeLoadPropertiesDelegate != null && ((iiplotxSH.m_OnBeforeLoadPropertiesDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnAfterLoadProperties(IiPlotXEvents_OnAfterLoadPropertiesEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IiPlotXEvents_SinkHelper iiplotxSH = new IiPlotXEvents_SinkHelper();

				int nCookie = 0;

				m_ConnectionPoint.Advise(iiplotxSH, out nCookie);

				iiplotxSH.m_dwCookie = nCookie;

				iiplotxSH.m_OnAfterLoadPropertiesDelegate = h;

				// Appending after the cookie and handler are set means the list only ever holds
				// helpers that Advise accepted.
				m_aEventSinkHelpers.Add(iiplotxSH);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnAfterLoadProperties(IiPlotXEvents_OnAfterLoadPropertiesEventHandler h)
		{
			System.Threading.Monitor.Enter(this);

			try
			{
				if (m_aEventSinkHelpers != null)
				{

					int eventSinkCount = m_aEventSinkHelpers.Count;
					int index = 0; if (index < eventSinkCount)
					{

						do
						{
							IiPlotXEvents_SinkHelper iiplotxSH = ((IiPlotXEvents_SinkHelper)(m_aEventSinkHelpers[index]));

							if (iiplotxSH.m_OnAfterLoadPropertiesDelegate != null && ((iiplotxSH.m_OnAfterLoadPropertiesDelegate.Equals(h))))
							{
								m_aEventSinkHelpers.RemoveAt(index);

								m_ConnectionPoint.Unadvise(iiplotxSH.m_dwCookie);
								// The count before removal decides the branch: 2 or more keeps the
								// connection point, and exactly 1 releases it.
								if (eventSinkCount > 1)
									break;
								else
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
							}
							index++;
						} while (index < eventSinkCount);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		#endregion

		#endregion

		#region Construction

		/// <summary>
		/// Only stores the container. No connection point is looked up until the first add calls
		/// Init, so a provider with no handlers makes no connection calls.
		/// </summary>
		public IiPlotXEvents_EventProvider(Object objToWrap)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)objToWrap;
		}

		#endregion

		#region IDispose

		public void Dispose()
		{
			// Runs the finalizer through reflection, then suppresses it so the runtime does not
			// run it again.
			typeof(IiPlotXEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		#endregion

		#endregion
	}
	#endregion
}
