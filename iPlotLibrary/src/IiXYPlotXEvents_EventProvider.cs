/*
 * Connects .NET event handlers to the plot's COM events through a COM connection point. Each add_
 * method finds the connection point on first use, makes a new sink helper for one handler, advises
 * it with the COM source, and keeps the helper with its cookie in a shared list. Each remove_
 * method looks for the first helper holding that handler for that event, unadvises it and drops it
 * from the list. When the last helper of any event type is removed, the connection point is
 * released and both shared fields are set back to null, so the next add starts over through Init.
 * Every add and remove runs under lock(this), which keeps the list, the cookies and the connection
 * point consistent with each other.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace iPlotLibrary {
internal sealed partial class IiXYPlotXEvents_EventProvider : IDisposable {
/// <summary>
/// Builds the outgoing interface id from a fixed 16-byte array and asks the container for the
/// matching connection point. It also creates a new, empty helper list. It runs only when
/// m_ConnectionPoint is null, which is before the first add or after the last remove has torn
/// everything down, so a list left from an earlier round is never reused.
/// </summary>
private void Init () { IConnectionPoint cp = null ;  Guid guid = new Guid ( new System.Byte[] { 0xFc , 0xAA , 0xC6 , 0xD5 , 0xA2 , 0x44 , 0x2c , 0x49 , 0x91 , 0xa8 , 0x87 , 0x72 , 0x8a , 0x39 , 0x17 , 0x03} ); m_ConnectionPointContainer.FindConnectionPoint ( ref guid , out cp ); m_ConnectionPoint = cp ; m_aEventSinkHelpers = new ArrayList (); }
/// <summary>
/// Init runs inside the lock, so two threads adding handlers at once cannot both find a null
/// connection point and each build a separate helper list.
/// </summary>
public void add_OnMouseWheelChannel ( IiXYPlotXEvents_OnMouseWheelChannelEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  // Each subscription gets its own sink object. Two handlers on the same event are therefore two
  // separate COM advisories, and the source calls each of them when the event fires.
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     // The connection point returns a cookie that identifies this advisory. Unadvise later needs
     // that exact value, so losing it would leave the sink connected with no way to disconnect it.
     // If Advise throws, the helper is never added to the list.
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 // Only this one delegate field on the helper is set, and all its other event fields stay null.
 // The remove methods rely on this to tell which event a helper belongs to.
 helper.m_OnMouseWheelChannelDelegate = handler ;
// The list is the only record of live advisories. A helper that is not in the list can never be
// unadvised by the remove methods.
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// If nothing was ever added, or everything has already been removed, the list is null and the call
/// does nothing. Removing a handler that was never added also does nothing.
/// </summary>
public void remove_OnMouseWheelChannel ( IiXYPlotXEvents_OnMouseWheelChannelEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      // The count is read before any removal. It later shows whether the helper being removed was
      // the only one left.
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   // The null check skips helpers that belong to other events. Delegate Equals compares the target
   // and method, so a new delegate built from the same method on the same object still matches the
   // one that was added.
   if ( helper.m_OnMouseWheelChannelDelegate != null && helper.m_OnMouseWheelChannelDelegate.Equals ( handler ) )
     {
          // The helper is taken out of the list first and then unadvised with the cookie stored on
          // it, which ends delivery to that sink.
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      // The count includes helpers for every event, not just this one. For example, with one
      // OnMouseWheelChannel helper and one OnMouseWheelLimit helper, len is 2, so removing the
      // channel handler keeps the connection point. Removing the limit handler afterwards sees len
      // 1 and tears everything down.
      if ( len == 1 )
       {
            // The runtime reference to the connection point is released, and both fields are set
            // to null. The next add then sees the null connection point and calls Init again.
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      // The loop stops after the first match, so a handler that was added twice needs two removes.
      // Stopping also avoids reading past the shortened list using the old count, or indexing a
      // list that has just been set to null.
      break ;
     }
     }
  }
}
}
/// <summary>
/// Works the same way as the mouse-wheel channel subscription, but the handler is stored in the
/// limit delegate field of its own new helper.
/// </summary>
public void add_OnMouseWheelLimit ( IiXYPlotXEvents_OnMouseWheelLimitEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     // Every advisory shares the one connection point found by Init. Only the cookie tells the
     // advisories apart.
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseWheelLimitDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Matches only on the limit delegate field, so a helper for another event that wraps the same
/// method is never removed by mistake.
/// </summary>
public void remove_OnMouseWheelLimit ( IiXYPlotXEvents_OnMouseWheelLimitEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnMouseWheelLimitDelegate != null && helper.m_OnMouseWheelLimitDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      // When this was the last helper of any kind, the connection point is released. Otherwise it
      // stays open for the helpers that remain.
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a data-cursor wheel handler. If the connection point had been torn down, Init first
/// creates a new helper list before this helper is added.
/// </summary>
public void add_OnMouseWheelDataCursor ( IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseWheelDataCursorDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Unsubscribing a data-cursor wheel handler leaves helpers for other events, and their advisories,
/// untouched.
/// </summary>
public void remove_OnMouseWheelDataCursor ( IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   // A helper whose data-cursor field is null belongs to some other event and is skipped without
   // being compared.
   if ( helper.m_OnMouseWheelDataCursorDelegate != null && helper.m_OnMouseWheelDataCursorDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Each call adds one helper, even if the same annotation wheel handler is already subscribed.
/// </summary>
public void add_OnMouseWheelAnnotation ( IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseWheelAnnotationDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// The list scan is linear, so removal cost grows with the total number of subscriptions across all
/// events.
/// </summary>
public void remove_OnMouseWheelAnnotation ( IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnMouseWheelAnnotationDelegate != null && helper.m_OnMouseWheelAnnotationDelegate.Equals ( handler ) )
     {
          // The index is valid because the loop bound is the count read at the start and the loop
          // exits right after this removal.
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a hint customisation handler to its own sink helper, advised separately from every
/// other subscription.
/// </summary>
public void add_OnDataPointCustomizeHint ( IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnDataPointCustomizeHintDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Removes one hint customisation subscription. The connection point stays alive unless this was
/// the only remaining helper.
/// </summary>
public void remove_OnDataPointCustomizeHint ( IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnDataPointCustomizeHintDelegate != null && helper.m_OnDataPointCustomizeHintDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Mouse-down on a data point is handled the same way: find the connection point lazily, advise a
/// new helper, then record the cookie and the handler.
/// </summary>
public void add_OnMouseDownDataPoint ( IiXYPlotXEvents_OnMouseDownDataPointEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseDownDataPointDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Only helpers whose mouse-down field holds an equal delegate are candidates, and only the
/// earliest one in the list is removed.
/// </summary>
public void remove_OnMouseDownDataPoint ( IiXYPlotXEvents_OnMouseDownDataPointEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnMouseDownDataPointDelegate != null && helper.m_OnMouseDownDataPointDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Mouse-move subscriptions each hold a separate advisory, so a handler added twice is called twice
/// per event.
/// </summary>
public void add_OnMouseMoveDataPoint ( IiXYPlotXEvents_OnMouseMoveDataPointEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseMoveDataPointDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Removal here takes the mouse-move subscription with the lowest index, which is the one added
/// earliest among the remaining ones.
/// </summary>
public void remove_OnMouseMoveDataPoint ( IiXYPlotXEvents_OnMouseMoveDataPointEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnMouseMoveDataPointDelegate != null && helper.m_OnMouseMoveDataPointDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Mouse-up subscriptions are stored after any earlier helpers because new helpers are always
/// appended at the end of the list.
/// </summary>
public void add_OnMouseUpDataPoint ( IiXYPlotXEvents_OnMouseUpDataPointEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnMouseUpDataPointDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Follows the same find, remove, unadvise and conditional release steps as the other remove
/// methods, matching on the mouse-up field.
/// </summary>
public void remove_OnMouseUpDataPoint ( IiXYPlotXEvents_OnMouseUpDataPointEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnMouseUpDataPointDelegate != null && helper.m_OnMouseUpDataPointDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes to user annotation moves. The cookie is written to the helper only after Advise
/// succeeds.
/// </summary>
public void add_OnAnnotationMoveUser ( IiXYPlotXEvents_OnAnnotationMoveUserEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnAnnotationMoveUserDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// If the list was nulled by an earlier remove of the last helper, this returns at once without
/// touching the released connection point.
/// </summary>
public void remove_OnAnnotationMoveUser ( IiXYPlotXEvents_OnAnnotationMoveUserEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnAnnotationMoveUserDelegate != null && helper.m_OnAnnotationMoveUserDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes to user annotation resizes with a dedicated helper and cookie.
/// </summary>
public void add_OnAnnotationResizeUser ( IiXYPlotXEvents_OnAnnotationResizeUserEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnAnnotationResizeUserDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Matches only the resize field, so move and resize handlers on the same annotation are removed
/// independently.
/// </summary>
public void remove_OnAnnotationResizeUser ( IiXYPlotXEvents_OnAnnotationResizeUserEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnAnnotationResizeUserDelegate != null && helper.m_OnAnnotationResizeUserDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a before-print-page handler. It shares the connection point with every other event
/// subscription.
/// </summary>
public void add_OnBeforePrintPage ( IiXYPlotXEvents_OnBeforePrintPageEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnBeforePrintPageDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Removes one before-print-page subscription and unadvises its cookie. If it was the last helper,
/// the shared COM connection is released as well.
/// </summary>
public void remove_OnBeforePrintPage ( IiXYPlotXEvents_OnBeforePrintPageEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnBeforePrintPageDelegate != null && helper.m_OnBeforePrintPageDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// The channel cursor query subscribes through the same lazy Init and per-handler advise path as
/// the other events.
/// </summary>
public void add_OnGetMouseCursorChannel ( IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorChannelDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Scans the helper list for a matching channel cursor delegate. It does nothing if the list is
/// null or holds no match.
/// </summary>
public void remove_OnGetMouseCursorChannel ( IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnGetMouseCursorChannelDelegate != null && helper.m_OnGetMouseCursorChannelDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes an X-axis cursor handler and stores it in its own helper.
/// </summary>
public void add_OnGetMouseCursorXAxis ( IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorXAxisDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// The X-axis and Y-axis cursor subscriptions are kept in separate fields, so removing one never
/// affects the other.
/// </summary>
public void remove_OnGetMouseCursorXAxis ( IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnGetMouseCursorXAxisDelegate != null && helper.m_OnGetMouseCursorXAxisDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a Y-axis cursor handler with its own advisory cookie.
/// </summary>
public void add_OnGetMouseCursorYAxis ( IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorYAxisDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Unadvises one matching Y-axis cursor helper, chosen by delegate equality on its field.
/// </summary>
public void remove_OnGetMouseCursorYAxis ( IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnGetMouseCursorYAxisDelegate != null && helper.m_OnGetMouseCursorYAxisDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a data-cursor mouse cursor handler. Like every add, it throws only if Init or Advise
/// fails.
/// </summary>
public void add_OnGetMouseCursorDataCursor ( IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorDataCursorDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Removes the first data-cursor mouse cursor helper whose delegate equals the handler.
/// </summary>
public void remove_OnGetMouseCursorDataCursor ( IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnGetMouseCursorDataCursorDelegate != null && helper.m_OnGetMouseCursorDataCursorDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a data-view mouse cursor handler through a newly advised helper.
/// </summary>
public void add_OnGetMouseCursorDataView ( IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorDataViewDelegate = handler ;
m_aEventSinkHelpers.Add ( helper );
}
}
/// <summary>
/// Removes one data-view mouse cursor subscription. When it was the last helper of any event, the
/// connection point is released and both shared fields are cleared.
/// </summary>
public void remove_OnGetMouseCursorDataView ( IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler handler ) { lock ( this ) {
   if ( m_aEventSinkHelpers != null )
     {
      int len = m_aEventSinkHelpers.Count ;
      for ( int i = 0 ; i<len ; ++i )
      {
   IiXYPlotXEvents_SinkHelper helper = ( IiXYPlotXEvents_SinkHelper ) m_aEventSinkHelpers[i];
   if ( helper.m_OnGetMouseCursorDataViewDelegate != null && helper.m_OnGetMouseCursorDataViewDelegate.Equals ( handler ) )
     {
          m_aEventSinkHelpers.RemoveAt ( i );
       m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
      if ( len == 1 )
       {
            Marshal.ReleaseComObject ( m_ConnectionPoint );
           m_ConnectionPoint = null ;
       m_aEventSinkHelpers = null ;
      }
      break ;
     }
     }
  }
}
}
/// <summary>
/// Subscribes a legend mouse cursor handler. It calls Init first if no connection point is
/// currently held.
/// </summary>
public void add_OnGetMouseCursorLegend ( IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler handler ) { lock ( this ) { if ( m_ConnectionPoint == null ) Init ();
  IiXYPlotXEvents_SinkHelper helper = new IiXYPlotXEvents_SinkHelper ();
  int cookie = 0 ;
     m_ConnectionPoint.Advise ( helper , out cookie );
helper.m_dwCookie = cookie ;
 helper.m_OnGetMouseCursorLegendDelegate = handler ;
// Appending the helper completes the subscription, so a later remove can find this handler and its
// cookie.
m_aEventSinkHelpers.Add ( helper );
}
}
}
}
