/*
 * Bridges COM connection-point events from the plot control to .NET delegates, with one add/remove
 * pair per event kind. Each add lazily finds the connection point through Init, creates a fresh
 * sink helper, advises it, keeps the returned cookie on the sink, stores the handler in that
 * sink's field for the event kind, and appends the sink to a shared list. Each remove scans the
 * list for the first sink whose field for the same kind equals the handler, takes it off the list
 * and unadvises it by cookie. When the last sink goes, the connection point is released and both
 * shared fields become null, so the next add runs Init again. Every add and remove here holds the
 * monitor on this instance.
 */
namespace iPlotLibrary
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	internal sealed partial class IiPlotXEvents_EventProvider : IiPlotXEvents_Event, IDisposable
	{
		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty sink list.
		/// Callers run it only under the lock and only when m_ConnectionPoint is null, so the list
		/// is always recreated together with the connection point.
		/// </summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			Guid riid;
			// The interface ID is built from these 16 bytes through the Guid byte-array
			// constructor; the values are used exactly as listed.
			byte[] b = new byte [16];
			b [0] = 72;
			b [1] = 183;
			b [2] = 202;
			b [3] = 211;
			b [4] = 112;
			b [5] = 106;
			b [6] = 10;
			b [7] = 64;
			b [8] = 183;
			b [9] = 43;
			b [10] = 92;
			b [11] = 147;
			b [12] = 158;
			b [13] = 146;
			b [14] = 219;
			b [15] = 118;
			riid = new Guid (b);
			// The result is stored only after FindConnectionPoint returns. If the call throws,
			// m_ConnectionPoint stays null and the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint (ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// Holds one sink per added handler, not one per event kind; the remove methods search
			// it by delegate.
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}


		/// <summary>
		/// Each call advises a new sink of its own, so adding the same delegate twice yields two
		/// separate advise connections, each with its own cookie.
		/// </summary>
		public void add_OnMouseWheelChannel (IiPlotXEvents_OnMouseWheelChannelEventHandler value)
		{
			// Locking on this keeps the null check, Init and the list update from interleaving
			// with another add or with a teardown in a remove.
			Monitor.Enter (this);
			try {
				// Null means either first use or that the last handler was removed, which also
				// nulled the sink list; Init rebuilds both.
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				// The sink joins the list only after Advise succeeds. If Advise throws, the sink
				// is discarded, the list is unchanged, and finally still releases the lock.
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				// Remove passes this cookie to Unadvise, so it must be kept on the sink.
				Sink.m_dwCookie = pdwCookie;
				// Only this one delegate field is set on the new sink, which is how the remove
				// methods tell which event kind a sink serves.
				Sink.m_OnMouseWheelChannelDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Removes at most one registration: the first sink whose mouse-wheel-channel field equals
		/// value. A handler never added, or a call after every handler is gone, changes nothing.
		/// </summary>
		public void remove_OnMouseWheelChannel (IiPlotXEvents_OnMouseWheelChannelEventHandler value)
		{
			Monitor.Enter (this);
			try {
				// The list is null before the first add and after the last removal.
				if (m_aEventSinkHelpers != null) {
					// The count is read before removal. The loop can keep using it because it
					// breaks right after RemoveAt, so it never reads a shifted index.
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						// Delegate Equals compares target and method, so a newly created delegate
						// for the same method on the same object matches the stored one.
						if (tmp.m_OnMouseWheelChannelDelegate != null && (tmp.m_OnMouseWheelChannelDelegate.Equals (value) == true)) {
							// The sink leaves the list before Unadvise is called with its cookie.
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							// aEventSinkCount is the count before removal, so 1 means the list is
							// now empty. For example, after two adds the first remove sees 2 and
							// keeps the connection point; the second sees 1, releases it and nulls
							// both fields.
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Follows the same steps as the mouse-wheel-channel add, but stores value in the
		/// mouse-wheel-limit field of its own new sink.
		/// </summary>
		public void add_OnMouseWheelLimit (IiPlotXEvents_OnMouseWheelLimitEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseWheelLimitDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Matches only sinks whose mouse-wheel-limit field is set. An equal delegate registered
		/// for another event kind sits in a different field and is not removed here.
		/// </summary>
		public void remove_OnMouseWheelLimit (IiPlotXEvents_OnMouseWheelLimitEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseWheelLimitDelegate != null && (tmp.m_OnMouseWheelLimitDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							// A handler count of 1 before removal triggers the full teardown. This
							// holds whatever event kind the other, already removed, sinks served,
							// because the list mixes all kinds.
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Registers a data-cursor wheel handler on a new sink. The lazy Init check keeps working
		/// after a full teardown because remove nulls the connection point.
		/// </summary>
		public void add_OnMouseWheelDataCursor (IiPlotXEvents_OnMouseWheelDataCursorEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseWheelDataCursorDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Searches the shared list in insertion order. With duplicates, the earliest matching
		/// registration is the one unadvised.
		/// </summary>
		public void remove_OnMouseWheelDataCursor (IiPlotXEvents_OnMouseWheelDataCursorEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseWheelDataCursorDelegate != null && (tmp.m_OnMouseWheelDataCursorDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							// Release and nulling happen together, so the next add sees a null
							// connection point and runs Init, which also recreates the list.
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Stores value in the annotation wheel field of a new sink. If Advise throws, nothing is
		/// added and the lock is still released.
		/// </summary>
		public void add_OnMouseWheelAnnotation (IiPlotXEvents_OnMouseWheelAnnotationEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseWheelAnnotationDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Does nothing when the list is null, and so never touches a released connection point.
		/// </summary>
		public void remove_OnMouseWheelAnnotation (IiPlotXEvents_OnMouseWheelAnnotationEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseWheelAnnotationDelegate != null && (tmp.m_OnMouseWheelAnnotationDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							// Count 1 before removal means the sink just removed was the last one,
							// so the connection point is released.
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Registers a customize-hint handler with its own cookie on a new sink, like every other
		/// add here.
		/// </summary>
		public void add_OnDataPointCustomizeHint (IiPlotXEvents_OnDataPointCustomizeHintEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnDataPointCustomizeHintDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Only the customize-hint field is compared. Sinks created for other event kinds leave it
		/// null and are skipped by the null check.
		/// </summary>
		public void remove_OnDataPointCustomizeHint (IiPlotXEvents_OnDataPointCustomizeHintEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnDataPointCustomizeHintDelegate != null && (tmp.m_OnDataPointCustomizeHintDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Each mouse-down handler gets a separate advise connection, so N added handlers mean N
		/// cookies held in the list.
		/// </summary>
		public void add_OnMouseDownDataPoint (IiPlotXEvents_OnMouseDownDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseDownDataPointDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// The break after the first match keeps a second, identical registration in place;
		/// removing it takes another call.
		/// </summary>
		public void remove_OnMouseDownDataPoint (IiPlotXEvents_OnMouseDownDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseDownDataPointDelegate != null && (tmp.m_OnMouseDownDataPointDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a mouse-move handler through the same lazy Init, Advise, cookie and list steps.
		/// </summary>
		public void add_OnMouseMoveDataPoint (IiPlotXEvents_OnMouseMoveDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseMoveDataPointDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// The lock is held across the search and Unadvise, so the list cannot change under the
		/// loop.
		/// </summary>
		public void remove_OnMouseMoveDataPoint (IiPlotXEvents_OnMouseMoveDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseMoveDataPointDelegate != null && (tmp.m_OnMouseMoveDataPointDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a mouse-up handler on a new sink; the sink list gains exactly one entry when Advise
		/// succeeds.
		/// </summary>
		public void add_OnMouseUpDataPoint (IiPlotXEvents_OnMouseUpDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnMouseUpDataPointDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Looks for the first sink whose mouse-up field equals value; no match leaves both the
		/// list and the connection point as they are.
		/// </summary>
		public void remove_OnMouseUpDataPoint (IiPlotXEvents_OnMouseUpDataPointEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnMouseUpDataPointDelegate != null && (tmp.m_OnMouseUpDataPointDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Registers an annotation-move handler through the same lazy Init and Advise steps.
		/// </summary>
		public void add_OnAnnotationMoveUser (IiPlotXEvents_OnAnnotationMoveUserEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnAnnotationMoveUserDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// The teardown check uses the count read before RemoveAt, so a list of 3 leaves the
		/// connection point open while one of 1 releases it.
		/// </summary>
		public void remove_OnAnnotationMoveUser (IiPlotXEvents_OnAnnotationMoveUserEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnAnnotationMoveUserDelegate != null && (tmp.m_OnAnnotationMoveUserDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Registers an annotation-resize handler; a null connection point first triggers Init.
		/// </summary>
		public void add_OnAnnotationResizeUser (IiPlotXEvents_OnAnnotationResizeUserEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnAnnotationResizeUserDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Unadvises only the matched sink's cookie; other sinks stay advised.
		/// </summary>
		public void remove_OnAnnotationResizeUser (IiPlotXEvents_OnAnnotationResizeUserEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnAnnotationResizeUserDelegate != null && (tmp.m_OnAnnotationResizeUserDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a before-print-page handler on a new sink with its own cookie.
		/// </summary>
		public void add_OnBeforePrintPage (IiPlotXEvents_OnBeforePrintPageEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnBeforePrintPageDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Removal requires an equal delegate in the before-print-page field of some sink.
		/// </summary>
		public void remove_OnBeforePrintPage (IiPlotXEvents_OnBeforePrintPageEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnBeforePrintPageDelegate != null && (tmp.m_OnBeforePrintPageDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a channel mouse-cursor handler; the sink list grows by one when Advise succeeds.
		/// </summary>
		public void add_OnGetMouseCursorChannel (IiPlotXEvents_OnGetMouseCursorChannelEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorChannelDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Uses the same single-match search as the other removes, breaking right after the first
		/// hit.
		/// </summary>
		public void remove_OnGetMouseCursorChannel (IiPlotXEvents_OnGetMouseCursorChannelEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnGetMouseCursorChannelDelegate != null && (tmp.m_OnGetMouseCursorChannelDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds an x-axis mouse-cursor handler; the shared list keeps sinks of every kind together.
		/// </summary>
		public void add_OnGetMouseCursorXAxis (IiPlotXEvents_OnGetMouseCursorXAxisEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorXAxisDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// When this removes the last sink, the connection point is released even if other event
		/// kinds had handlers earlier.
		/// </summary>
		public void remove_OnGetMouseCursorXAxis (IiPlotXEvents_OnGetMouseCursorXAxisEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnGetMouseCursorXAxisDelegate != null && (tmp.m_OnGetMouseCursorXAxisDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a y-axis mouse-cursor handler through the same lazy Init and Advise steps.
		/// </summary>
		public void add_OnGetMouseCursorYAxis (IiPlotXEvents_OnGetMouseCursorYAxisEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorYAxisDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Compares only the y-axis field, so x-axis handlers are never matched here.
		/// </summary>
		public void remove_OnGetMouseCursorYAxis (IiPlotXEvents_OnGetMouseCursorYAxisEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnGetMouseCursorYAxisDelegate != null && (tmp.m_OnGetMouseCursorYAxisDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a data-cursor mouse-cursor handler on a new advised sink.
		/// </summary>
		public void add_OnGetMouseCursorDataCursor (IiPlotXEvents_OnGetMouseCursorDataCursorEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorDataCursorDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Skips sinks whose data-cursor field is null, which covers every sink created for another
		/// kind.
		/// </summary>
		public void remove_OnGetMouseCursorDataCursor (IiPlotXEvents_OnGetMouseCursorDataCursorEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnGetMouseCursorDataCursorDelegate != null && (tmp.m_OnGetMouseCursorDataCursorDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a data-view mouse-cursor handler; the cookie is kept on the sink for the matching
		/// remove.
		/// </summary>
		public void add_OnGetMouseCursorDataView (IiPlotXEvents_OnGetMouseCursorDataViewEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorDataViewDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// A single remove drops one registration, so a handler added twice needs two calls.
		/// </summary>
		public void remove_OnGetMouseCursorDataView (IiPlotXEvents_OnGetMouseCursorDataViewEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_aEventSinkHelpers != null) {
					int aEventSinkCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < aEventSinkCount; i++) {
						IiPlotXEvents_SinkHelper tmp = (IiPlotXEvents_SinkHelper)m_aEventSinkHelpers [i];
						if (tmp.m_OnGetMouseCursorDataViewDelegate != null && (tmp.m_OnGetMouseCursorDataViewDelegate.Equals (value) == true)) {
							m_aEventSinkHelpers.RemoveAt (i);
							m_ConnectionPoint.Unadvise (tmp.m_dwCookie);
							if (aEventSinkCount <= 1) {
								Marshal.ReleaseComObject (m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				Monitor.Exit (this);
			}
		}


		/// <summary>
		/// Adds a legend mouse-cursor handler through the same lazy Init, Advise, cookie and list
		/// steps as every other add.
		/// </summary>
		public void add_OnGetMouseCursorLegend (IiPlotXEvents_OnGetMouseCursorLegendEventHandler value)
		{
			Monitor.Enter (this);
			try {
				if (m_ConnectionPoint == null) {
					Init ();
				}
				IiPlotXEvents_SinkHelper Sink = new IiPlotXEvents_SinkHelper ();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise (Sink, out pdwCookie);
				Sink.m_dwCookie = pdwCookie;
				Sink.m_OnGetMouseCursorLegendDelegate = value;
				m_aEventSinkHelpers.Add (Sink);
			} finally {
				Monitor.Exit (this);
			}
		}
	}
}
