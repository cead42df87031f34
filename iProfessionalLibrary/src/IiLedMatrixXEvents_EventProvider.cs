using System;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 1591

namespace iProfessionalLibrary
{
	

	//================================================================================================
	//	This class contains the event sink implementation for the IiLedMatrixXEvents interface.
	//================================================================================================
	[System.Runtime.InteropServices.ComVisible(false)]
    internal sealed partial class IiLedMatrixXEvents_EventProvider : IiLedMatrixXEvents_Event, IDisposable
    { 
		//============================================================================================
		//	Private fields.
		//============================================================================================
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Both fields are opened together by Init and dropped together when the last handler is
		/// removed, so they are null before the first add and after the last remove. Each list
		/// entry is one sink helper that holds exactly one delegate and the cookie Advise returned
		/// for it.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no sink is currently advised. Every add method tests this field to decide
		/// whether Init must run first.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		//============================================================================================
		//	Private helper methods.
		//============================================================================================
		private void Init()
		{
			// Init is reached only from an add method, under the instance lock, while
			// m_ConnectionPoint is null.
			UCOMIConnectionPoint tmp_ConnectionPoint = null;
			// The connection point is looked up by this interface ID, so the byte order must stay
			// exactly as written.
			Guid tmp_Guid = new Guid(new Byte[] { 0xA3, 0x45, 0xB3, 0xA8, 0xB5, 0x74, 0xD3, 0x11, 0x85, 0xC2, 0x00, 0x10, 0x5A, 0xC8, 0xB7, 0x15 });
			// If the container has no connection point for this ID, the call throws and neither
			// field below is set.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
			m_ConnectionPoint = (UCOMIConnectionPoint)tmp_ConnectionPoint;
			// Each time the connection point is reopened it gets a new empty list, because the
			// last remove sets the list to null.
			m_aEventSinkHelpers = new ArrayList();
		}

		
		//============================================================================================
		//	Wrapper methods for OnMouseUpIndicator.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseUpIndicator event handler.</SUMMARY>
        public void add_OnMouseUpIndicator(IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler h)
        {
            // One lock guards every add and remove method of every event kind, because they all
            // share the single connection point and helper list.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					// This runs on the first add, and again after the last remove has released the
					// connection point.
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				// Every handler gets its own sink helper and its own Advise call. Adding the same
				// delegate twice therefore advises two sinks and the handler is raised twice. If
				// Advise throws, the helper is never added to the list.
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				// The cookie is kept so the remove method can pass it to Unadvise. It identifies
				// this one sink only.
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseUpIndicatorDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseUpIndicator event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseUpIndicator(IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				// tmp_Count is read before RemoveAt shrinks the list. A value of 1 means the match
				// was the only helper left, of any event kind.
				Int32 tmp_Cpt;
				// The scan is linear and the first match wins, so a delegate added twice needs two
				// removes. A handler that was never added leaves everything unchanged.
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Helpers for other event kinds hold null in this field, and the null test
					// skips them before Equals runs. Delegate Equals compares target and method,
					// so a new delegate built from the same method on the same object still
					// matches.
					if(tmp_EventSinkHelper.m_OnMouseUpIndicatorDelegate != null && tmp_EventSinkHelper.m_OnMouseUpIndicatorDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// This is reached only when the list is now empty. Releasing the
							// runtime callable wrapper means the COM object is not held until
							// garbage collection.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// With the field null, the next add calls Init and looks the
							// connection point up again.
							m_ConnectionPoint = null;
							// Init creates a fresh list, so dropping this one keeps both fields
							// null together.
							m_aEventSinkHelpers = null;
						}

						// The break is required. After RemoveAt the list is one shorter than
						// tmp_Count, so continuing would index past the end.
						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnMouseMoveIndicator.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseMoveIndicator event handler.</SUMMARY>
        public void add_OnMouseMoveIndicator(IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseMoveIndicatorDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseMoveIndicator event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseMoveIndicator(IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// As in remove_OnMouseUpIndicator, only the first matching helper is removed,
					// and the null test skips helpers of other event kinds.
					if(tmp_EventSinkHelper.m_OnMouseMoveIndicatorDelegate != null && tmp_EventSinkHelper.m_OnMouseMoveIndicatorDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// This is the last helper of any kind, so the connection point is
							// released and the next add reopens it through Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnMouseDownIndicator.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseDownIndicator event handler.</SUMMARY>
        public void add_OnMouseDownIndicator(IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseDownIndicatorDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseDownIndicator event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseDownIndicator(IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnMouseDownIndicatorDelegate != null && tmp_EventSinkHelper.m_OnMouseDownIndicatorDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnDblClickIndicator.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnDblClickIndicator event handler.</SUMMARY>
        public void add_OnDblClickIndicator(IiLedMatrixXEvents_OnDblClickIndicatorEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnDblClickIndicatorDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnDblClickIndicator event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnDblClickIndicator(IiLedMatrixXEvents_OnDblClickIndicatorEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnDblClickIndicatorDelegate != null && tmp_EventSinkHelper.m_OnDblClickIndicatorDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnKeyUp.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnKeyUp event handler.</SUMMARY>
        public void add_OnKeyUp(IiLedMatrixXEvents_OnKeyUpEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnKeyUpDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnKeyUp event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnKeyUp(IiLedMatrixXEvents_OnKeyUpEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnKeyUpDelegate != null && tmp_EventSinkHelper.m_OnKeyUpDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnKeyDown.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnKeyDown event handler.</SUMMARY>
        public void add_OnKeyDown(IiLedMatrixXEvents_OnKeyDownEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnKeyDownDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnKeyDown event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnKeyDown(IiLedMatrixXEvents_OnKeyDownEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnKeyDownDelegate != null && tmp_EventSinkHelper.m_OnKeyDownDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnKeyPress.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnKeyPress event handler.</SUMMARY>
        public void add_OnKeyPress(IiLedMatrixXEvents_OnKeyPressEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnKeyPressDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnKeyPress event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnKeyPress(IiLedMatrixXEvents_OnKeyPressEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnKeyPressDelegate != null && tmp_EventSinkHelper.m_OnKeyPressDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnBeforeNewOPCData.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnBeforeNewOPCData event handler.</SUMMARY>
        public void add_OnBeforeNewOPCData(IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnBeforeNewOPCDataDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnBeforeNewOPCData event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnBeforeNewOPCData(IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnBeforeNewOPCDataDelegate != null && tmp_EventSinkHelper.m_OnBeforeNewOPCDataDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnNewOPCData.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnNewOPCData event handler.</SUMMARY>
        public void add_OnNewOPCData(IiLedMatrixXEvents_OnNewOPCDataEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnNewOPCDataDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnNewOPCData event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnNewOPCData(IiLedMatrixXEvents_OnNewOPCDataEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnNewOPCDataDelegate != null && tmp_EventSinkHelper.m_OnNewOPCDataDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnClickIndicator.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnClickIndicator event handler.</SUMMARY>
        public void add_OnClickIndicator(IiLedMatrixXEvents_OnClickIndicatorEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnClickIndicatorDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnClickIndicator event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnClickIndicator(IiLedMatrixXEvents_OnClickIndicatorEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnClickIndicatorDelegate != null && tmp_EventSinkHelper.m_OnClickIndicatorDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnMouseUp.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseUp event handler.</SUMMARY>
        public void add_OnMouseUp(IiLedMatrixXEvents_OnMouseUpEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseUpDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseUp event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseUp(IiLedMatrixXEvents_OnMouseUpEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnMouseUpDelegate != null && tmp_EventSinkHelper.m_OnMouseUpDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnMouseMove.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseMove event handler.</SUMMARY>
        public void add_OnMouseMove(IiLedMatrixXEvents_OnMouseMoveEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseMoveDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseMove event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseMove(IiLedMatrixXEvents_OnMouseMoveEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnMouseMoveDelegate != null && tmp_EventSinkHelper.m_OnMouseMoveDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnMouseDown.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnMouseDown event handler.</SUMMARY>
        public void add_OnMouseDown(IiLedMatrixXEvents_OnMouseDownEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnMouseDownDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnMouseDown event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnMouseDown(IiLedMatrixXEvents_OnMouseDownEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnMouseDownDelegate != null && tmp_EventSinkHelper.m_OnMouseDownDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnDblClick.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnDblClick event handler.</SUMMARY>
        public void add_OnDblClick(IiLedMatrixXEvents_OnDblClickEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnDblClickDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnDblClick event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnDblClick(IiLedMatrixXEvents_OnDblClickEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnDblClickDelegate != null && tmp_EventSinkHelper.m_OnDblClickDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Wrapper methods for OnClick.
		//============================================================================================
        ///<SUMMARY>Adds the specified OnClick event handler.</SUMMARY>
        public void add_OnClick(IiLedMatrixXEvents_OnClickEventHandler h)
        {
            // The locking, lazy Init and one-sink-per-handler rules are the same as in
            // add_OnMouseUpIndicator.
            lock(this)
            {
				//
				//  Create the connection point the first time a handler is added.
				//
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				//
				//  Create the event sink helper and advise the connection point. This will cause the connection point
				//  to actually add our sink object to it's sink list.
				//

				IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = new IiLedMatrixXEvents_SinkHelper();
				Int32 tmp_Cookie = 0;
				m_ConnectionPoint.Advise(tmp_EventSinkHelper, out tmp_Cookie);
				tmp_EventSinkHelper.m_dwCookie = tmp_Cookie;


				//
				//  Set the appropriate delegate on the sink helper.
				//
				tmp_EventSinkHelper.m_OnClickDelegate = h;


				//
				//  Finally, add our event sink helper to the list of event sink helpers.
				//
				m_aEventSinkHelpers.Add(tmp_EventSinkHelper);
			}

		}

        ///<SUMMARY>Removes the specified OnClick event handler.</SUMMARY>
		///<param name="h">The event handler to remove.</param>
        public void remove_OnClick(IiLedMatrixXEvents_OnClickEventHandler h)
        {
            lock(this)
            {
				//
				//  Go through the list of event sink helpers to see which one has the correct delegate.
				//
				Int32 tmp_Count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				Int32 tmp_Cpt;
				for(tmp_Cpt = 0; tmp_Cpt < tmp_Count; tmp_Cpt++)
				{
					IiLedMatrixXEvents_SinkHelper tmp_EventSinkHelper = (IiLedMatrixXEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cpt];

					// Only the first helper holding an equal delegate is removed. Helpers for
					// other event kinds have null here and are skipped.
					if(tmp_EventSinkHelper.m_OnClickDelegate != null && tmp_EventSinkHelper.m_OnClickDelegate.Equals(h))
					{
						// Remove our event sink helper from our internal list.
						m_aEventSinkHelpers.RemoveAt(tmp_Cpt);

						//
						//  Tell the connection point to remove our sink from it's list.
						//
						m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);

						//
						//  No more delegates left so release our connection point and set it to null.
						//
						if(tmp_Count == 1)
						{
							// The list is empty now, so the wrapper is released. The next add runs
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
                }
			}

		}
	
		//============================================================================================
		//	Construction and IDisposable.Dispose() implementation.
		//============================================================================================

        /// <summary>
        /// Construct the class.
        /// </summary>
        public IiLedMatrixXEvents_EventProvider(Object RCWObj)
        {
			// The cast throws InvalidCastException if the wrapper does not expose the container
			// interface. No connection point is looked up until the first handler is added.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWObj;
		}


        /// <summary>
        /// Free the class.
        /// </summary>
		public void Dispose()
		{
			// Finalize runs its cleanup now, on the caller's thread.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Once the cleanup has run, the garbage collector is told not to call Finalize a
			// second time.
			GC.SuppressFinalize(this);
		}
	}

}

#pragma warning restore 1591
