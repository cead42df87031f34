/*
 * Bridges .NET event subscriptions to COM connection-point callbacks for the plot's mouse-wheel,
 * annotation, axis-span, save/load, editor, data-cursor, hint, toolbar and axis mouse-down events.
 * Every add_ method first makes sure the shared connection point exists, calling Init when it is
 * null. It then advises a fresh sink helper, stores the returned cookie and the single handler on
 * that helper, and appends the helper to the shared list. Every remove_ method scans that list for
 * the first helper whose matching delegate field equals the handler, drops it and unadvises its
 * cookie. When that helper was the last one of any kind, it releases the connection point and
 * nulls both shared fields, so the next add starts over through Init. All of these methods lock on
 * the instance, so adds and removes on one provider run one at a time.
 */
namespace iPlotLibrary
{
	using System;
	using System.Runtime.InteropServices;
	using Microsoft.Win32;
    
	internal sealed partial class IiXYPlotXEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Subscribes a wheel handler for the data view. Each call gets its own helper and its own
		/// Advise cookie, so adding the same delegate twice makes two connections, and two remove
		/// calls are needed to drop both.
		/// </summary>
		public void add_OnMouseWheelDataView(IiXYPlotXEvents_OnMouseWheelDataViewEventHandler handler)
		{
			// The same instance lock guards every add and remove here, because they all read and
			// write m_ConnectionPoint and m_aEventSinkHelpers.
			lock(this)
			{
				// A null connection point means no subscription exists yet or the last one was
				// removed. Init must leave both m_ConnectionPoint and the helper list usable,
				// because the next steps call into them without checks.
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a sink on the connection point and returns the
				// cookie that Unadvise later needs to end exactly this connection.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only this one delegate field is set on the helper and its other delegate fields
				// stay null, which is why the remove methods null-check before comparing.
				helper.m_OnMouseWheelDataViewDelegate = handler;
				// If Advise throws, this line is never reached, so the list never holds a helper
				// without a cookie.
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a data-view wheel handler. It does nothing when the list is null (no live
		/// subscriptions) or when no helper holds an equal delegate.
		/// </summary>
		public void remove_OnMouseWheelDataView(IiXYPlotXEvents_OnMouseWheelDataViewEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					// helperCount counts helpers for every event type, not just this one, because
					// all events share one list.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate.Equals matches on target and method, so a newly built delegate
						// over the same method and object still finds the stored one.
						if (null != helper.m_OnMouseWheelDataViewDelegate && helper.m_OnMouseWheelDataViewDelegate.Equals(handler))
						{
							// The helper is still held in the local variable, so its cookie
							// survives removal from the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// helperCount was read before RemoveAt, so a value of 1 means the list
							// is now empty. Example: with helpers [wheel, legend], removing legend
							// sees 2 and keeps the connection point. Removing wheel then sees 1,
							// releases the COM object and nulls both fields.
							if (1 >= helperCount)
							{
								// ReleaseComObject drops the runtime callable wrapper's reference
								// to the connection point. The field is nulled right after, so no
								// later call reaches the released object.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match, so one call removes only one of several
							// equal subscriptions. It also keeps the loop, bounded by the old
							// count, from indexing past the shortened list.
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a wheel handler for the legend, following the same create, advise and store
		/// path as the data-view variant.
		/// </summary>
		public void add_OnMouseWheelLegend(IiXYPlotXEvents_OnMouseWheelLegendEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// The cookie is stored before the helper joins the list, so any helper a remove
				// method finds already carries the cookie that Advise returned.
				helper.m_OnMouseWheelLegendDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removes the first helper whose legend-wheel delegate equals the handler. Helpers
		/// subscribed to other events are skipped because their legend field is null.
		/// </summary>
		public void remove_OnMouseWheelLegend(IiXYPlotXEvents_OnMouseWheelLegendEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnMouseWheelLegendDelegate && helper.m_OnMouseWheelLegendDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The release happens only when this was the last helper of any event
							// type. Otherwise other subscriptions keep using the same connection
							// point.
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes an annotation double-click handler. Because the lock statement releases the
		/// lock on exceptions, a failing Advise leaves the provider unlocked and the list
		/// unchanged.
		/// </summary>
		public void add_OnDblClickAnnotation(IiXYPlotXEvents_OnDblClickAnnotationEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDblClickAnnotationDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an annotation double-click handler. A handler that was never added leaves
		/// the list and the connection point untouched.
		/// </summary>
		public void remove_OnDblClickAnnotation(IiXYPlotXEvents_OnDblClickAnnotationEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnDblClickAnnotationDelegate && helper.m_OnDblClickAnnotationDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler for changes to the X axis minimum span, using its own helper and
		/// cookie.
		/// </summary>
		public void add_OnXAxisMinSpanChange(IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler handler)
		{
			lock(this)
			{
				// After the last remove nulls the connection point, this check sends the next
				// subscription back through Init.
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnXAxisMinSpanChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an X-axis minimum-span handler by delegate equality, matching only helpers
		/// whose X-axis span field is set.
		/// </summary>
		public void remove_OnXAxisMinSpanChange(IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnXAxisMinSpanChangeDelegate && helper.m_OnXAxisMinSpanChangeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a Y-axis minimum-span handler. The helper is added to the list only after
		/// Advise succeeds.
		/// </summary>
		public void add_OnYAxisMinSpanChange(IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnYAxisMinSpanChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a Y-axis minimum-span handler. If the list is null, the connection point is
		/// already released and the call does nothing.
		/// </summary>
		public void remove_OnYAxisMinSpanChange(IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnYAxisMinSpanChangeDelegate && helper.m_OnYAxisMinSpanChangeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler for the after-save-properties event.
		/// </summary>
		public void add_OnAfterSaveProperties(IiXYPlotXEvents_OnAfterSavePropertiesEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterSavePropertiesDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an after-save-properties handler. Removing the last remaining helper of any
		/// kind also releases the shared connection point.
		/// </summary>
		public void remove_OnAfterSaveProperties(IiXYPlotXEvents_OnAfterSavePropertiesEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnAfterSavePropertiesDelegate && helper.m_OnAfterSavePropertiesDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes an after-load-data handler through a new sink helper on the shared connection
		/// point.
		/// </summary>
		public void add_OnAfterLoadData(IiXYPlotXEvents_OnAfterLoadDataEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterLoadDataDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an after-load-data handler.
		/// </summary>
		public void remove_OnAfterLoadData(IiXYPlotXEvents_OnAfterLoadDataEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnAfterLoadDataDelegate && helper.m_OnAfterLoadDataDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie this helper got from Advise, so only this
							// helper's connection is ended and the others keep receiving
							// callbacks.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes an after-save-data handler.
		/// </summary>
		public void add_OnAfterSaveData(IiXYPlotXEvents_OnAfterSaveDataEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterSaveDataDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an after-save-data handler. Removal is by position i, which is valid
		/// because the loop stops right after it.
		/// </summary>
		public void remove_OnAfterSaveData(IiXYPlotXEvents_OnAfterSaveDataEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnAfterSaveDataDelegate && helper.m_OnAfterSaveDataDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler raised after the editor opens.
		/// </summary>
		public void add_OnAfterOpenEditor(IiXYPlotXEvents_OnAfterOpenEditorEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterOpenEditorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an after-open-editor handler. A second equal subscription, if any, stays
		/// advised until another remove call.
		/// </summary>
		public void remove_OnAfterOpenEditor(IiXYPlotXEvents_OnAfterOpenEditorEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnAfterOpenEditorDelegate && helper.m_OnAfterOpenEditorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler raised after the editor closes.
		/// </summary>
		public void add_OnAfterCloseEditor(IiXYPlotXEvents_OnAfterCloseEditorEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterCloseEditorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an after-close-editor handler.
		/// </summary>
		public void remove_OnAfterCloseEditor(IiXYPlotXEvents_OnAfterCloseEditorEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnAfterCloseEditorDelegate && helper.m_OnAfterCloseEditorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler raised before the data cursor updates.
		/// </summary>
		public void add_OnBeforeDataCursorUpdate(IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBeforeDataCursorUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a before-data-cursor-update handler. Only helpers whose data-cursor field
		/// is non-null are compared, so helpers for other events never match.
		/// </summary>
		public void remove_OnBeforeDataCursorUpdate(IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnBeforeDataCursorUpdateDelegate && helper.m_OnBeforeDataCursorUpdateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes an X-axis hint customization handler.
		/// </summary>
		public void add_OnXAxisCustomizeHint(IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnXAxisCustomizeHintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an X-axis hint customization handler.
		/// </summary>
		public void remove_OnXAxisCustomizeHint(IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnXAxisCustomizeHintDelegate && helper.m_OnXAxisCustomizeHintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a Y-axis hint customization handler.
		/// </summary>
		public void add_OnYAxisCustomizeHint(IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnYAxisCustomizeHintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a Y-axis hint customization handler. The list is scanned in insertion
		/// order, so the earliest equal subscription is the one removed.
		/// </summary>
		public void remove_OnYAxisCustomizeHint(IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnYAxisCustomizeHintDelegate && helper.m_OnYAxisCustomizeHintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a toolbar hint customization handler.
		/// </summary>
		public void add_OnToolBarCustomizeHint(IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnToolBarCustomizeHintDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a toolbar hint customization handler.
		/// </summary>
		public void remove_OnToolBarCustomizeHint(IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnToolBarCustomizeHintDelegate && helper.m_OnToolBarCustomizeHintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a toolbar button-click handler.
		/// </summary>
		public void add_OnToolBarButtonClick(IiXYPlotXEvents_OnToolBarButtonClickEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnToolBarButtonClickDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes a toolbar button-click handler. When it was the only helper left, the
		/// connection point and list are both set to null together, keeping the rule that they are
		/// null or non-null as a pair.
		/// </summary>
		public void remove_OnToolBarButtonClick(IiXYPlotXEvents_OnToolBarButtonClickEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnToolBarButtonClickDelegate && helper.m_OnToolBarButtonClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler for mouse-down on the X axis.
		/// </summary>
		public void add_OnMouseDownXAxis(IiXYPlotXEvents_OnMouseDownXAxisEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseDownXAxisDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Unsubscribes an X-axis mouse-down handler.
		/// </summary>
		public void remove_OnMouseDownXAxis(IiXYPlotXEvents_OnMouseDownXAxisEventHandler handler)
		{
			lock(this)
			{
				if (null != m_aEventSinkHelpers)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IiXYPlotXEvents_SinkHelper helper = (IiXYPlotXEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (null != helper.m_OnMouseDownXAxisDelegate && helper.m_OnMouseDownXAxisDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 >= helperCount)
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
		}
		/// <summary>
		/// Subscribes a handler for mouse-down on the Y axis, in the same way as every other add
		/// method here.
		/// </summary>
		public void add_OnMouseDownYAxis(IiXYPlotXEvents_OnMouseDownYAxisEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMouseDownYAxisDelegate = handler;
				// Appending to the shared list makes this helper count in the last-helper check
				// that every remove method performs.
				m_aEventSinkHelpers.Add(helper);
			}
		}
	}
}
