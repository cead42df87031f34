/*
 * Bridges a COM control's outgoing event interface to .NET delegates by implementing the add and
 * remove accessors of IiAngularLogGaugeXEvents_Event. The constructor keeps the control as a
 * connection point container, and the first add calls Init, which finds the connection point for a
 * fixed interface identifier and creates the list of sink helpers. Each add advises its own
 * IiAngularLogGaugeXEvents_SinkHelper on that shared connection point and stores the returned
 * cookie with the delegate. Each remove looks for a matching helper, unadvises it by its cookie,
 * and releases the connection point once the last helper is gone. Every accessor locks this
 * instance while it works.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    // Event provider ////////////////////////////////
    [ ClassInterface( ClassInterfaceType.None ) ]
    internal sealed partial class IiAngularLogGaugeXEvents_EventProvider : IiAngularLogGaugeXEvents_Event, IDisposable
    {
        /// <summary>
        /// The control passed to the constructor, viewed as a connection point container; Init asks
        /// it for the connection point each time that point has to be created again.
        /// </summary>
        [MarshalAs( UnmanagedType.Interface )]
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in the order they were added. It is null until
        /// the first add and is set back to null when the last helper is removed, so code reading
        /// it must check for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The shared connection point that all sink helpers are advised on. A null value means the
        /// provider is not connected: either no handler was ever added, or the last one was removed
        /// and the point was released.
        /// </summary>
        [MarshalAs( UnmanagedType.Interface )]
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        // The init creates the ConnectionPoint object.
	    private void Init()
	    {
            // Called only from inside the add accessors, while the lock on this instance is held,
            // and only when m_ConnectionPoint is null. It fetches the connection point first and
            // then creates a fresh empty helper list, so the two fields are always set up
            // together.
            System.Runtime.InteropServices.UCOMIConnectionPoint pPoint = null;
            // The connection point is looked up by this fixed 16-byte identifier.
            // FindConnectionPoint takes it by reference, which is why it sits in a local. If the
            // container has no point for it, the failure surfaces as an exception,
            // m_ConnectionPoint stays null, and the next add tries Init again.
            Guid g = new Guid( new Byte[] { 0xAB, 0x3B, 0xF6, 0xE5, 0xA6, 0xD2, 0xD3, 0x11, 0x85, 0xC2, 0x00, 0xA0, 0xCC, 0x3A, 0x58, 0xC9 } );
            m_ConnectionPointContainer.FindConnectionPoint( ref g, out pPoint );
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint)pPoint;
            // A new list is made on every Init, so helpers from an earlier connection, which were
            // all removed before the point was released, never carry over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
	    }
        #region IiAngularLogGaugeXEvents_Event Members

        // Adds a new event handler
        public void add_OnPointerPositionChanged( IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler NewEvent )
        {
            // Locks this instance, so adds and removes for any of the events, which all share one
            // connection point and one list, run one at a time.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Null here either on the first subscription of any event or after the last
                // handler of any event was removed; in both cases Init reconnects before Advise is
                // called.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                // Each subscription gets its own helper and therefore its own COM connection.
                // Adding the same delegate twice gives two helpers and two cookies.
                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advise registers the helper as a sink on the connection point and returns the
                // cookie that identifies this one connection. Only that cookie lets
                // remove_OnPointerPositionChanged disconnect exactly this helper later.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the pointer-position field of this helper is set. Its other delegate fields
                // stay null, so remove accessors for other events skip it when they test their own
                // field.
                pSinkHelper.m_OnPointerPositionChangedDelegate = NewEvent;
                // The helper is listed only after Advise has succeeded. If Advise throws, the
                // exception leaves the method, the helper is never listed, and the finally block
                // still releases the lock.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                // The lock is released in finally, so an exception from Init or Advise cannot
                // leave this instance locked for later adds and removes.
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPointerPositionChanged( IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler NewEvent )
        {
            // Takes the same lock as the add accessors, so the list cannot change between counting
            // it and removing from it.
            System.Threading.Monitor.Enter( this );
            try
            {
                // The count is read once before the loop. If no handler was ever added, or the
                // last one was removed, the list is null, nLength is 0, the loop does not run, and
                // the call does nothing.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                // Linear search from the oldest helper. Only the first helper whose
                // pointer-position delegate matches is removed, so a delegate added twice needs
                // two remove calls.
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // The null test skips helpers created for other events. Equals on delegates
                    // compares target and method, so a newly built delegate for the same method on
                    // the same object still matches the stored one.
                    if ( ( pSinkHelper.m_OnPointerPositionChangedDelegate != null ) && ( pSinkHelper.m_OnPointerPositionChangedDelegate.Equals( NewEvent ) ) )
                    {
                        // Removing inside the loop is allowed only because the break below leaves
                        // right away; the shifted indexes and the stale nLength are never used
                        // again.
                        m_aEventSinkHelpers.RemoveAt( i );
                        // The cookie stored by the add accessor identifies which connection to
                        // drop, so other helpers advised on the same point keep getting events.
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // nLength is the count from before RemoveAt, so a value of 1 means the
                        // list is now empty. With three helpers listed, nLength is 3 and the
                        // connection point is kept for the remaining two.
                        if ( nLength <= 1 )
                        {
                            // Releases the runtime wrapper around the connection point once
                            // nothing is advised on it. Setting both fields to null then makes the
                            // next add of any event call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match. This keeps later indexes valid, and after
                        // the release the list field is already null.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnClickPointer( IiAngularLogGaugeXEvents_OnClickPointerEventHandler NewEvent )
        {
            // Same locking as the other accessors. Click-pointer handlers share the connection
            // point and list with every other event of this provider.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // A connection point released by removing the last handler of some other event is
                // recreated here, because every event checks the same field.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // A second add of a click-pointer handler performs a second Advise and gets a new
                // cookie, not a shared one.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the click-pointer field is set. remove_OnClick tests m_OnClickDelegate
                // instead, so it never takes away this helper.
                pSinkHelper.m_OnClickPointerDelegate = NewEvent;
                // From here on this helper counts toward the list size that the remove accessors
                // use to decide when to release the connection point.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnClickPointer( IiAngularLogGaugeXEvents_OnClickPointerEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // With no list, nLength is 0 and removing a handler that was never added does
                // nothing.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // A helper matches only if its click-pointer field holds a delegate equal to
                    // the one passed in; helpers from OnClick or other events have null here and
                    // are skipped.
                    if ( ( pSinkHelper.m_OnClickPointerDelegate != null ) && ( pSinkHelper.m_OnClickPointerDelegate.Equals( NewEvent ) ) )
                    {
                        // The list entry is removed before Unadvise. If Unadvise throws, the
                        // helper is already gone from the list and the finally block still
                        // unlocks.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: OnClick and OnClickPointer each have one handler, so the
                        // list has 2 entries. Removing the click-pointer handler sees nLength 2
                        // and keeps the point; removing the click handler afterwards sees nLength
                        // 1 and releases it.
                        if ( nLength <= 1 )
                        {
                            // Once released, this wrapper must not be used again; the null
                            // assignment that follows ensures the next add goes through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaves the loop after the single removal.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnKeyUp( IiAngularLogGaugeXEvents_OnKeyUpEventHandler NewEvent )
        {
            // Serializes key-up subscriptions with all other adds and removes on this instance.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Connects lazily. No COM connection point exists until some handler is added.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // The connection point owns the advise relationship. The cookie is the only handle
                // this code keeps for undoing it.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The key-up delegate is stored in its own field of the helper, which is the field
                // remove_OnKeyUp compares.
                pSinkHelper.m_OnKeyUpDelegate = NewEvent;
                // Helpers are appended, so the oldest subscription stays first in the list and is
                // the one found first on removal.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnKeyUp( IiAngularLogGaugeXEvents_OnKeyUpEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Null-safe count. A remove after the last handler was removed, when the list is
                // null again, is a no-op.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // An unrelated helper with a null key-up field is passed over without calling
                    // Equals on it.
                    if ( ( pSinkHelper.m_OnKeyUpDelegate != null ) && ( pSinkHelper.m_OnKeyUpDelegate.Equals( NewEvent ) ) )
                    {
                        // Removes by position i found in this pass, which is valid because the
                        // lock keeps the list from changing.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Only the removal that empties the list releases the point; with 2
                        // helpers before removal, one remains advised and the point stays.
                        if ( nLength <= 1 )
                        {
                            // After release, both fields go back to the state they had before the
                            // first add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnKeyDown( IiAngularLogGaugeXEvents_OnKeyDownEventHandler NewEvent )
        {
            // Key-down subscriptions use the same lock, connection point and helper list as every
            // other event.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Init runs at most once per connected period, because it is entered only when the
                // point is null and sets it.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Each Advise call adds one more sink to the connection point; removal undoes
                // exactly one of them by cookie.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Sets only the key-down field; a helper carries a single event's delegate.
                pSinkHelper.m_OnKeyDownDelegate = NewEvent;
                // The helper is listed only after both the cookie and the delegate are stored, so
                // remove always finds it complete.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnKeyDown( IiAngularLogGaugeXEvents_OnKeyDownEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // nLength stays fixed for the loop; it is used both as the loop bound and as the
                // count before removal.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Delegate equality, not reference identity, decides the match, so removing
                    // with a newly created delegate for the same method and target works.
                    if ( ( pSinkHelper.m_OnKeyDownDelegate != null ) && ( pSinkHelper.m_OnKeyDownDelegate.Equals( NewEvent ) ) )
                    {
                        // After this call the list holds one entry fewer than nLength.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: two key-down handlers added, so nLength is 2 on the first
                        // remove and the point is kept; the second remove sees nLength 1 and
                        // releases it.
                        if ( nLength <= 1 )
                        {
                            // Releasing here drops the connection held since Init;
                            // m_ConnectionPointContainer is kept, so Init can connect again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnKeyPress( IiAngularLogGaugeXEvents_OnKeyPressEventHandler NewEvent )
        {
            // Lock on this instance; callers that lock the same object elsewhere will wait on
            // these accessors too.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // A null point means no helper is advised, so a fresh connection is safe to
                // create.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // If the container's connection point rejects the sink, the exception leaves this
                // method and nothing is listed.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The key-press delegate is the only one stored on this helper.
                pSinkHelper.m_OnKeyPressDelegate = NewEvent;
                // Appending here raises the count that remove_OnKeyPress and every other remove
                // read as nLength.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnKeyPress( IiAngularLogGaugeXEvents_OnKeyPressEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // The list may be null here even if other events were once used, because the last
                // removal of any event nulls it.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Only a helper whose key-press field equals the given delegate is taken.
                    if ( ( pSinkHelper.m_OnKeyPressDelegate != null ) && ( pSinkHelper.m_OnKeyPressDelegate.Equals( NewEvent ) ) )
                    {
                        // The index shift caused by this removal is harmless because the loop ends
                        // right after.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // A count of 0 cannot reach this line, since the loop does not run then; 1
                        // is the only value that triggers the release.
                        if ( nLength <= 1 )
                        {
                            // The point is released only when no helper of any event remains
                            // advised on it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnBeforeNewOPCData( IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler NewEvent )
        {
            // Before-new-OPC-data subscriptions follow the same lock, lazy connect and per-helper
            // advise sequence as the other events.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Reconnects through the container stored by the constructor whenever the point is
                // null.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advise is called on the point that Init just set or that an earlier add set; it
                // is never null here unless Init threw.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only this helper's before-new-OPC-data field is filled.
                pSinkHelper.m_OnBeforeNewOPCDataDelegate = NewEvent;
                // The list is the only record of this helper and its cookie; without it the
                // connection could not be undone.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnBeforeNewOPCData( IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // No list means no subscriptions, so the method returns after the lock is
                // released.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Helpers advised for other events have null in this field and never match.
                    if ( ( pSinkHelper.m_OnBeforeNewOPCDataDelegate != null ) && ( pSinkHelper.m_OnBeforeNewOPCDataDelegate.Equals( NewEvent ) ) )
                    {
                        // Entry removed first; the cookie is still available from the local
                        // pSinkHelper.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: three subscriptions of different events give nLength 3
                        // here, so the point stays for the other two.
                        if ( nLength <= 1 )
                        {
                            // Frees the wrapper once the list is empty; a later add of any event
                            // starts again through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnNewOPCData( IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler NewEvent )
        {
            // Lock held for the whole add, including any Init and the Advise call.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // The point and the list are created together by Init, so a non-null point implies
                // a usable list.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // The cookie returned here is unique to this helper's connection and is stored
                // next line.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the new-OPC-data field holds a delegate on this helper.
                pSinkHelper.m_OnNewOPCDataDelegate = NewEvent;
                // Listed last, so with several equal delegates the earlier helpers are found first
                // on removal.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnNewOPCData( IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Guarded against a null list, which is the state both before the first add and
                // after the last removal.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Matches on the new-OPC-data field only; OnBeforeNewOPCData helpers use a
                    // different field and are skipped.
                    if ( ( pSinkHelper.m_OnNewOPCDataDelegate != null ) && ( pSinkHelper.m_OnNewOPCDataDelegate.Equals( NewEvent ) ) )
                    {
                        // One helper removed per call, even if several hold equal delegates.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Drops only this helper's connection; the others remain advised by their
                        // own cookies.
                        if ( nLength <= 1 )
                        {
                            // Worked case: a single new-OPC-data handler gives nLength 1, so
                            // removing it releases the point and nulls both fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnMouseUp( IiAngularLogGaugeXEvents_OnMouseUpEventHandler NewEvent )
        {
            // Mouse-up subscriptions are serialized with all other accessors by this lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // A null point after an earlier full removal is reconnected here, not reused.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // One Advise per add; adding the same mouse-up handler twice registers two sinks.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Stores the mouse-up delegate in the field that remove_OnMouseUp checks.
                pSinkHelper.m_OnMouseUpDelegate = NewEvent;
                // The helper joins the shared list that every remove accessor scans.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnMouseUp( IiAngularLogGaugeXEvents_OnMouseUpEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // The count read here is reused after RemoveAt to decide on release.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Skips helpers whose mouse-up field is null, meaning they belong to other
                    // events.
                    if ( ( pSinkHelper.m_OnMouseUpDelegate != null ) && ( pSinkHelper.m_OnMouseUpDelegate.Equals( NewEvent ) ) )
                    {
                        // Removed while iterating, which is valid only because of the break that
                        // follows.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Release happens only when this was the sole remaining helper.
                        if ( nLength <= 1 )
                        {
                            // The point is released and nulled, so later removes find no list and
                            // later adds reconnect.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnMouseMove( IiAngularLogGaugeXEvents_OnMouseMoveEventHandler NewEvent )
        {
            // Lock on this instance, as in every add and remove here.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Lazy connect; an instance where no handler is added never calls
                // FindConnectionPoint.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advises a fresh helper; earlier helpers and their cookies are left as they are.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The mouse-move delegate is kept only on this helper.
                pSinkHelper.m_OnMouseMoveDelegate = NewEvent;
                // Added after Advise, so a failed Advise leaves the list unchanged.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnMouseMove( IiAngularLogGaugeXEvents_OnMouseMoveEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // nLength 0 when the list is null, which makes removal of an unknown handler
                // silent.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // A delegate equal to the stored one, even a different instance, counts as a
                    // match.
                    if ( ( pSinkHelper.m_OnMouseMoveDelegate != null ) && ( pSinkHelper.m_OnMouseMoveDelegate.Equals( NewEvent ) ) )
                    {
                        // The match leaves the list before it is unadvised.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: nLength 4 leaves three helpers, so the point is kept; only
                        // nLength 1 releases it.
                        if ( nLength <= 1 )
                        {
                            // The released point must not be used again; nulling it below ensures
                            // that.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnMouseDown( IiAngularLogGaugeXEvents_OnMouseDownEventHandler NewEvent )
        {
            // Mouse-down accessors share the lock and state with all other events here.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Init reconnects only when no point is held.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // The cookie from Advise is what remove_OnMouseDown later passes to Unadvise.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The mouse-down field is the only one set on this helper.
                pSinkHelper.m_OnMouseDownDelegate = NewEvent;
                // Keeps the helper reachable for removal and counted for the release rule.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnMouseDown( IiAngularLogGaugeXEvents_OnMouseDownEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // A null list gives 0 and skips the loop.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Helpers for other events fail the null test and are not compared.
                    if ( ( pSinkHelper.m_OnMouseDownDelegate != null ) && ( pSinkHelper.m_OnMouseDownDelegate.Equals( NewEvent ) ) )
                    {
                        // Exactly one entry is removed per call.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // nLength counts the removed helper, so 1 here means none are left.
                        if ( nLength <= 1 )
                        {
                            // Releases the connection point when no helper of any event remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnCustomizeTickLabel( IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler NewEvent )
        {
            // Tick-label subscriptions take the same lock as every other accessor.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // A null point is reconnected through Init before the new helper is advised.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // The new helper gets its own connection and cookie on the shared point.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the customize-tick-label field is set on this helper.
                pSinkHelper.m_OnCustomizeTickLabelDelegate = NewEvent;
                // Listed after a successful Advise, in add order.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnCustomizeTickLabel( IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Both a never-used and a fully emptied provider have a null list here.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Only helpers holding an equal tick-label delegate match.
                    if ( ( pSinkHelper.m_OnCustomizeTickLabelDelegate != null ) && ( pSinkHelper.m_OnCustomizeTickLabelDelegate.Equals( NewEvent ) ) )
                    {
                        // The matching entry is removed, then its connection is dropped.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // With one helper before removal the point is released; with more it is
                        // kept.
                        if ( nLength <= 1 )
                        {
                            // Nulling the fields after release lets a later add start from Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnPositionUnderLimit( IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler NewEvent )
        {
            // Under-limit subscriptions go through the same lock and lazy connect.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // The shared point may have been released by another event's last removal; Init
                // restores it.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advise may throw if the point rejects the sink; nothing is listed then.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The under-limit field is the only delegate on this helper.
                pSinkHelper.m_OnPositionUnderLimitDelegate = NewEvent;
                // The list size now includes this helper for the release rule.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPositionUnderLimit( IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Safe when the list is null; the loop simply does not run.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Under-limit helpers match only on their own field; over-limit helpers are
                    // skipped.
                    if ( ( pSinkHelper.m_OnPositionUnderLimitDelegate != null ) && ( pSinkHelper.m_OnPositionUnderLimitDelegate.Equals( NewEvent ) ) )
                    {
                        // Only the first equal delegate in add order is removed.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Drops this helper's connection by its stored cookie.
                        if ( nLength <= 1 )
                        {
                            // Worked case: one under-limit and one over-limit handler give nLength
                            // 2, so removing either keeps the point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnPositionOverLimit( IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler NewEvent )
        {
            // Over-limit subscriptions share the lock and connection point with the other events.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Init is called only when the point is null.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // A separate sink is advised for this subscription.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the over-limit delegate field is filled.
                pSinkHelper.m_OnPositionOverLimitDelegate = NewEvent;
                // The helper is kept so its cookie can be used on removal.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPositionOverLimit( IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // A null list yields 0 and the call returns with no effect.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Compares with Equals only after checking the field is not null.
                    if ( ( pSinkHelper.m_OnPositionOverLimitDelegate != null ) && ( pSinkHelper.m_OnPositionOverLimitDelegate.Equals( NewEvent ) ) )
                    {
                        // The matched helper leaves the list.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // 1 means this was the last helper of any event.
                        if ( nLength <= 1 )
                        {
                            // The connection point is released and both fields go back to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnPositionUnderMin( IiAngularLogGaugeXEvents_OnPositionUnderMinEventHandler NewEvent )
        {
            // Under-min subscriptions use the common lock and state.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Lazy connect through the container.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advises and gets this helper's cookie.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Sets only the under-min field.
                pSinkHelper.m_OnPositionUnderMinDelegate = NewEvent;
                // Listed in add order after the cookie is stored.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPositionUnderMin( IiAngularLogGaugeXEvents_OnPositionUnderMinEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Count read once, null-safe.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Matches under-min helpers with an equal delegate.
                    if ( ( pSinkHelper.m_OnPositionUnderMinDelegate != null ) && ( pSinkHelper.m_OnPositionUnderMinDelegate.Equals( NewEvent ) ) )
                    {
                        // Removes the first match only.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: two under-min handlers give nLength 2, so the first removal
                        // keeps the point.
                        if ( nLength <= 1 )
                        {
                            // Released once the list is empty.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnPositionOverMax( IiAngularLogGaugeXEvents_OnPositionOverMaxEventHandler NewEvent )
        {
            // Over-max subscriptions share the lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // The point is recreated if it was released.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // New connection and cookie for this helper.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // The over-max field is the only one set.
                pSinkHelper.m_OnPositionOverMaxDelegate = NewEvent;
                // Listed for later removal and counting.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPositionOverMax( IiAngularLogGaugeXEvents_OnPositionOverMaxEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Zero when the list is null.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Other helpers fail the null test.
                    if ( ( pSinkHelper.m_OnPositionOverMaxDelegate != null ) && ( pSinkHelper.m_OnPositionOverMaxDelegate.Equals( NewEvent ) ) )
                    {
                        // Entry removed before Unadvise.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Release only after the last helper is removed.
                        if ( nLength <= 1 )
                        {
                            // The wrapper is released and both fields are nulled.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnDblClick( IiAngularLogGaugeXEvents_OnDblClickEventHandler NewEvent )
        {
            // Double-click subscriptions take the common lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Init runs if no point is held.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Each add advises separately.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the double-click field is set.
                pSinkHelper.m_OnDblClickDelegate = NewEvent;
                // Appended to the shared list.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnDblClick( IiAngularLogGaugeXEvents_OnDblClickEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Null list gives 0.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Matches only double-click helpers.
                    if ( ( pSinkHelper.m_OnDblClickDelegate != null ) && ( pSinkHelper.m_OnDblClickDelegate.Equals( NewEvent ) ) )
                    {
                        // One removal per call.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // nLength 1 triggers release.
                        if ( nLength <= 1 )
                        {
                            // Releases the point once unused.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnClick( IiAngularLogGaugeXEvents_OnClickEventHandler NewEvent )
        {
            // Click subscriptions share the same lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Reconnects when the point is null.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Fresh sink and cookie.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the click field is set, distinct from the click-pointer field.
                pSinkHelper.m_OnClickDelegate = NewEvent;
                // Listed for removal.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnClick( IiAngularLogGaugeXEvents_OnClickEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Returns quietly if the list is null.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Click helpers match here; click-pointer helpers use another field and do
                    // not.
                    if ( ( pSinkHelper.m_OnClickDelegate != null ) && ( pSinkHelper.m_OnClickDelegate.Equals( NewEvent ) ) )
                    {
                        // The first match is removed.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Releases only when emptied.
                        if ( nLength <= 1 )
                        {
                            // Point released, fields reset below.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnCurrentMinChange( IiAngularLogGaugeXEvents_OnCurrentMinChangeEventHandler NewEvent )
        {
            // Current-min subscriptions share the lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Init when no point exists.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advises this helper.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the current-min field is set.
                pSinkHelper.m_OnCurrentMinChangeDelegate = NewEvent;
                // Listed in order.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnCurrentMinChange( IiAngularLogGaugeXEvents_OnCurrentMinChangeEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Null-safe count.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Current-min helpers only.
                    if ( ( pSinkHelper.m_OnCurrentMinChangeDelegate != null ) && ( pSinkHelper.m_OnCurrentMinChangeDelegate.Equals( NewEvent ) ) )
                    {
                        // Removed before Unadvise.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: nLength 1 means the list is now empty and the point is
                        // released.
                        if ( nLength <= 1 )
                        {
                            // Release, then null both fields.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnCurrentMaxChange( IiAngularLogGaugeXEvents_OnCurrentMaxChangeEventHandler NewEvent )
        {
            // Current-max subscriptions share the lock.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Lazy connect.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Separate cookie per helper.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the current-max field is set.
                pSinkHelper.m_OnCurrentMaxChangeDelegate = NewEvent;
                // Appended for later removal.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnCurrentMaxChange( IiAngularLogGaugeXEvents_OnCurrentMaxChangeEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // 0 when nothing is subscribed.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Current-max helpers only.
                    if ( ( pSinkHelper.m_OnCurrentMaxChangeDelegate != null ) && ( pSinkHelper.m_OnCurrentMaxChangeDelegate.Equals( NewEvent ) ) )
                    {
                        // First match removed.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Release when this was the last helper.
                        if ( nLength <= 1 )
                        {
                            // The point is freed and reset to null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Adds a new event handler
        public void add_OnPositionChange( IiAngularLogGaugeXEvents_OnPositionChangeEventHandler NewEvent )
        {
            // Position-change subscriptions take the same lock as all others.
            System.Threading.Monitor.Enter( this );
            try
            {
                int cookie = 0;
                // Reconnects through Init if needed.
                if ( m_ConnectionPoint == null )
                {
                    Init();
                }

                IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = new IiAngularLogGaugeXEvents_SinkHelper();
                // Advises and records the cookie.
                m_ConnectionPoint.Advise( pSinkHelper, out cookie );
                pSinkHelper.m_dwCookie = cookie;
                // Only the position-change field is set, separate from the
                // pointer-position-changed field.
                pSinkHelper.m_OnPositionChangeDelegate = NewEvent;
                // The helper is listed last.
                m_aEventSinkHelpers.Add( pSinkHelper );
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }

        // Removes an event handler
        public void remove_OnPositionChange( IiAngularLogGaugeXEvents_OnPositionChangeEventHandler NewEvent )
        {
            System.Threading.Monitor.Enter( this );
            try
            {
                // Null list means no-op.
                int nLength = ( m_aEventSinkHelpers == null ) ? 0 : m_aEventSinkHelpers.Count;
                for ( int i = 0; i < nLength; i++ )
                {
                    IiAngularLogGaugeXEvents_SinkHelper pSinkHelper = (IiAngularLogGaugeXEvents_SinkHelper)m_aEventSinkHelpers[ i ];
                    // Matches only position-change helpers with an equal delegate.
                    if ( ( pSinkHelper.m_OnPositionChangeDelegate != null ) && ( pSinkHelper.m_OnPositionChangeDelegate.Equals( NewEvent ) ) )
                    {
                        // The first match leaves the list.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie );
                        // Worked case: if this is the only helper left, nLength is 1 and the point
                        // is released.
                        if ( nLength <= 1 )
                        {
                            // Releases the point; the next add of any event calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit( this );
            }
        }
        #endregion
        #region Constructor and Destructor

        // Constructor: Takes an object that implements the connection point container interface.
        public IiAngularLogGaugeXEvents_EventProvider( object UserControlObject )
        {
            // Only stores the container; no COM call is made until the first add. The cast throws
            // InvalidCastException if the object does not implement the connection point container
            // interface.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)UserControlObject;
        }

        // Cleans up everything
        public void Dispose()
        {
            // Invokes Finalize on this instance through reflection. Because the call dispatches
            // virtually, a Finalize override on this class runs now, on the calling thread,
            // instead of later on the finalizer thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Stops the garbage collector from running the finalizer a second time, since it was
            // just run by the reflection call above.
            GC.SuppressFinalize( this );
        }
        #endregion
    }
}
