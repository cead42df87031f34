/*
 * Hosts an ActiveX document and print control in Windows Forms through AxHost and exposes its COM
 * interface as typed .NET members. AttachInterfaces stores the interface in ocx. CreateSink then
 * hands ocx and an event multicaster to a connection point cookie, which DetachSink later
 * disconnects, so events depend on ocx being set first. Every property and method checks ocx and
 * forwards the call, converting colours, fonts and pictures between .NET and OLE types on the way.
 * Short overloads fill omitted COM parameters with Type.Missing and call through reflection. COM
 * events return through the multicaster to the RaiseOn methods, which invoke the delegates kept by
 * the event accessors.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VSPrinter8Lib;

namespace AxVSPrinter8Lib
{

	/// <summary>
	/// Attributes for the designer. The CLSID in ClsidAttribute must match the string passed to the
	/// base constructor, because both name the same ActiveX class.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true), 
			System.ComponentModel.DefaultProperty("Paragraph"), 
			System.ComponentModel.DefaultEvent("StartDocEvent"), 
			System.Windows.Forms.AxHost.ClsidAttribute("{819f123a-b24a-4eb8-bed1-b5dfc5cb5194}")]
	public class AxVSPrinter:AxHost
	{

		/// <summary>
		/// Backing delegates for the public events. Each stays null until a handler is added, and
		/// becomes null again when the last handler is removed.
		/// </summary>
		private _IVSPrinterEvents_MouseLinkEventHandler MouseLinkEvent;
		/// <summary>
		/// Fields typed with the interop's own handler delegates back events whose RaiseOn method
		/// receives a typed argument object. The EventHandler fields back events that carry only
		/// System.EventArgs.
		/// </summary>
		private _IVSPrinterEvents_LayoutThumbnailsEventHandler LayoutThumbnailsEvent;
		private _IVSPrinterEvents_AfterTableCellEventHandler AfterTableCellEvent;
		private _IVSPrinterEvents_BeforeTableCellEventHandler BeforeTableCellEvent;
		/// <summary>
		/// For scroll, page and zoom, the After events are plain EventHandler while the matching
		/// Before events use typed handlers, so only the Before handlers get an argument object
		/// from the control.
		/// </summary>
		private EventHandler AfterUserScrollEvent;
		private _IVSPrinterEvents_BeforeUserScrollEventHandler BeforeUserScrollEvent;
		private EventHandler AfterUserPageEvent;
		private _IVSPrinterEvents_BeforeUserPageEventHandler BeforeUserPageEvent;
		private EventHandler AfterUserZoomEvent;
		private _IVSPrinterEvents_BeforeUserZoomEventHandler BeforeUserZoomEvent;
		/// <summary>
		/// Backs ReadyStateChange. Its typed argument object is forwarded by
		/// RaiseOnReadyStateChange without being inspected.
		/// </summary>
		private _IVSPrinterEvents_ReadyStateChangeEventHandler ReadyStateChangeEvent;
		/// <summary>
		/// The four header and footer fields all use EventHandler, so none of those events passes
		/// data to its handlers beyond sender and an EventArgs.
		/// </summary>
		private EventHandler AfterFooterEvent;
		private EventHandler AfterHeaderEvent;
		private EventHandler BeforeFooterEvent;
		private EventHandler BeforeHeaderEvent;
		/// <summary>
		/// The document load and save notifications both carry typed argument objects, unlike most
		/// of the page and line notifications below.
		/// </summary>
		private _IVSPrinterEvents_LoadingDocEventHandler LoadingDocEvent;
		private _IVSPrinterEvents_SavingDocEventHandler SavingDocEvent;
		private EventHandler ResetDCEvent;
		/// <summary>
		/// Where a public event name already ends in Event, its backing field appends one more
		/// Event: ErrorEvent is backed by ErrorEventEvent, and ClickEvent by ClickEventEvent.
		/// </summary>
		private EventHandler ErrorEventEvent;
		private EventHandler EndDocEventEvent;
		/// <summary>
		/// EndPage does not end in Event, so its field name gains only a single Event suffix.
		/// </summary>
		private EventHandler EndPageEvent;
		private EventHandler NewPageEventEvent;
		private EventHandler NewColumnEventEvent;
		private EventHandler NewLineEvent;
		private EventHandler StartDocEventEvent;
		/// <summary>
		/// The key events use the interop handler types rather than KeyEventHandler. KeyUpEvent and
		/// the others therefore sit alongside Control's own KeyUp, KeyPress and KeyDown, not in
		/// place of them.
		/// </summary>
		private _IVSPrinterEvents_KeyUpEventHandler KeyUpEventEvent;
		private _IVSPrinterEvents_KeyPressEventHandler KeyPressEventEvent;
		private _IVSPrinterEvents_KeyDownEventHandler KeyDownEventEvent;
		/// <summary>
		/// The mouse events likewise use interop handler types and typed argument classes, separate
		/// from Control's MouseUp, MouseMove and MouseDown.
		/// </summary>
		private _IVSPrinterEvents_MouseUpEventHandler MouseUpEventEvent;
		private _IVSPrinterEvents_MouseMoveEventHandler MouseMoveEventEvent;
		private _IVSPrinterEvents_MouseDownEventHandler MouseDownEventEvent;
		/// <summary>
		/// DblClick and ClickEvent both use EventHandler, so click handlers receive no coordinates.
		/// Position data arrives only with the typed mouse events.
		/// </summary>
		private EventHandler DblClickEvent;
		private EventHandler ClickEventEvent;

		/// <summary>
		/// Null until AttachInterfaces succeeds. Every property and method checks this field first
		/// and throws InvalidActiveXStateException while it is null.
		/// </summary>
		private VSPrinter8Lib.IVSPrinter ocx = null;
		/// <summary>
		/// Receives the control's COM events and forwards them to the RaiseOn methods below.
		/// </summary>
		private AxVSPrinterEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Keeps the connection point alive so events keep arriving. DetachSink disconnects it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// AxHost uses this GUID to create the ActiveX instance.
		/// </summary>
		public AxVSPrinter():base("819f123a-b24a-4eb8-bed1-b5dfc5cb5194")
		{
			//Calls AxHost.setAboutBoxDelegate with our method
			AboutBoxDelegate d = new AboutBoxDelegate(About);
			// Lets AxHost show the control's own about box by calling About.
			SetAboutBoxDelegate(d);
		}			


		//Wrapper method for creating the sink
		protected override void CreateSink()
		{
			//Create an instance of the event multicaster class
			//passing as a paramenter a reference to the current control
			//which will be used for raising the caller.s events
			try
			{
				// The multicaster keeps a reference to this wrapper so that it can call the
				// internal RaiseOn methods.
				eventMulticaster = new AxVSPrinterEventMulticaster(this);

				//Create an instance of ConnectionPointCookie to manage an event 
				//connection point between the connectable object and its client
				//(event multicaster)
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VSPrinter8Lib._IVSPrinterEvents));
			}
			catch(System.Exception e)
			{
			}
		}


		//Wrapper method for destroying the sink
		protected override void DetachSink()
		{
			//Dispose cookie 
			try
			{
				// Any exception here is absorbed. This includes the case where CreateSink never
				// set the cookie, so disposal never fails because of event wiring.
				cookie.Disconnect();
			}
			catch(System.Exception e)
			{
			}
		}


		//Wrapper method for querying the source interface
		protected override void AttachInterfaces()
		{
			//Create a wrapper from original IVSPrinter interface
			try
			{
				// GetOcx returns the underlying COM object. If the cast fails, the exception is
				// absorbed and ocx stays null, so every later member throws
				// InvalidActiveXStateException instead.
				ocx = (VSPrinter8Lib.IVSPrinter)this.GetOcx();
			}
			catch(System.Exception e)
			{
			}
		}
		/// <summary>
		/// Called by the multicaster. The null test is needed because the backing delegate is null
		/// when nobody is subscribed, and invoking null would throw NullReferenceException. The
		/// same pattern applies to every RaiseOn method below.
		/// </summary>
		internal void RaiseOnMouseLink(Object sender, _IVSPrinterEvents_MouseLinkEvent e)
		{
			// Handlers run in the order they were added. If one throws, the remaining handlers are
			// skipped and the exception leaves this method toward the multicaster that called it.
			if (MouseLinkEvent != null) MouseLinkEvent(sender, e);
		}

		/// <summary>
		/// Hands the typed thumbnail layout argument to every subscriber. Nothing here reads,
		/// copies or changes e before the handlers see it.
		/// </summary>
		internal void RaiseOnLayoutThumbnails(Object sender, _IVSPrinterEvents_LayoutThumbnailsEvent e)
		{
			if (LayoutThumbnailsEvent != null) LayoutThumbnailsEvent(sender, e);
		}

		/// <summary>
		/// Forwards each AfterTableCell notification with no filtering, so every call the
		/// multicaster makes reaches all subscribed handlers.
		/// </summary>
		internal void RaiseOnAfterTableCell(Object sender, _IVSPrinterEvents_AfterTableCellEvent e)
		{
			if (AfterTableCellEvent != null) AfterTableCellEvent(sender, e);
		}

		/// <summary>
		/// Counterpart of RaiseOnAfterTableCell for the Before notification, with its own typed
		/// argument class.
		/// </summary>
		internal void RaiseOnBeforeTableCell(Object sender, _IVSPrinterEvents_BeforeTableCellEvent e)
		{
			if (BeforeTableCellEvent != null) BeforeTableCellEvent(sender, e);
		}

		/// <summary>
		/// Receives System.EventArgs, so scroll handlers get no position in the argument.
		/// ScrollLeft and ScrollTop are the wrapper members that report the offsets.
		/// </summary>
		internal void RaiseOnAfterUserScroll(Object sender, System.EventArgs e)
		{
			if (AfterUserScrollEvent != null) AfterUserScrollEvent(sender, e);
		}

		/// <summary>
		/// Typed counterpart of RaiseOnAfterUserScroll. Of the two scroll notifications, only this
		/// one carries an argument object.
		/// </summary>
		internal void RaiseOnBeforeUserScroll(Object sender, _IVSPrinterEvents_BeforeUserScrollEvent e)
		{
			if (BeforeUserScrollEvent != null) BeforeUserScrollEvent(sender, e);
		}

		/// <summary>
		/// sender and e are passed on exactly as the multicaster supplied them. This method never
		/// substitutes the wrapper itself for sender.
		/// </summary>
		internal void RaiseOnAfterUserPage(Object sender, System.EventArgs e)
		{
			if (AfterUserPageEvent != null) AfterUserPageEvent(sender, e);
		}

		/// <summary>
		/// Typed counterpart of RaiseOnAfterUserPage, forwarding the interop's BeforeUserPage
		/// argument class.
		/// </summary>
		internal void RaiseOnBeforeUserPage(Object sender, _IVSPrinterEvents_BeforeUserPageEvent e)
		{
			if (BeforeUserPageEvent != null) BeforeUserPageEvent(sender, e);
		}

		/// <summary>
		/// Plain EventArgs. A handler that needs the zoom level reads the wrapper's Zoom property
		/// instead of the argument.
		/// </summary>
		internal void RaiseOnAfterUserZoom(Object sender, System.EventArgs e)
		{
			if (AfterUserZoomEvent != null) AfterUserZoomEvent(sender, e);
		}

		/// <summary>
		/// Typed Before notification for zoom. The argument class comes from the interop library,
		/// not from Windows Forms.
		/// </summary>
		internal void RaiseOnBeforeUserZoom(Object sender, _IVSPrinterEvents_BeforeUserZoomEvent e)
		{
			if (BeforeUserZoomEvent != null) BeforeUserZoomEvent(sender, e);
		}

		/// <summary>
		/// Forwards the state-change argument. Handlers can also query this wrapper's read-only
		/// ReadyState property while they run.
		/// </summary>
		internal void RaiseOnReadyStateChange(Object sender, _IVSPrinterEvents_ReadyStateChangeEvent e)
		{
			if (ReadyStateChangeEvent != null) ReadyStateChangeEvent(sender, e);
		}

		/// <summary>
		/// Like every RaiseOn method this is internal, so only code in this assembly, such as the
		/// multicaster, can raise the event. Outside code can only subscribe.
		/// </summary>
		internal void RaiseOnAfterFooter(Object sender, System.EventArgs e)
		{
			if (AfterFooterEvent != null) AfterFooterEvent(sender, e);
		}

		/// <summary>
		/// Runs synchronously: the multicaster's call does not return until every handler
		/// subscribed to AfterHeader has finished.
		/// </summary>
		internal void RaiseOnAfterHeader(Object sender, System.EventArgs e)
		{
			if (AfterHeaderEvent != null) AfterHeaderEvent(sender, e);
		}

		/// <summary>
		/// BeforeFooter carries no data, only sender and an EventArgs passed through unchanged.
		/// </summary>
		internal void RaiseOnBeforeFooter(Object sender, System.EventArgs e)
		{
			if (BeforeFooterEvent != null) BeforeFooterEvent(sender, e);
		}

		/// <summary>
		/// BeforeHeader is forwarded in the same plain form as the other three header and footer
		/// notifications.
		/// </summary>
		internal void RaiseOnBeforeHeader(Object sender, System.EventArgs e)
		{
			if (BeforeHeaderEvent != null) BeforeHeaderEvent(sender, e);
		}

		/// <summary>
		/// Forwards the typed LoadingDoc argument, which is the only data a handler receives about
		/// the load.
		/// </summary>
		internal void RaiseOnLoadingDoc(Object sender, _IVSPrinterEvents_LoadingDocEvent e)
		{
			if (LoadingDocEvent != null) LoadingDocEvent(sender, e);
		}

		/// <summary>
		/// Forwards the typed SavingDoc argument, mirroring RaiseOnLoadingDoc for saves.
		/// </summary>
		internal void RaiseOnSavingDoc(Object sender, _IVSPrinterEvents_SavingDocEvent e)
		{
			if (SavingDocEvent != null) SavingDocEvent(sender, e);
		}

		/// <summary>
		/// Plain EventArgs. The device context handle is exposed separately through the read-only
		/// hDC property.
		/// </summary>
		internal void RaiseOnResetDC(Object sender, System.EventArgs e)
		{
			if (ResetDCEvent != null) ResetDCEvent(sender, e);
		}

		/// <summary>
		/// ErrorEvent carries no error details in its argument. The wrapper's Error and
		/// ErrorDescription properties are the members that expose them.
		/// </summary>
		internal void RaiseOnErrorEvent(Object sender, System.EventArgs e)
		{
			if (ErrorEventEvent != null) ErrorEventEvent(sender, e);
		}

		/// <summary>
		/// Forwards EndDocEvent. Handlers run before the multicaster's call returns to the control.
		/// </summary>
		internal void RaiseOnEndDocEvent(Object sender, System.EventArgs e)
		{
			if (EndDocEventEvent != null) EndDocEventEvent(sender, e);
		}

		/// <summary>
		/// Forwards EndPage with EventArgs only.
		/// </summary>
		internal void RaiseOnEndPage(Object sender, System.EventArgs e)
		{
			if (EndPageEvent != null) EndPageEvent(sender, e);
		}

		/// <summary>
		/// Forwards NewPageEvent. Because the event is public, the NewPage method and this
		/// notification are separate members: calling one does not subscribe to the other.
		/// </summary>
		internal void RaiseOnNewPageEvent(Object sender, System.EventArgs e)
		{
			if (NewPageEventEvent != null) NewPageEventEvent(sender, e);
		}

		/// <summary>
		/// Forwards NewColumnEvent with EventArgs only.
		/// </summary>
		internal void RaiseOnNewColumnEvent(Object sender, System.EventArgs e)
		{
			if (NewColumnEventEvent != null) NewColumnEventEvent(sender, e);
		}

		/// <summary>
		/// Forwards NewLine. If no handler is subscribed, the null test makes this a no-op.
		/// </summary>
		internal void RaiseOnNewLine(Object sender, System.EventArgs e)
		{
			if (NewLineEvent != null) NewLineEvent(sender, e);
		}

		/// <summary>
		/// StartDocEvent is the class's DefaultEvent, so double-clicking the control in the Windows
		/// Forms designer wires a handler to the event raised here.
		/// </summary>
		internal void RaiseOnStartDocEvent(Object sender, System.EventArgs e)
		{
			if (StartDocEventEvent != null) StartDocEventEvent(sender, e);
		}

		/// <summary>
		/// Typed key-up argument, forwarded unchanged to KeyUpEvent subscribers.
		/// </summary>
		internal void RaiseOnKeyUpEvent(Object sender, _IVSPrinterEvents_KeyUpEvent e)
		{
			if (KeyUpEventEvent != null) KeyUpEventEvent(sender, e);
		}

		/// <summary>
		/// Typed key-press argument, forwarded unchanged to KeyPressEvent subscribers.
		/// </summary>
		internal void RaiseOnKeyPressEvent(Object sender, _IVSPrinterEvents_KeyPressEvent e)
		{
			if (KeyPressEventEvent != null) KeyPressEventEvent(sender, e);
		}

		/// <summary>
		/// Typed key-down argument, forwarded unchanged to KeyDownEvent subscribers.
		/// </summary>
		internal void RaiseOnKeyDownEvent(Object sender, _IVSPrinterEvents_KeyDownEvent e)
		{
			if (KeyDownEventEvent != null) KeyDownEventEvent(sender, e);
		}

		/// <summary>
		/// Typed mouse-up argument, forwarded unchanged to MouseUpEvent subscribers.
		/// </summary>
		internal void RaiseOnMouseUpEvent(Object sender, _IVSPrinterEvents_MouseUpEvent e)
		{
			if (MouseUpEventEvent != null) MouseUpEventEvent(sender, e);
		}

		/// <summary>
		/// MouseMoveEvent runs all its handlers synchronously on every call the multicaster makes,
		/// the same as the other RaiseOn methods.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(Object sender, _IVSPrinterEvents_MouseMoveEvent e)
		{
			if (MouseMoveEventEvent != null) MouseMoveEventEvent(sender, e);
		}

		/// <summary>
		/// Typed mouse-down argument, forwarded unchanged to MouseDownEvent subscribers.
		/// </summary>
		internal void RaiseOnMouseDownEvent(Object sender, _IVSPrinterEvents_MouseDownEvent e)
		{
			if (MouseDownEventEvent != null) MouseDownEventEvent(sender, e);
		}

		/// <summary>
		/// Double-click notification with EventArgs only, separate from Control.DoubleClick.
		/// </summary>
		internal void RaiseOnDblClick(Object sender, System.EventArgs e)
		{
			if (DblClickEvent != null) DblClickEvent(sender, e);
		}

		/// <summary>
		/// Click notification with EventArgs only, separate from Control.Click.
		/// </summary>
		internal void RaiseOnClickEvent(Object sender, System.EventArgs e)
		{
			if (ClickEventEvent != null) ClickEventEvent(sender, e);
		}

		/// <summary>
		/// Custom accessors store handlers in a private delegate field. Combine appends the
		/// handler, so adding the same handler twice makes it run twice per event.
		/// </summary>
		public event _IVSPrinterEvents_MouseLinkEventHandler MouseLink
		{
			// Adding null leaves the list unchanged, because Combine returns the other operand
			// when one of them is null.
			add 
			{ 
              // Combine returns Delegate, so the result is cast back. The cast cannot fail, since
              // both operands are this handler type or null.
              MouseLinkEvent = (_IVSPrinterEvents_MouseLinkEventHandler)System.Delegate.Combine(MouseLinkEvent, value); 
			}
			remove 
			{ 
              // Remove drops the last matching occurrence. Removing a handler that was never added
              // leaves the list unchanged, and removing the only handler leaves the field null.
              MouseLinkEvent = (_IVSPrinterEvents_MouseLinkEventHandler)System.Delegate.Remove(MouseLinkEvent, value); 
			} 
		}

		/// <summary>
		/// The list rules work like this: adding h1, h2, h1 runs h1, h2, h1 for each event. One
		/// removal of h1 drops the last occurrence and leaves h1, h2.
		/// </summary>
		public event _IVSPrinterEvents_LayoutThumbnailsEventHandler LayoutThumbnails
		{
			add 
			{ 
              LayoutThumbnailsEvent = (_IVSPrinterEvents_LayoutThumbnailsEventHandler)System.Delegate.Combine(LayoutThumbnailsEvent, value); 
			}
			remove 
			{ 
              LayoutThumbnailsEvent = (_IVSPrinterEvents_LayoutThumbnailsEventHandler)System.Delegate.Remove(LayoutThumbnailsEvent, value); 
			} 
		}

		/// <summary>
		/// Handlers are stored even before the control exists. A subscription made before
		/// CreateSink runs is kept and takes effect once events start arriving.
		/// </summary>
		public event _IVSPrinterEvents_AfterTableCellEventHandler AfterTableCell
		{
			add 
			{ 
              AfterTableCellEvent = (_IVSPrinterEvents_AfterTableCellEventHandler)System.Delegate.Combine(AfterTableCellEvent, value); 
			}
			remove 
			{ 
              AfterTableCellEvent = (_IVSPrinterEvents_AfterTableCellEventHandler)System.Delegate.Remove(AfterTableCellEvent, value); 
			} 
		}

		/// <summary>
		/// After DetachSink disconnects the cookie, handlers stay in the field, but no further
		/// events arrive through that connection for them to see.
		/// </summary>
		public event _IVSPrinterEvents_BeforeTableCellEventHandler BeforeTableCell
		{
			add 
			{ 
              BeforeTableCellEvent = (_IVSPrinterEvents_BeforeTableCellEventHandler)System.Delegate.Combine(BeforeTableCellEvent, value); 
			}
			remove 
			{ 
              BeforeTableCellEvent = (_IVSPrinterEvents_BeforeTableCellEventHandler)System.Delegate.Remove(BeforeTableCellEvent, value); 
			} 
		}

		/// <summary>
		/// Plain EventHandler event. Subscribers use the standard (object sender, EventArgs e)
		/// signature.
		/// </summary>
		public event EventHandler AfterUserScroll
		{
			add 
			{ 
              AfterUserScrollEvent = (EventHandler)System.Delegate.Combine(AfterUserScrollEvent, value); 
			}
			remove 
			{ 
              AfterUserScrollEvent = (EventHandler)System.Delegate.Remove(AfterUserScrollEvent, value); 
			} 
		}

		/// <summary>
		/// Typed handler event. Subscribers take the interop's BeforeUserScroll argument class as
		/// their second parameter.
		/// </summary>
		public event _IVSPrinterEvents_BeforeUserScrollEventHandler BeforeUserScroll
		{
			add 
			{ 
              BeforeUserScrollEvent = (_IVSPrinterEvents_BeforeUserScrollEventHandler)System.Delegate.Combine(BeforeUserScrollEvent, value); 
			}
			remove 
			{ 
              BeforeUserScrollEvent = (_IVSPrinterEvents_BeforeUserScrollEventHandler)System.Delegate.Remove(BeforeUserScrollEvent, value); 
			} 
		}

		/// <summary>
		/// Remove matches by delegate equality. A delegate built from the same method and target as
		/// one added earlier removes it, even if it is a different delegate object.
		/// </summary>
		public event EventHandler AfterUserPage
		{
			add 
			{ 
              AfterUserPageEvent = (EventHandler)System.Delegate.Combine(AfterUserPageEvent, value); 
			}
			remove 
			{ 
              AfterUserPageEvent = (EventHandler)System.Delegate.Remove(AfterUserPageEvent, value); 
			} 
		}

		/// <summary>
		/// Typed Before page event. Its accessors follow the same Combine and Remove pattern as
		/// every other event here.
		/// </summary>
		public event _IVSPrinterEvents_BeforeUserPageEventHandler BeforeUserPage
		{
			add 
			{ 
              BeforeUserPageEvent = (_IVSPrinterEvents_BeforeUserPageEventHandler)System.Delegate.Combine(BeforeUserPageEvent, value); 
			}
			remove 
			{ 
              BeforeUserPageEvent = (_IVSPrinterEvents_BeforeUserPageEventHandler)System.Delegate.Remove(BeforeUserPageEvent, value); 
			} 
		}

		/// <summary>
		/// Removing a handler from an event that has none calls Remove with a null source, which
		/// returns null, so the field stays null.
		/// </summary>
		public event EventHandler AfterUserZoom
		{
			add 
			{ 
              AfterUserZoomEvent = (EventHandler)System.Delegate.Combine(AfterUserZoomEvent, value); 
			}
			remove 
			{ 
              AfterUserZoomEvent = (EventHandler)System.Delegate.Remove(AfterUserZoomEvent, value); 
			} 
		}

		/// <summary>
		/// Typed Before zoom event, paired with the plain AfterUserZoom above.
		/// </summary>
		public event _IVSPrinterEvents_BeforeUserZoomEventHandler BeforeUserZoom
		{
			add 
			{ 
              BeforeUserZoomEvent = (_IVSPrinterEvents_BeforeUserZoomEventHandler)System.Delegate.Combine(BeforeUserZoomEvent, value); 
			}
			remove 
			{ 
              BeforeUserZoomEvent = (_IVSPrinterEvents_BeforeUserZoomEventHandler)System.Delegate.Remove(BeforeUserZoomEvent, value); 
			} 
		}

		/// <summary>
		/// Pairs with the read-only ReadyState property. The event delivers a typed argument, and
		/// the property can be read at any time.
		/// </summary>
		public event _IVSPrinterEvents_ReadyStateChangeEventHandler ReadyStateChange
		{
			add 
			{ 
              ReadyStateChangeEvent = (_IVSPrinterEvents_ReadyStateChangeEventHandler)System.Delegate.Combine(ReadyStateChangeEvent, value); 
			}
			remove 
			{ 
              ReadyStateChangeEvent = (_IVSPrinterEvents_ReadyStateChangeEventHandler)System.Delegate.Remove(ReadyStateChangeEvent, value); 
			} 
		}

		/// <summary>
		/// Plain EventHandler event for AfterFooter. Its field starts null, so RaiseOnAfterFooter
		/// does nothing until something subscribes.
		/// </summary>
		public event EventHandler AfterFooter
		{
			add 
			{ 
              AfterFooterEvent = (EventHandler)System.Delegate.Combine(AfterFooterEvent, value); 
			}
			remove 
			{ 
              AfterFooterEvent = (EventHandler)System.Delegate.Remove(AfterFooterEvent, value); 
			} 
		}

		/// <summary>
		/// Plain EventHandler event for AfterHeader.
		/// </summary>
		public event EventHandler AfterHeader
		{
			add 
			{ 
              AfterHeaderEvent = (EventHandler)System.Delegate.Combine(AfterHeaderEvent, value); 
			}
			remove 
			{ 
              AfterHeaderEvent = (EventHandler)System.Delegate.Remove(AfterHeaderEvent, value); 
			} 
		}

		/// <summary>
		/// Plain EventHandler event for BeforeFooter.
		/// </summary>
		public event EventHandler BeforeFooter
		{
			add 
			{ 
              BeforeFooterEvent = (EventHandler)System.Delegate.Combine(BeforeFooterEvent, value); 
			}
			remove 
			{ 
              BeforeFooterEvent = (EventHandler)System.Delegate.Remove(BeforeFooterEvent, value); 
			} 
		}

		/// <summary>
		/// Plain EventHandler event for BeforeHeader, the last of the four header and footer
		/// events.
		/// </summary>
		public event EventHandler BeforeHeader
		{
			add 
			{ 
              BeforeHeaderEvent = (EventHandler)System.Delegate.Combine(BeforeHeaderEvent, value); 
			}
			remove 
			{ 
              BeforeHeaderEvent = (EventHandler)System.Delegate.Remove(BeforeHeaderEvent, value); 
			} 
		}

		/// <summary>
		/// Typed event raised through RaiseOnLoadingDoc. It is independent of the LoadDoc method,
		/// which this wrapper simply forwards.
		/// </summary>
		public event _IVSPrinterEvents_LoadingDocEventHandler LoadingDoc
		{
			add 
			{ 
              LoadingDocEvent = (_IVSPrinterEvents_LoadingDocEventHandler)System.Delegate.Combine(LoadingDocEvent, value); 
			}
			remove 
			{ 
              LoadingDocEvent = (_IVSPrinterEvents_LoadingDocEventHandler)System.Delegate.Remove(LoadingDocEvent, value); 
			} 
		}

		/// <summary>
		/// Typed event raised through RaiseOnSavingDoc, independent of the SaveDoc method.
		/// </summary>
		public event _IVSPrinterEvents_SavingDocEventHandler SavingDoc
		{
			add 
			{ 
              SavingDocEvent = (_IVSPrinterEvents_SavingDocEventHandler)System.Delegate.Combine(SavingDocEvent, value); 
			}
			remove 
			{ 
              SavingDocEvent = (_IVSPrinterEvents_SavingDocEventHandler)System.Delegate.Remove(SavingDocEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event for ResetDC. Removing a handler that was never added leaves the field as it
		/// was.
		/// </summary>
		public event EventHandler ResetDC
		{
			add 
			{ 
              ResetDCEvent = (EventHandler)System.Delegate.Combine(ResetDCEvent, value); 
			}
			remove 
			{ 
              ResetDCEvent = (EventHandler)System.Delegate.Remove(ResetDCEvent, value); 
			} 
		}

		/// <summary>
		/// ErrorEvent backs onto ErrorEventEvent. Subscribers get no error data in the argument.
		/// </summary>
		public event EventHandler ErrorEvent
		{
			add 
			{ 
              ErrorEventEvent = (EventHandler)System.Delegate.Combine(ErrorEventEvent, value); 
			}
			remove 
			{ 
              ErrorEventEvent = (EventHandler)System.Delegate.Remove(ErrorEventEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event backing onto EndDocEventEvent.
		/// </summary>
		public event EventHandler EndDocEvent
		{
			add 
			{ 
              EndDocEventEvent = (EventHandler)System.Delegate.Combine(EndDocEventEvent, value); 
			}
			remove 
			{ 
              EndDocEventEvent = (EventHandler)System.Delegate.Remove(EndDocEventEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event for EndPage.
		/// </summary>
		public event EventHandler EndPage
		{
			add 
			{ 
              EndPageEvent = (EventHandler)System.Delegate.Combine(EndPageEvent, value); 
			}
			remove 
			{ 
              EndPageEvent = (EventHandler)System.Delegate.Remove(EndPageEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event backing onto NewPageEventEvent. The NewPage method is a separate member.
		/// </summary>
		public event EventHandler NewPageEvent
		{
			add 
			{ 
              NewPageEventEvent = (EventHandler)System.Delegate.Combine(NewPageEventEvent, value); 
			}
			remove 
			{ 
              NewPageEventEvent = (EventHandler)System.Delegate.Remove(NewPageEventEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event backing onto NewColumnEventEvent.
		/// </summary>
		public event EventHandler NewColumnEvent
		{
			add 
			{ 
              NewColumnEventEvent = (EventHandler)System.Delegate.Combine(NewColumnEventEvent, value); 
			}
			remove 
			{ 
              NewColumnEventEvent = (EventHandler)System.Delegate.Remove(NewColumnEventEvent, value); 
			} 
		}

		/// <summary>
		/// Plain event for NewLine.
		/// </summary>
		public event EventHandler NewLine
		{
			add 
			{ 
              NewLineEvent = (EventHandler)System.Delegate.Combine(NewLineEvent, value); 
			}
			remove 
			{ 
              NewLineEvent = (EventHandler)System.Delegate.Remove(NewLineEvent, value); 
			} 
		}

		/// <summary>
		/// The class's DefaultEvent. Designer double-clicks create a handler for this event.
		/// </summary>
		public event EventHandler StartDocEvent
		{
			add 
			{ 
              StartDocEventEvent = (EventHandler)System.Delegate.Combine(StartDocEventEvent, value); 
			}
			remove 
			{ 
              StartDocEventEvent = (EventHandler)System.Delegate.Remove(StartDocEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.KeyUp. Subscribing to one does not subscribe to the other, and
		/// each has its own handler type.
		/// </summary>
		public event _IVSPrinterEvents_KeyUpEventHandler KeyUpEvent
		{
			add 
			{ 
              KeyUpEventEvent = (_IVSPrinterEvents_KeyUpEventHandler)System.Delegate.Combine(KeyUpEventEvent, value); 
			}
			remove 
			{ 
              KeyUpEventEvent = (_IVSPrinterEvents_KeyUpEventHandler)System.Delegate.Remove(KeyUpEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.KeyPress, with the interop's typed argument.
		/// </summary>
		public event _IVSPrinterEvents_KeyPressEventHandler KeyPressEvent
		{
			add 
			{ 
              KeyPressEventEvent = (_IVSPrinterEvents_KeyPressEventHandler)System.Delegate.Combine(KeyPressEventEvent, value); 
			}
			remove 
			{ 
              KeyPressEventEvent = (_IVSPrinterEvents_KeyPressEventHandler)System.Delegate.Remove(KeyPressEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.KeyDown, with the interop's typed argument.
		/// </summary>
		public event _IVSPrinterEvents_KeyDownEventHandler KeyDownEvent
		{
			add 
			{ 
              KeyDownEventEvent = (_IVSPrinterEvents_KeyDownEventHandler)System.Delegate.Combine(KeyDownEventEvent, value); 
			}
			remove 
			{ 
              KeyDownEventEvent = (_IVSPrinterEvents_KeyDownEventHandler)System.Delegate.Remove(KeyDownEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.MouseUp. Handlers receive the interop's mouse-up argument class.
		/// </summary>
		public event _IVSPrinterEvents_MouseUpEventHandler MouseUpEvent
		{
			add 
			{ 
              MouseUpEventEvent = (_IVSPrinterEvents_MouseUpEventHandler)System.Delegate.Combine(MouseUpEventEvent, value); 
			}
			remove 
			{ 
              MouseUpEventEvent = (_IVSPrinterEvents_MouseUpEventHandler)System.Delegate.Remove(MouseUpEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.MouseMove, with the interop's typed argument.
		/// </summary>
		public event _IVSPrinterEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add 
			{ 
              MouseMoveEventEvent = (_IVSPrinterEvents_MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEventEvent, value); 
			}
			remove 
			{ 
              MouseMoveEventEvent = (_IVSPrinterEvents_MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.MouseDown, with the interop's typed argument.
		/// </summary>
		public event _IVSPrinterEvents_MouseDownEventHandler MouseDownEvent
		{
			add 
			{ 
              MouseDownEventEvent = (_IVSPrinterEvents_MouseDownEventHandler)System.Delegate.Combine(MouseDownEventEvent, value); 
			}
			remove 
			{ 
              MouseDownEventEvent = (_IVSPrinterEvents_MouseDownEventHandler)System.Delegate.Remove(MouseDownEventEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.DoubleClick. This one is raised only through RaiseOnDblClick.
		/// </summary>
		public event EventHandler DblClick
		{
			add 
			{ 
              DblClickEvent = (EventHandler)System.Delegate.Combine(DblClickEvent, value); 
			}
			remove 
			{ 
              DblClickEvent = (EventHandler)System.Delegate.Remove(DblClickEvent, value); 
			} 
		}

		/// <summary>
		/// Distinct from Control.Click. This one is raised only through RaiseOnClickEvent.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add 
			{ 
              ClickEventEvent = (EventHandler)System.Delegate.Combine(ClickEventEvent, value); 
			}
			remove 
			{ 
              ClickEventEvent = (EventHandler)System.Delegate.Remove(ClickEventEvent, value); 
			} 
		}

		/// <summary>
		/// Read-only. The control's own window handle, taken as an int from the COM interface
		/// rather than from Control.Handle.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-515), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.ComAliasName("System.Int32")]
		public virtual int hWnd
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    // The exception names the member and the kind of access, PropertyGet here.
                    // Setters pass PropertySet and methods MethodInvoke, so the message shows
                    // which access was attempted.
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// Read from the control on every access and not cached. Being an int
						// rather than an IntPtr, it must be wrapped, for example with new
						// IntPtr(value), where a handle type is required.
						return ocx.hWnd;
			}
		}

		/// <summary>
		/// Overrides Control.Enabled. The negative DispId lies in the range reserved for standard
		/// stock properties.
		/// </summary>
		[System.ComponentModel.Browsable(true), 
			System.Runtime.InteropServices.DispIdAttribute(-514), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			// Falls back to the base value until the control exists and its properties are valid.
			// Design-time and early reads therefore never throw, unlike the other properties.
			get 
			{
						// PropsValid is AxHost's own check. While it reports false, the getter
						// does not touch the COM object even if ocx is already set.
						if (ocx != null && PropsValid())
						{
							return ocx.Enabled;
						}
						else
						{
							// For example, setting Enabled to false before the control exists and
							// then reading it returns false from here, because the setter already
							// stored the value in base.Enabled.
							return base.Enabled;
						}
			}
			set 
			{
						// The base value is set first, so the setting survives even when ocx is
						// still null. The control only receives it once it exists.
						base.Enabled = value;
						// Unlike the getter, the setter does not consult PropsValid, so any
						// non-null ocx receives the value immediately.
						if (ocx != null)
						{
						ocx.Enabled = value;
						}
			}
		}

		/// <summary>
		/// Enum-typed stock property without Browsable(false), so it is listed in the Properties
		/// window. Hidden serialization means the designer emits no assignment for it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-504), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.BorderStyleSettings BorderStyle
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.BorderStyle;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// Any value cast to the enum, including numbers outside its named members,
						// is passed on. Accepting or rejecting such a value is left to the
						// control.
						ocx.BorderStyle = value;
			}
		}

		/// <summary>
		/// Stock appearance property, forwarded like BorderStyle with no conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-520), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.AppearanceSettings Appearance
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Appearance;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// A failing COM call surfaces as a COMException or a mapped .NET
						// exception. InvalidActiveXStateException covers only the case where ocx
						// is null.
						ocx.Appearance = value;
			}
		}

		/// <summary>
		/// Overrides Control.BackColor so that Windows Forms and the control share one colour
		/// property. ComAliasName records that COM sees the value as an unsigned 32-bit colour.
		/// </summary>
		[System.ComponentModel.Browsable(true), 
			System.Runtime.InteropServices.DispIdAttribute(-501), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public override Color BackColor
		{
			get 
			{
						if (ocx != null && PropsValid())
						{
							// OLE_COLOR is converted to System.Drawing.Color, so system-color
							// values come back as Color values rather than raw integers.
							return AxHost.GetColorFromOleColor(ocx.BackColor);
						}
						else
						{
							return base.BackColor;
						}
			}
			set 
			{
						// As with Enabled, the base value is kept first so that setting the colour
						// before the control is created is not lost.
						base.BackColor = value;
						if (ocx != null)
						{
						// The alpha channel does not survive the conversion. Only red, green and
						// blue, or a system colour index, reach the control.
						ocx.BackColor = AxHost.GetOleColorFromColor(value);
						}
			}
		}

		/// <summary>
		/// Stock mouse pointer setting kept by the control, separate from the Cursor property that
		/// Control provides.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-521), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.MousePointerSettings MousePointer
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MousePointer;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MousePointer = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(-522), 
			System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image MouseIcon
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// The control holds IPictureDisp. AxHost converts it to and from an Image
						// at each access, so every get returns a new Image rather than a stored
						// one.
						return AxHost.GetPictureFromIPicture(ocx.MouseIcon);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// A new IPictureDisp is built from the Image on each set, so later changes
						// to that Image object do not reach the control.
						ocx.MouseIcon = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Uses the same Image and IPictureDisp conversion as MouseIcon, in both directions.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(-523), 
			System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image Picture
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// The picture is converted again on every read, so two reads return two
						// distinct Image objects.
						return AxHost.GetPictureFromIPicture(ocx.Picture);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Picture = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Overrides Control.Font. Browsable(true) keeps it in the Properties window even though
		/// serialization is Hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-512), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp"), 
			System.ComponentModel.Browsable(true)]
		public override Font Font
		{
			get 
			{
						// Like BackColor, this reads the control's font only once properties are
						// valid. Otherwise it returns the base Font.
						if (ocx != null && PropsValid())
						{
							// GetFontFromIFont builds a System.Drawing.Font from the IFontDisp on
							// each read, so the result is not the Font object that was last
							// assigned.
							return AxHost.GetFontFromIFont(ocx.Font);
						}
						else
						{
							return base.Font;
						}
			}
			set 
			{
						// Setting base.Font first also runs the wrapper's own Windows Forms
						// font-change handling before the control is told.
						base.Font = value;
						if (ocx != null)
						{
						// The Font is converted to IFontDisp each time it is set. Changes made to
						// the Font object afterwards do not reach the control.
						ocx.Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
						}
			}
		}

		/// <summary>
		/// FontName, FontSize and the style flags expose individual parts of the current font. They
		/// are hidden from the property grid so that Font remains the single edited value.
		/// </summary>
		[System.ComponentModel.Browsable(false),
			System.Runtime.InteropServices.DispIdAttribute(2),
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string FontName
		{
			// Reads only the face name. Size and the style flags come from the neighbouring
			// properties.
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// The string goes to the control as it is. This wrapper does no font
						// lookup, so an unknown or null name is for the control to handle.
						ocx.FontName = value;
			}
		}

		/// <summary>
		/// float, narrower than the double used by PageWidth. A double from calling code must be
		/// cast down and may lose digits.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(3), 
			System.ComponentModel.Browsable(false)]
		public virtual float FontSize
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontSize;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// Setting name, size and bold through these parts takes three separate COM
						// calls, whereas assigning Font sends them all in one.
						ocx.FontSize = value;
			}
		}

		/// <summary>
		/// The bool is marshalled by the interop layer to the COM boolean type. This wrapper
		/// applies no conversion.
		/// </summary>
		[System.ComponentModel.Browsable(false),
			System.Runtime.InteropServices.DispIdAttribute(4),
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FontBold
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontBold;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.FontBold = value;
			}
		}

		/// <summary>
		/// Italic flag, forwarded in the same way as FontBold.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual bool FontItalic
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontItalic;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.FontItalic = value;
			}
		}

		/// <summary>
		/// Strikethrough flag, forwarded in the same way as FontBold.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(6), 
			System.ComponentModel.Browsable(false)]
		public virtual bool FontStrikethru
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontStrikethru;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.FontStrikethru = value;
			}
		}

		/// <summary>
		/// Underline flag, the last of the five font parts that mirror pieces of Font.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(7), 
			System.ComponentModel.Browsable(false)]
		public virtual bool FontUnderline
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FontUnderline;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.FontUnderline = value;
			}
		}

		/// <summary>
		/// Version is writable here because the COM interface exposes a setter. This wrapper passes
		/// the value through unchecked.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Version
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// short, so only values from -32768 to 32767 can be returned or set.
						return ocx.Version;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Version = value;
			}
		}

		/// <summary>
		/// Browsable(false) together with Hidden means this page setting is neither listed in the
		/// Properties window nor written by the designer, so it is set from code at run time.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(9), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.OrientationSettings Orientation
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Orientation;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Orientation = value;
			}
		}

		/// <summary>
		/// A short count. Calling code that converts from int in an unchecked context wraps large
		/// values: (short)40000 becomes -25536 before it ever reaches the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual short Copies
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Copies;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Copies = value;
			}
		}

		/// <summary>
		/// float, whereas PageWidth and PageHeight further down are double. No unit conversion
		/// happens in this wrapper.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(11), 
			System.ComponentModel.Browsable(false)]
		public virtual float PaperWidth
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PaperWidth;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperWidth", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PaperWidth = value;
			}
		}

		/// <summary>
		/// Height counterpart of PaperWidth, with the same float type and the same pass-through.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(12), 
			System.ComponentModel.Browsable(false)]
		public virtual float PaperHeight
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PaperHeight;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperHeight", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PaperHeight = value;
			}
		}

		/// <summary>
		/// get_PaperSizes takes values of this same enum and returns a bool for the value it is
		/// given.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(13), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.PaperSizeSettings PaperSize
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PaperSize;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PaperSize = value;
			}
		}

		/// <summary>
		/// Enum setting forwarded without conversion and hidden from the designer, like
		/// Orientation.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(14), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.PrintQualitySettings PrintQuality
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PrintQuality", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PrintQuality;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PrintQuality", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PrintQuality = value;
			}
		}

		/// <summary>
		/// Colour mode enum, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.ColorModeSettings ColorMode
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ColorMode", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ColorMode;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ColorMode", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ColorMode = value;
			}
		}

		/// <summary>
		/// Duplex enum, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(16), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.DuplexSettings Duplex
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Duplex", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Duplex;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Duplex", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Duplex = value;
			}
		}

		/// <summary>
		/// TrueType enum, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.TrueTypeSettings TrueType
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TrueType", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TrueType;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TrueType", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TrueType = value;
			}
		}

		/// <summary>
		/// Collate enum. It is a separate setting from Copies, and this wrapper enforces no link
		/// between them.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(18), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.CollateSettings Collate
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Collate", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Collate;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Collate", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Collate = value;
			}
		}

		/// <summary>
		/// short scale value, with the same -32768 to 32767 range as Version.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(19), 
			System.ComponentModel.Browsable(false)]
		public virtual short ScaleOutput
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScaleOutput", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ScaleOutput;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScaleOutput", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ScaleOutput = value;
			}
		}

		/// <summary>
		/// get_PaperBins takes values of this same enum and returns a bool for the value it is
		/// given.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.PaperBinSettings PaperBin
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperBin", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PaperBin;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PaperBin", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PaperBin = value;
			}
		}

		/// <summary>
		/// Read-only count. It pairs with get_Devices, whose index is passed through to the control
		/// unchecked.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual short NDevices
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NDevices", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// Read from the control on every access and never cached, so it reflects
						// the control's list at the moment of the call.
						return ocx.NDevices;
			}
		}

		/// <summary>
		/// Read-only count. It pairs with get_Ports.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual short NPorts
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NPorts", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						// Uncached read like NDevices, matching get_Ports.
						return ocx.NPorts;
			}
		}

		/// <summary>
		/// Read-write name forwarded as a string. This wrapper does not compare it with the entries
		/// returned by get_Devices.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string Device
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Device;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Device = value;
			}
		}

		/// <summary>
		/// Port name string, forwarded like Device.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string Port
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Port;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Port = value;
			}
		}

		/// <summary>
		/// Read-only: only a getter exists, so assigning Driver does not compile.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string Driver
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Driver", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Driver;
			}
		}

		/// <summary>
		/// bool setting without Browsable(false), so it is listed in the Properties window.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DefaultDevice
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("DefaultDevice", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.DefaultDevice;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("DefaultDevice", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.DefaultDevice = value;
			}
		}

		/// <summary>
		/// double, unlike the float PaperWidth. Values pass through without conversion.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(31), 
			System.ComponentModel.Browsable(false)]
		public virtual double PageWidth
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PageWidth;
			}
		// Setter with the same null check as the getter. The value goes to the control unchanged.
		set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PageWidth = value;
			}
		}

		/// <summary>
		/// Height counterpart of PageWidth, also double.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(32), 
			System.ComponentModel.Browsable(false)]
		public virtual double PageHeight
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PageHeight;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PageHeight = value;
			}
		}

		/// <summary>
		/// Zoom is double while ZoomMin, ZoomMax and ZoomStep are short, so the bounds and the step
		/// are whole numbers even when Zoom is not.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(33)]
		public virtual double Zoom
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Zoom;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Zoom = value;
			}
		}

		/// <summary>
		/// bool setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(34)]
		public virtual bool PhysicalPage
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PhysicalPage", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PhysicalPage;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PhysicalPage", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PhysicalPage = value;
			}
		}

		/// <summary>
		/// ComAliasName records the unsigned 32-bit COM colour type. Reads convert it back to Color
		/// with GetColorFromOleColor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32"), 
			System.Runtime.InteropServices.DispIdAttribute(35)]
		public virtual Color EmptyColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("EmptyColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.EmptyColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("EmptyColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// The COM property is typed uint, while GetOleColorFromColor returns a
						// different integer type, hence the cast. The same cast is used for every
						// colour setter below. BackColor does not need it because its interface
						// member takes the value as returned.
						ocx.EmptyColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Uses the same OLE colour conversion and uint cast as EmptyColor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32"), 
			System.Runtime.InteropServices.DispIdAttribute(36)]
		public virtual Color BrushColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BrushColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.BrushColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BrushColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.BrushColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Pen colour, converted in the same way as BrushColor.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual Color PenColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.PenColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PenColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Text colour, converted in the same way as BrushColor.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual Color TextColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.TextColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TextColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Header colour. Like the other colour properties, it goes through the OLE colour
		/// conversion in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual Color HdrColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.HdrColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// double step value. LargeChange and SmallChange each have a horizontal and a vertical
		/// property, four in all.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(40)]
		public virtual double LargeChangeHorz
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LargeChangeHorz", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.LargeChangeHorz;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LargeChangeHorz", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.LargeChangeHorz = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of LargeChangeHorz.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(41)]
		public virtual double LargeChangeVert
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LargeChangeVert", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.LargeChangeVert;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LargeChangeVert", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.LargeChangeVert = value;
			}
		}

		/// <summary>
		/// Horizontal small step, double, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(42)]
		public virtual double SmallChangeHorz
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SmallChangeHorz", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.SmallChangeHorz;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SmallChangeHorz", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.SmallChangeHorz = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of SmallChangeHorz.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(43)]
		public virtual double SmallChangeVert
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SmallChangeVert", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.SmallChangeVert;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SmallChangeVert", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.SmallChangeVert = value;
			}
		}

		/// <summary>
		/// bool forwarded unchanged and listed in the Properties window.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(44)]
		public virtual bool Track
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Track", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Track;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Track", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Track = value;
			}
		}

		/// <summary>
		/// bool forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(46)]
		public virtual bool ProportionalBars
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ProportionalBars", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ProportionalBars;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ProportionalBars", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ProportionalBars = value;
			}
		}

		/// <summary>
		/// double scroll offset. Because it is hidden from the designer, it is only set from code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual double ScrollLeft
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScrollLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ScrollLeft;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScrollLeft", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ScrollLeft = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of ScrollLeft.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(48), 
			System.ComponentModel.Browsable(false)]
		public virtual double ScrollTop
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScrollTop", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ScrollTop;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ScrollTop", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ScrollTop = value;
			}
		}

		/// <summary>
		/// Margins, indents, spacing and coordinates are typed object because the COM interface
		/// takes a VARIANT. The value is passed to the control without conversion or validation
		/// here.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(49)]
		public virtual object MarginLeft
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginLeft;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginLeft = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(50)]
		public virtual object MarginTop
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginTop;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginTop", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginTop = value;
			}
		}

		/// <summary>
		/// VARIANT margin, forwarded as an object in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object MarginRight
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginRight;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginRight", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginRight = value;
			}
		}

		/// <summary>
		/// VARIANT margin, forwarded as an object in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object MarginBottom
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginBottom;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginBottom = value;
			}
		}

		/// <summary>
		/// VARIANT indent. Any boxed value compiles on the .NET side, and what the control accepts
		/// is decided on its side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object IndentLeft
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.IndentLeft;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentLeft", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.IndentLeft = value;
			}
		}

		/// <summary>
		/// VARIANT indent, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(54)]
		public virtual object IndentRight
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentRight", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.IndentRight;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentRight", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.IndentRight = value;
			}
		}

		/// <summary>
		/// VARIANT first-line indent, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object IndentFirst
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentFirst", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.IndentFirst;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentFirst", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.IndentFirst = value;
			}
		}

		/// <summary>
		/// VARIANT tab indent, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object IndentTab
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentTab", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.IndentTab;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("IndentTab", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.IndentTab = value;
			}
		}

		/// <summary>
		/// VARIANT spacing, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(57)]
		public virtual object LineSpacing
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.LineSpacing;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.LineSpacing = value;
			}
		}

		/// <summary>
		/// The column count is a short, while the gap between columns is the VARIANT ColumnSpacing
		/// below.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Columns
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Columns;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Columns = value;
			}
		}

		/// <summary>
		/// VARIANT spacing that goes with Columns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object ColumnSpacing
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ColumnSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ColumnSpacing;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ColumnSpacing", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ColumnSpacing = value;
			}
		}

		/// <summary>
		/// Enum-typed guide setting, listed in the Properties window.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.ShowGuideSettings ShowGuides
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ShowGuides", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ShowGuides;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ShowGuides", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ShowGuides = value;
			}
		}

		/// <summary>
		/// VARIANT margin for the header area, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(61)]
		public virtual object MarginHeader
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginHeader", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginHeader;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginHeader", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginHeader = value;
			}
		}

		/// <summary>
		/// VARIANT margin for the footer area, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object MarginFooter
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginFooter", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.MarginFooter;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("MarginFooter", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.MarginFooter = value;
			}
		}

		/// <summary>
		/// VARIANT spacing, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object SpaceBefore
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SpaceBefore", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.SpaceBefore;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SpaceBefore", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.SpaceBefore = value;
			}
		}

		/// <summary>
		/// VARIANT spacing, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object SpaceAfter
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SpaceAfter", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.SpaceAfter;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("SpaceAfter", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.SpaceAfter = value;
			}
		}

		/// <summary>
		/// Write-only. Setting it makes the control perform an action rather than store a value, so
		/// no getter exists.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(72), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.ActionSettings Action
		{
			// There is no get accessor, so reading Action does not compile. Each assignment is a
			// separate call into the control.
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Action", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Action = value;
			}
		}

		/// <summary>
		/// Write-only, like Action. Setting it draws using the current X1/Y1/X2/Y2 and pen and
		/// brush settings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.DrawSettings Draw
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Draw = value;
			}
		}

		/// <summary>
		/// Enum brush style. It is used together with BrushColor, but each is set by its own call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.BrushStyleSettings BrushStyle
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BrushStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.BrushStyle;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("BrushStyle", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.BrushStyle = value;
			}
		}

		/// <summary>
		/// Enum pen style, set separately from PenColor and PenWidth.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.PenStyleSettings PenStyle
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PenStyle;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenStyle", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PenStyle = value;
			}
		}

		/// <summary>
		/// VARIANT pen width, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(76), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object PenWidth
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PenWidth;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PenWidth", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PenWidth = value;
			}
		}

		/// <summary>
		/// One of four coordinate slots, each set with its own COM call, whereas DrawLine and
		/// DrawRectangle take all four in a single call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual object X1
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("X1", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.X1;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("X1", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.X1 = value;
			}
		}

		/// <summary>
		/// Second coordinate slot, VARIANT like X1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual object Y1
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Y1", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Y1;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Y1", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Y1 = value;
			}
		}

		/// <summary>
		/// Third coordinate slot, VARIANT like X1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual object X2
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("X2", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.X2;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("X2", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.X2 = value;
			}
		}

		/// <summary>
		/// Fourth coordinate slot, VARIANT like X1.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual object Y2
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Y2", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Y2;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Y2", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Y2 = value;
			}
		}

		/// <summary>
		/// Write-only. The string is handed to the control unparsed.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(81), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Polyline
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Polyline", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Polyline = value;
			}
		}

		/// <summary>
		/// Write-only string like Polyline, passed on unparsed.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(82), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Polygon
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Polygon", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Polygon = value;
			}
		}

		/// <summary>
		/// Read-write short, so page numbers above 32767 cannot be expressed.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(88), 
			System.ComponentModel.Browsable(false)]
		public virtual short PreviewPage
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PreviewPage", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PreviewPage;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PreviewPage", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PreviewPage = value;
			}
		}

		/// <summary>
		/// Read-only count next to the read-write PreviewPage.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(89), 
			System.ComponentModel.Browsable(false)]
		public virtual short PreviewPages
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PreviewPages", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PreviewPages;
			}
		}

		/// <summary>
		/// Read-only short, read from the control on every access.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(90), 
			System.ComponentModel.Browsable(false)]
		public virtual short PageCount
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PageCount;
			}
		}

		/// <summary>
		/// Enum border setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(91)]
		public virtual VSPrinter8Lib.PageBorderSettings PageBorder
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageBorder", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.PageBorder;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PageBorder", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PageBorder = value;
			}
		}

		/// <summary>
		/// Header text string, forwarded unchanged in both directions.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(94)]
		public virtual string Header
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Header", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Header;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Header", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Header = value;
			}
		}

		/// <summary>
		/// Footer text string, forwarded unchanged in both directions.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(95)]
		public virtual string Footer
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Footer", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Footer;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Footer", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Footer = value;
			}
		}

		/// <summary>
		/// Header font, converted through IFontDisp like Font but with no base-class fallback, so
		/// it throws while ocx is null.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp"), 
			System.Runtime.InteropServices.DispIdAttribute(96)]
		public virtual Font HdrFont
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFont", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetFontFromIFont(ocx.HdrFont);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFont", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// Face name part of the header font, analogous to FontName.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(97), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string HdrFontName
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontName = value;
			}
		}

		/// <summary>
		/// float size part of the header font, analogous to FontSize.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(98), 
			System.ComponentModel.Browsable(false)]
		public virtual float HdrFontSize
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontSize;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontSize", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontSize = value;
			}
		}

		/// <summary>
		/// Bold part of the header font. Each of these parts is its own COM call.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(99), 
			System.ComponentModel.Browsable(false)]
		public virtual bool HdrFontBold
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontBold", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontBold;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontBold", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontBold = value;
			}
		}

		/// <summary>
		/// Italic part of the header font.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual bool HdrFontItalic
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontItalic;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontItalic", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontItalic = value;
			}
		}

		/// <summary>
		/// Strikethrough part of the header font.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(101), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HdrFontStrikethru
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontStrikethru;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontStrikethru = value;
			}
		}

		/// <summary>
		/// Underline part of the header font.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(102), 
			System.ComponentModel.Browsable(false)]
		public virtual bool HdrFontUnderline
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.HdrFontUnderline;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("HdrFontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.HdrFontUnderline = value;
			}
		}

		/// <summary>
		/// DispId 0 marks this as the control's default member. Setting it adds text to the
		/// document, so there is nothing to read back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string Paragraph
		{
			// There is no getter, so reading Paragraph does not compile, even though the class's
			// DefaultProperty attribute names it.
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Paragraph", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Paragraph = value;
			}
		}

		/// <summary>
		/// Named CtlText because Control already defines Text. This forwards to the control's own
		/// Text property.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(105), 
			System.ComponentModel.Browsable(false)]
		public virtual string CtlText
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						// The target is ocx.Text, not Control.Text, so the wrapper's own Windows
						// Forms Text is left untouched.
						ocx.Text = value;
			}
		}

		/// <summary>
		/// VARIANT position, returned boxed and forwarded unchanged when set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual object CurrentX
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentX", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.CurrentX;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentX", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CurrentX = value;
			}
		}

		/// <summary>
		/// VARIANT position, the vertical counterpart of CurrentX.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(107), 
			System.ComponentModel.Browsable(false)]
		public virtual object CurrentY
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentY", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.CurrentY;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentY", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CurrentY = value;
			}
		}

		/// <summary>
		/// Enum alignment, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(108), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.TextAlignSettings TextAlign
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TextAlign;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TextAlign = value;
			}
		}

		/// <summary>
		/// short angle, so the range is limited to -32768 to 32767.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(109), 
			System.ComponentModel.Browsable(false)]
		public virtual short TextAngle
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TextAngle;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TextAngle = value;
			}
		}

		/// <summary>
		/// Upper zoom bound as a short, compared with the double Zoom.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(111), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short ZoomMax
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMax", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ZoomMax;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMax", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ZoomMax = value;
			}
		}

		/// <summary>
		/// Lower zoom bound as a short.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(112)]
		public virtual short ZoomMin
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMin", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ZoomMin;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMin", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ZoomMin = value;
			}
		}

		/// <summary>
		/// Zoom step as a short.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(113), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short ZoomStep
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomStep", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ZoomStep;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomStep", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ZoomStep = value;
			}
		}

		/// <summary>
		/// Read-only short, read on every access.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(117), 
			System.ComponentModel.Browsable(false)]
		public virtual short CurrentPage
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentPage", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.CurrentPage;
			}
		}

		/// <summary>
		/// Read-write short, unlike the read-only CurrentPage.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(118), 
			System.ComponentModel.Browsable(false)]
		public virtual short CurrentColumn
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentColumn", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.CurrentColumn;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentColumn", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CurrentColumn = value;
			}
		}

		/// <summary>
		/// Read-write short line position.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(119), 
			System.ComponentModel.Browsable(false)]
		public virtual short CurrentLine
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentLine", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.CurrentLine;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CurrentLine", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CurrentLine = value;
			}
		}

		/// <summary>
		/// Conversion factor: a pixel count multiplied by this gives twips. For example, at 15
		/// twips per pixel, 100 pixels are 1500 twips.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(120), 
			System.ComponentModel.Browsable(false)]
		public virtual double TwipsPerPixelX
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TwipsPerPixelX", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TwipsPerPixelX;
			}
		}

		/// <summary>
		/// Vertical counterpart of TwipsPerPixelX, also read-only.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(121), 
			System.ComponentModel.Browsable(false)]
		public virtual double TwipsPerPixelY
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TwipsPerPixelY", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TwipsPerPixelY;
			}
		}

		/// <summary>
		/// Write-only int passed straight to the control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(122), 
			System.ComponentModel.Browsable(false)]
		public virtual int RenderControl
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("RenderControl", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.RenderControl = value;
			}
		}

		/// <summary>
		/// Device context handle as an int. It is read-only, and its validity depends on the
		/// control's state at the time of reading.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(125), 
			System.ComponentModel.Browsable(false)]
		public virtual int hDC
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("hDC", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.hDC;
			}
		}

		/// <summary>
		/// bool listed in the Properties window and forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(126)]
		public virtual bool Preview
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Preview", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Preview;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Preview", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Preview = value;
			}
		}

		/// <summary>
		/// bool forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(129)]
		public virtual bool AutoRTF
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AutoRTF", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AutoRTF;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AutoRTF", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AutoRTF = value;
			}
		}

		/// <summary>
		/// Write-only, like Paragraph. The text is handed to the control as RTF without being
		/// checked here.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(130), 
			System.ComponentModel.Browsable(false)]
		public virtual string TextRTF
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextRTF", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TextRTF = value;
			}
		}

		/// <summary>
		/// The separator the control uses to split the Table string, so its value at the time Table
		/// is assigned determines how that string is divided.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(131)]
		public virtual string TableSep
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TableSep", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TableSep;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TableSep", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TableSep = value;
			}
		}

		/// <summary>
		/// Enum border setting for tables, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(132)]
		public virtual VSPrinter8Lib.TableBorderSettings TableBorder
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TableBorder", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TableBorder;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TableBorder", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TableBorder = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(133), 
			System.ComponentModel.Browsable(false)]
		public virtual string Table
		{
			// Write-only. The table string is split by the control using TableSep, and this
			// wrapper does not inspect it.
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Table", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Table = value;
			}
		}

		/// <summary>
		/// Write-only. Setting it makes the control measure the text. The results are then read
		/// from TextWid and TextHei.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(135), 
			System.ComponentModel.Browsable(false)]
		public virtual string Measure
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Measure", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Measure = value;
			}
		}

		/// <summary>
		/// Read-only bool, read from the control on every access.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(138), 
			System.ComponentModel.Browsable(false)]
		public virtual bool Measuring
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Measuring", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Measuring;
			}
		}

		/// <summary>
		/// double and read-only. get_TextWidth returns a width directly in a single call instead.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(139), 
			System.ComponentModel.Browsable(false)]
		public virtual double TextWid
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextWid", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TextWid;
			}
		}

		/// <summary>
		/// double and read-only. get_TextHeight returns a height directly in a single call instead.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(140), 
			System.ComponentModel.Browsable(false)]
		public virtual double TextHei
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TextHei", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TextHei;
			}
		}

		/// <summary>
		/// The Calc properties are write-only. They measure content without adding it, and the
		/// results appear in TextWid and TextHei.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(141), 
			System.ComponentModel.Browsable(false)]
		public virtual string CalcParagraph
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CalcParagraph", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CalcParagraph = value;
			}
		}

		/// <summary>
		/// The Image is converted to IPictureDisp as in Picture before it is passed to the control.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(142), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image CalcPicture
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CalcPicture", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CalcPicture = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Write-only string counterpart of Table.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(143), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CalcTable
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CalcTable", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CalcTable = value;
			}
		}

		/// <summary>
		/// Write-only string.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(144), 
			System.ComponentModel.Browsable(false)]
		public virtual string CalcText
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CalcText", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CalcText = value;
			}
		}

		/// <summary>
		/// Write-only RTF string, passed on unchecked.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(145), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CalcTextRTF
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CalcTextRTF", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.CalcTextRTF = value;
			}
		}

		/// <summary>
		/// File name string, forwarded unchanged. The wrapper does not check whether the path
		/// exists.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(147)]
		public virtual string FileName
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.FileName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.FileName = value;
			}
		}

		/// <summary>
		/// Caption string, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(148)]
		public virtual string AbortCaption
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortCaption", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortCaption;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortCaption", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortCaption = value;
			}
		}

		/// <summary>
		/// Button text string, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(149)]
		public virtual string AbortTextButton
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextButton", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortTextButton;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextButton", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortTextButton = value;
			}
		}

		/// <summary>
		/// Device text string, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(150)]
		public virtual string AbortTextDevice
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextDevice", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortTextDevice;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextDevice", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortTextDevice = value;
			}
		}

		/// <summary>
		/// Page text string, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(151)]
		public virtual string AbortTextPage
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextPage", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortTextPage;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortTextPage", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortTextPage = value;
			}
		}

		/// <summary>
		/// bool forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(152)]
		public virtual bool AbortWindow
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortWindow", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortWindow;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortWindow", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortWindow = value;
			}
		}

		/// <summary>
		/// Enum position setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(153)]
		public virtual VSPrinter8Lib.AbortWindowPosSettings AbortWindowPos
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortWindowPos", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AbortWindowPos;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AbortWindowPos", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AbortWindowPos = value;
			}
		}

		/// <summary>
		/// Read-only short, so it reports whole values only.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(154), 
			System.ComponentModel.Browsable(false)]
		public virtual short DPI
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("DPI", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.DPI;
			}
		}

		/// <summary>
		/// VARIANT pen setting for tables, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(155)]
		public virtual object TablePen
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePen", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TablePen;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePen", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TablePen = value;
			}
		}

		/// <summary>
		/// VARIANT pen setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(156)]
		public virtual object TablePenLR
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePenLR", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TablePenLR;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePenLR", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TablePenLR = value;
			}
		}

		/// <summary>
		/// VARIANT pen setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(157)]
		public virtual object TablePenTB
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePenTB", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.TablePenTB;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("TablePenTB", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.TablePenTB = value;
			}
		}

		/// <summary>
		/// Hidden from both the Properties window and the designer's generated code, so it is set
		/// from code only.
		/// </summary>
		[System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(162), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string OutputFileName
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("OutputFileName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.OutputFileName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("OutputFileName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.OutputFileName = value;
			}
		}

		/// <summary>
		/// Read-only error code from the control's last operation.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(163), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.PrinterErrorSettings Error
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Error", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Error;
			}
		}

		/// <summary>
		/// Enum zoom mode, separate from the numeric Zoom. Each is set with its own call.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(164)]
		public virtual VSPrinter8Lib.ZoomModeSettings ZoomMode
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMode", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ZoomMode;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ZoomMode", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ZoomMode = value;
			}
		}

		/// <summary>
		/// Document name string, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(166), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string DocName
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("DocName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.DocName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("DocName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.DocName = value;
			}
		}

		/// <summary>
		/// Uses the same IPictureDisp conversion as Picture, so each read yields a new Image
		/// object.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(170), 
			System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image PalettePicture
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PalettePicture", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetPictureFromIPicture(ocx.PalettePicture);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("PalettePicture", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.PalettePicture = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Enum setting, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(171)]
		public virtual VSPrinter8Lib.NavBarSettings NavBar
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBar", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.NavBar;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBar", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.NavBar = value;
			}
		}

		/// <summary>
		/// String forwarded unchanged in both directions.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(172), 
			System.ComponentModel.Browsable(false)]
		public virtual string NavBarText
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarText", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.NavBarText;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarText", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.NavBarText = value;
			}
		}

		/// <summary>
		/// Colour converted through OLE_COLOR with the uint cast, like BrushColor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(173), 
			System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual Color NavBarColor
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarColor", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return AxHost.GetColorFromOleColor(ocx.NavBarColor);
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarColor", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.NavBarColor = (uint)AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// String path, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(174), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string ExportFile
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ExportFile", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ExportFile;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ExportFile", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ExportFile = value;
			}
		}

		/// <summary>
		/// Enum format, forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(175)]
		public virtual VSPrinter8Lib.ExportFormatSettings ExportFormat
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ExportFormat", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ExportFormat;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ExportFormat", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ExportFormat = value;
			}
		}

		/// <summary>
		/// Write-only string, passed on unchecked.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(176), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual string ExportRaw
		{
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ExportRaw", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.ExportRaw = value;
			}
		}

		/// <summary>
		/// Read-only enum. The ReadyStateChange event delivers notifications of the same state.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false), 
			System.Runtime.InteropServices.DispIdAttribute(178)]
		public virtual VSPrinter8Lib.ReadyStateSettings ReadyState
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ReadyState;
			}
		}

		/// <summary>
		/// Read-only string that goes with the Error code property.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(179), 
			System.ComponentModel.Browsable(false)]
		public virtual string ErrorDescription
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("ErrorDescription", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.ErrorDescription;
			}
		}

		/// <summary>
		/// String forwarded unchanged in both directions. The wrapper does not parse or validate
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(180), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string URL
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.URL;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.URL = value;
			}
		}

		/// <summary>
		/// Enum setting, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(181), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VSPrinter8Lib.NavigationSettings Navigation
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Navigation", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Navigation;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Navigation", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.Navigation = value;
			}
		}

		/// <summary>
		/// Read-only. Returns the interop object that the control hands out, with no conversion in
		/// this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(184), 
			System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.ComponentModel.Browsable(false)]
		public virtual VSPrinter8Lib.VSPrinterStyle Styles
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("Styles", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.Styles;
			}
		}

		/// <summary>
		/// String forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(192)]
		public virtual string NavBarMenuText
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarMenuText", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.NavBarMenuText;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("NavBarMenuText", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.NavBarMenuText = value;
			}
		}

		/// <summary>
		/// bool forwarded unchanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(194)]
		public virtual bool AutoLinkNavigate
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AutoLinkNavigate", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AutoLinkNavigate;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AutoLinkNavigate", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AutoLinkNavigate = value;
			}
		}

		/// <summary>
		/// The Ctl prefix avoids a clash with Control.AccessibleName. This wrapper forwards to the
		/// control's own accessibility name.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(212)]
		public virtual string CtlAccessibleName
		{
			// The getter reads the control's AccessibleName, not Control.AccessibleName.
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleName", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AccessibleName;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleName", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AccessibleName = value;
			}
		}

		/// <summary>
		/// Named CtlAccessibleDescription to avoid a clash with Control.AccessibleDescription.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(213)]
		public virtual string CtlAccessibleDescription
		{
			// Forwards to the control's AccessibleDescription in both directions.
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleDescription", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AccessibleDescription;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleDescription", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AccessibleDescription = value;
			}
		}

		/// <summary>
		/// Keeps its plain name because Control defines no AccessibleValue, so there is no clash to
		/// avoid.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(214)]
		public virtual string AccessibleValue
		{
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AccessibleValue", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AccessibleValue;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("AccessibleValue", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AccessibleValue = value;
			}
		}

		/// <summary>
		/// Named CtlAccessibleRole to avoid a clash with Control.AccessibleRole. The value is an
		/// untyped VARIANT, not the Windows Forms AccessibleRole enum.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
			System.Runtime.InteropServices.DispIdAttribute(215)]
		public virtual object CtlAccessibleRole
		{
			// Returns the boxed VARIANT as received, so callers convert it themselves.
			get 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleRole", AxHost.ActiveXInvokeKind.PropertyGet);
				     }
						return ocx.AccessibleRole;
			}
			set 
			{
				     if (ocx == null) 
				     { 
                    throw new AxHost.InvalidActiveXStateException("CtlAccessibleRole", AxHost.ActiveXInvokeKind.PropertySet);
				     }
						ocx.AccessibleRole = value;
			}
		}

		/// <summary>
		/// Direct interop call. Both strings pass through unchanged, and a failure inside the
		/// control arrives as a COM exception.
		/// </summary>
		public virtual void AddLinkTarget(string targetText, string targetName)
		{
			if (ocx == null)
			{
            // MethodInvoke marks this as a method call in the exception, unlike the PropertyGet
            // and PropertySet kinds used by the properties.
            throw new AxHost.InvalidActiveXStateException("AddLinkTarget", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddLinkTarget(targetText, targetName);
		}

		/// <summary>
		/// Direct call with all three arguments. formatted is a bool marshalled by the interop
		/// layer.
		/// </summary>
		public virtual void AddLink(string linkText, string linkTarget, bool formatted)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("AddLink", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddLink(linkText, linkTarget, formatted);
		}

		/// <summary>
		/// The Image comes from converting the control's IPictureDisp, so a new Image is produced
		/// on each call.
		/// </summary>
		public virtual System.Drawing.Image get_LoadPicture(string fileName)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_LoadPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Takes a file name and converts the resulting IPictureDisp with the same helper the
			// Picture getter uses.
			return AxHost.GetPictureFromIPicture(ocx.get_LoadPicture(fileName));
		}

		/// <summary>
		/// first and last are int here, although most page numbers elsewhere in this wrapper are
		/// short.
		/// </summary>
		public virtual void MovePages(int first, int last, bool bToFront)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("MovePages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MovePages(first, last, bToFront);
		}

		/// <summary>
		/// No arguments and no state kept in this wrapper. Pairing it with StartTag is left to the
		/// caller and the control.
		/// </summary>
		public virtual void EndTag()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("EndTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndTag();
		}

		/// <summary>
		/// The short form is for callers that give only text. Its reflection path differs from the
		/// full overload mainly in how exceptions reach the caller.
		/// </summary>
		public virtual void StartTag(string text)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // The short overload goes through reflection so that the optional COM parameters can be
         // passed as Type.Missing, which lets the control apply its own defaults. The array must
         // have one entry per interface parameter (1 given + 4 missing = 5), otherwise Invoke
         // throws TargetParameterCountException.
         Object [] args =new Object[] {(object) text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks the method up by name alone. This works only while the interface declares one
         // method with that name, otherwise GetMethod throws AmbiguousMatchException.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("StartTag");
         // Exceptions from the control arrive wrapped in TargetInvocationException, unlike the
         // direct-call overloads, which throw them unwrapped.
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with every argument supplied. Passing Type.Missing here explicitly has the
		/// same effect as using the short overload.
		/// </summary>
		public virtual void StartTag(string text, object left, object top, object right, object bottom)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartTag(text, left, top, right, bottom);
		}

		public virtual string get_RetrieveTag(object left, object top)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_RetrieveTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Two given values plus four missing ones fill the six parameters of the full overload
         // below.
         Object [] args =new Object[] {left, top, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // The MethodInfo is looked up by name on every call and not cached.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_RetrieveTag");
         // Invoke returns object, so the cast assumes the control returns a string. A null result
         // stays null.
         return (String)method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// The direct call returns the string as typed by the interface, so no cast is needed.
		/// </summary>
		public virtual string get_RetrieveTag(object left, object top, object right, object bottom, object page, object clientCoords)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_RetrieveTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RetrieveTag(left, top, right, bottom, page, clientCoords);
		}

		public virtual int get_FindTag(string text)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_FindTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // One given value plus four missing ones fill the five parameters of the full overload.
         Object [] args =new Object[] {(object) text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Name-only lookup, resolved again on every call like the other reflection overloads.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_FindTag");
         // The unboxing cast throws if Invoke returns null or a type other than int.
         return (int)method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// The direct call returns int as typed by the interface, with no unboxing.
		/// </summary>
		public virtual int get_FindTag(string text, object caseSensitive, object startPage, object endPage, object startY)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_FindTag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_FindTag(text, caseSensitive, startPage, endPage, startY);
		}

		public virtual string get_RetrieveText(object left, object top)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_RetrieveText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Same layout as get_RetrieveTag: two coordinates given, four missing.
         Object [] args =new Object[] {left, top, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Same name-only lookup pattern. The returned object is cast to String on the next line.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_RetrieveText");
         // A non-string result makes this cast throw InvalidCastException, while a null result
         // passes through as null.
         return (String)method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with all six arguments, so the control receives the caller's values for
		/// every slot.
		/// </summary>
		public virtual string get_RetrieveText(object left, object top, object right, object bottom, object page, object clientCoords)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_RetrieveText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RetrieveText(left, top, right, bottom, page, clientCoords);
		}

		public virtual int get_FindText(string text)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Same layout as get_FindTag: text given, four options missing.
         Object [] args =new Object[] {(object) text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up get_FindText by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_FindText");
         // Unboxes the result, so a null or non-int return throws here, wrapped exceptions aside.
         return (int)method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with all five arguments. The int result needs no cast.
		/// </summary>
		public virtual int get_FindText(string text, object caseSensitive, object startPage, object endPage, object startY)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_FindText(text, caseSensitive, startPage, endPage, startY);
		}

		public virtual void ScrollIntoView(object left, object top)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("ScrollIntoView", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Two given values plus two missing ones fill the four parameters of the full overload,
         // leaving the control to choose the right and bottom values.
         Object [] args =new Object[] {left, top, System.Type.Missing, System.Type.Missing};
         // Looks up ScrollIntoView by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("ScrollIntoView");
         // Void method: the null that Invoke returns is discarded. Exceptions from the control
         // arrive wrapped in TargetInvocationException, so catch blocks written for the direct
         // overload need to unwrap InnerException for this one.
         method.Invoke((Object)ocx, args);
		}

		public virtual void ScrollIntoView(object left, object top, object right, object bottom)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("ScrollIntoView", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Direct call with all four bounds supplied by the caller.
			ocx.ScrollIntoView(left, top, right, bottom);
		}

		/// <summary>
		/// Takes no arguments. The wrapper keeps no document state of its own, so nothing is
		/// cleared on this side.
		/// </summary>
		public virtual void Clear()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Clear();
		}

		/// <summary>
		/// Indexed COM property exposed as a setter method. The position index is passed unchecked.
		/// </summary>
		public virtual void set_ExportNavBar(short position, string pVal)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("set_ExportNavBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Writes the string at the given position. The short index limits positions to -32768
			// to 32767.
			ocx.set_ExportNavBar(position, pVal);
		}

		/// <summary>
		/// Reads the string at the given position. The index is passed unchecked, like in the
		/// setter.
		/// </summary>
		public virtual string get_ExportNavBar(short position)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_ExportNavBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ExportNavBar(position);
		}

		/// <summary>
		/// Returns nothing to the caller. Any effect stays inside the control.
		/// </summary>
		public virtual void GetMargins()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("GetMargins", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetMargins();
		}

		public virtual void set_TableCell(VSPrinter8Lib.TableCellSettings setting, object pVal)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("set_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // The missing entries sit in the middle. Row and column bounds are left to the control's
         // defaults while pVal stays last, in the sixth position the full overload uses.
         Object [] args =new Object[] {(object) setting, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, pVal};
         // Looks up set_TableCell by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("set_TableCell");
         // Invoke's return value is discarded, because the setter returns nothing.
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call. row1, col1, row2 and col2 are VARIANTs passed unchanged.
		/// </summary>
		public virtual void set_TableCell(VSPrinter8Lib.TableCellSettings setting, object row1, object col1, object row2, object col2, object pVal)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("set_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Full form: row1/col1 to row2/col2 picks the cell range that the setting applies to.
			ocx.set_TableCell(setting, row1, col1, row2, col2, pVal);
		}

		/// <summary>
		/// let_ is the by-value assignment form of the same indexed property. Its argument layout
		/// is identical to set_TableCell.
		/// </summary>
		public virtual void let_TableCell(VSPrinter8Lib.TableCellSettings setting, object pVal)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("let_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Same six-slot layout as set_TableCell: setting, four missing bounds, then pVal.
         Object [] args =new Object[] {(object) setting, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, pVal};
         // Looks up let_TableCell by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("let_TableCell");
         // Void invoke. Exceptions from the control come wrapped in TargetInvocationException.
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct let_ call with every bound supplied.
		/// </summary>
		public virtual void let_TableCell(VSPrinter8Lib.TableCellSettings setting, object row1, object col1, object row2, object col2, object pVal)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("let_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.let_TableCell(setting, row1, col1, row2, col2, pVal);
		}

		/// <summary>
		/// The setting alone picks what to read. The four bounds are left missing.
		/// </summary>
		public virtual object get_TableCell(VSPrinter8Lib.TableCellSettings setting)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Five slots: setting plus four missing bounds. The getter has no value parameter.
         Object [] args =new Object[] {(object) setting, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up get_TableCell by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_TableCell");
         // Returns Invoke's object without a cast, so whatever the control gives back, including
         // null, reaches the caller unchanged.
         return method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call that returns the VARIANT as an object.
		/// </summary>
		public virtual object get_TableCell(VSPrinter8Lib.TableCellSettings setting, object row1, object col1, object row2, object col2)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_TableCell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_TableCell(setting, row1, col1, row2, col2);
		}

		/// <summary>
		/// No arguments. The wrapper keeps no table state between StartTable and EndTable.
		/// </summary>
		public virtual void EndTable()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("EndTable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndTable();
		}

		/// <summary>
		/// No arguments. Pairing it with EndTable is left to the caller and the control.
		/// </summary>
		public virtual void StartTable()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartTable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartTable();
		}

		/// <summary>
		/// body is an object, unlike the string body of AddTable, so arrays or other VARIANT values
		/// can be passed.
		/// </summary>
		public virtual void AddTableArray(string format, string header, object body)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("AddTableArray", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Three given values plus three missing ones. headerShade, bodyShade and append take the
         // control's defaults.
         Object [] args =new Object[] {(object) format, (object) header, body, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up AddTableArray by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("AddTableArray");
         // Void invoke. The three missing slots take the control's defaults.
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with all six arguments.
		/// </summary>
		public virtual void AddTableArray(string format, string header, object body, object headerShade, object bodyShade, object append)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("AddTableArray", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddTableArray(format, header, body, headerShade, bodyShade, append);
		}

		/// <summary>
		/// Returns the control's int result as it is. The wrapper gives the number no meaning of
		/// its own.
		/// </summary>
		public virtual int PrintDialog(VSPrinter8Lib.PrintDialogSettings dialogType)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("PrintDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PrintDialog(dialogType);
		}

		/// <summary>
		/// Direct call that returns a double height for the given text, an alternative to Measure
		/// followed by TextHei.
		/// </summary>
		public virtual double get_TextHeight(string text)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_TextHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_TextHeight(text);
		}

		/// <summary>
		/// Direct call that returns a double width for the given text, an alternative to Measure
		/// followed by TextWid.
		/// </summary>
		public virtual double get_TextWidth(string text)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_TextWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_TextWidth(text);
		}

		/// <summary>
		/// body is a string here, unlike AddTableArray.
		/// </summary>
		public virtual void AddTable(string format, string header, string body)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("AddTable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Same six-slot layout as AddTableArray.
         Object [] args =new Object[] {(object) format, (object) header, (object) body, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up AddTable by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("AddTable");
         // Void invoke with the three trailing slots missing.
         method.Invoke((Object)ocx, args);
		}

		public virtual void AddTable(string format, string header, string body, object headerShade, object bodyShade, object append)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("AddTable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Direct call with all six arguments.
			ocx.AddTable(format, header, body, headerShade, bodyShade, append);
		}

		/// <summary>
		/// No arguments. It pairs by name with StartOverlay, but the wrapper tracks no overlay
		/// state.
		/// </summary>
		public virtual void EndOverlay()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("EndOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndOverlay();
		}

		/// <summary>
		/// page is a short, so pages above 32767 cannot be addressed.
		/// </summary>
		public virtual void StartOverlay(short page)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Two slots: page plus a missing preserve argument.
         Object [] args =new Object[] {(object) page, System.Type.Missing};
         // Looks up StartOverlay by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("StartOverlay");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call. preserve is a VARIANT passed unchanged.
		/// </summary>
		public virtual void StartOverlay(short page, object preserve)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartOverlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartOverlay(page, preserve);
		}

		/// <summary>
		/// Takes the file name as given. The wrapper does not check that the file exists.
		/// </summary>
		public virtual void LoadDoc(string fileName)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("LoadDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Two slots: fileName plus a missing append argument, so the control uses its default for
         // appending.
         Object [] args =new Object[] {(object) fileName, System.Type.Missing};
         // Looks up LoadDoc by name on each call. Failures inside the control come wrapped in
         // TargetInvocationException.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("LoadDoc");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call. append is a VARIANT passed unchanged.
		/// </summary>
		public virtual void LoadDoc(string fileName, object append)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("LoadDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LoadDoc(fileName, append);
		}

		/// <summary>
		/// Takes the file name as given, with no path checks in this wrapper.
		/// </summary>
		public virtual void SaveDoc(string fileName)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("SaveDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Four slots: fileName plus missing compress, fromPage and toPage arguments.
         Object [] args =new Object[] {(object) fileName, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up SaveDoc by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("SaveDoc");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with compress and the page range supplied.
		/// </summary>
		public virtual void SaveDoc(string fileName, object compress, object fromPage, object toPage)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("SaveDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveDoc(fileName, compress, fromPage, toPage);
		}

		/// <summary>
		/// Three-slot reflection call. The index is left missing.
		/// </summary>
		public virtual object get_ArchiveInfo(string arcFileName, VSPrinter8Lib.ArchiveInfoSettings infoType)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_ArchiveInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Three slots: file name, info type and a missing index.
         Object [] args =new Object[] {(object) arcFileName, (object) infoType, System.Type.Missing};
         // Looks up get_ArchiveInfo by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("get_ArchiveInfo");
         // Returns Invoke's object without a cast.
         return method.Invoke((Object)ocx, args);
		}

		public virtual object get_ArchiveInfo(string arcFileName, VSPrinter8Lib.ArchiveInfoSettings infoType, object index)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_ArchiveInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ArchiveInfo(arcFileName, infoType, index);
		}

		/// <summary>
		/// Direct call. action is an enum that selects what the control does with the two file
		/// names.
		/// </summary>
		public virtual void Archive(string arcFileName, string fileName, VSPrinter8Lib.ArchiveSettings action)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("Archive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Archive(arcFileName, fileName, action);
		}

		/// <summary>
		/// Five given values. The remaining slots take the control's defaults.
		/// </summary>
		public virtual void TextBox(string text, object x, object y, object width, object height)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("TextBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Eight slots: five given values plus missing wrap, calc and shade arguments.
         Object [] args =new Object[] {(object) text, x, y, width, height, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up TextBox by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("TextBox");
         method.Invoke((Object)ocx, args);
		}

		public virtual void TextBox(string text, object x, object y, object width, object height, object wrap, object calc, object shade)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("TextBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Direct call with all eight arguments.
			ocx.TextBox(text, x, y, width, height, wrap, calc, shade);
		}

		/// <summary>
		/// Direct call with ref floats: the control writes the converted values straight into the
		/// caller's variables, with no copy-back step needed.
		/// </summary>
		public virtual void PageToClient(ref float x, ref float y)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("PageToClient", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PageToClient(ref x, ref y);
		}

		/// <summary>
		/// The short overload goes through reflection, so by-reference results land in the argument
		/// array and must be copied back out.
		/// </summary>
		public virtual void ClientToPage(ref float x, ref float y)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("ClientToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // The values are boxed into the array. Reflection writes by-reference results back into
         // the same array, not into x and y.
         Object [] args =new Object[] {(object) x, (object) y, System.Type.Missing};
         // Looks up ClientToPage by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("ClientToPage");
         method.Invoke((Object)ocx, args);
         // Copies the converted coordinates back out of the array. Without this, the caller's x
         // and y would keep their input values. The casts assume the control returns floats.
         x = (float)args[0];
         // Unboxing requires the boxed value to be exactly a float. A boxed double would throw
         // InvalidCastException here, after args[0] has already been copied into x.
         y = (float)args[1];
		}

		public virtual void ClientToPage(ref float x, ref float y, ref object page)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("ClientToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Full form. Page is a by-reference VARIANT, so the control may replace the caller's
			// object.
			ocx.ClientToPage(ref x, ref y, ref page);
		}

		/// <summary>
		/// Takes the COM picture type directly, with no Image conversion, unlike the Picture and
		/// CalcPicture setters.
		/// </summary>
		public virtual void DrawPicture(stdole.IPictureDisp picture, object left, object top)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Seven slots: picture, left and top given, then four missing arguments (width, height,
         // align, shade).
         Object [] args =new Object[] {(object) picture, left, top, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up DrawPicture by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("DrawPicture");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with all seven arguments.
		/// </summary>
		public virtual void DrawPicture(stdole.IPictureDisp picture, object left, object top, object width, object height, object align, object shade)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DrawPicture(picture, left, top, width, height, align, shade);
		}

		/// <summary>
		/// Four corner values. start and end are left missing.
		/// </summary>
		public virtual void DrawEllipse(object x1, object y1, object x2, object y2)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawEllipse", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Six slots: four corner values plus missing start and end arguments.
         Object [] args =new Object[] {x1, y1, x2, y2, System.Type.Missing, System.Type.Missing};
         // Looks up DrawEllipse by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("DrawEllipse");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with start and end supplied.
		/// </summary>
		public virtual void DrawEllipse(object x1, object y1, object x2, object y2, object start, object end)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawEllipse", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DrawEllipse(x1, y1, x2, y2, start, end);
		}

		/// <summary>
		/// Centre and radius given. start and end are left missing.
		/// </summary>
		public virtual void DrawCircle(object centerX, object centerY, object radius)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawCircle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Five slots: centre, radius, then missing start and end arguments.
         Object [] args =new Object[] {centerX, centerY, radius, System.Type.Missing, System.Type.Missing};
         // Looks up DrawCircle by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("DrawCircle");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with all five arguments.
		/// </summary>
		public virtual void DrawCircle(object centerX, object centerY, object radius, object start, object end)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawCircle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DrawCircle(centerX, centerY, radius, start, end);
		}

		/// <summary>
		/// Four corner values. Both radii are left missing.
		/// </summary>
		public virtual void DrawRectangle(object x1, object y1, object x2, object y2)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Six slots: four corner values plus missing corner radii.
         Object [] args =new Object[] {x1, y1, x2, y2, System.Type.Missing, System.Type.Missing};
         // Looks up DrawRectangle by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("DrawRectangle");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with both corner radii supplied.
		/// </summary>
		public virtual void DrawRectangle(object x1, object y1, object x2, object y2, object radius1, object radius2)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawRectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DrawRectangle(x1, y1, x2, y2, radius1, radius2);
		}

		/// <summary>
		/// Only the first point is given. The second point is left to the control.
		/// </summary>
		public virtual void DrawLine(object x1, object y1)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Four slots: only the first point is given. The missing second point is left to the
         // control.
         Object [] args =new Object[] {x1, y1, System.Type.Missing, System.Type.Missing};
         // Looks up DrawLine by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("DrawLine");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with both points supplied.
		/// </summary>
		public virtual void DrawLine(object x1, object y1, object x2, object y2)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("DrawLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DrawLine(x1, y1, x2, y2);
		}

		/// <summary>
		/// Takes the file name as given. A failure inside the control arrives as a COM exception.
		/// </summary>
		public virtual void PrintFile(string fileName)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintFile(fileName);
		}

		/// <summary>
		/// All three optional slots are left missing.
		/// </summary>
		public virtual void PrintDoc()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

         // Three slots, all missing, so choose, fromPage and toPage all take the control's
         // defaults.
         Object [] args =new Object[] {System.Type.Missing, System.Type.Missing, System.Type.Missing};
         // Looks up PrintDoc by name on each call.
         System.Reflection.MethodInfo method = typeof(VSPrinter8Lib.IVSPrinter).GetMethod("PrintDoc");
         method.Invoke((Object)ocx, args);
		}

		/// <summary>
		/// Direct call with choose and the page range supplied.
		/// </summary>
		public virtual void PrintDoc(object choose, object fromPage, object toPage)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintDoc(choose, fromPage, toPage);
		}

		/// <summary>
		/// No arguments. It is separate from the NewColumnEvent event, which is raised through the
		/// multicaster.
		/// </summary>
		public virtual void NewColumn()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("NewColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NewColumn();
		}

		/// <summary>
		/// No arguments. It is separate from the NewPageEvent event.
		/// </summary>
		public virtual void NewPage()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("NewPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.NewPage();
		}

		/// <summary>
		/// No arguments. The wrapper keeps no document state to reset here.
		/// </summary>
		public virtual void KillDoc()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("KillDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.KillDoc();
		}

		/// <summary>
		/// No arguments. It is separate from the EndDocEvent event.
		/// </summary>
		public virtual void EndDoc()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("EndDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndDoc();
		}

		/// <summary>
		/// No arguments. It is separate from the StartDocEvent event.
		/// </summary>
		public virtual void StartDoc()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("StartDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StartDoc();
		}

		/// <summary>
		/// The short index goes to the control unchecked. NPorts gives the count.
		/// </summary>
		public virtual string get_Ports(short i)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_Ports", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_Ports(i);
		}

		/// <summary>
		/// The short index goes to the control unchecked. NDevices gives the count.
		/// </summary>
		public virtual string get_Devices(short i)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_Devices", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_Devices(i);
		}

		/// <summary>
		/// Returns the control's bool for the given bin value.
		/// </summary>
		public virtual bool get_PaperBins(VSPrinter8Lib.PaperBinSettings paperBin)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_PaperBins", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_PaperBins(paperBin);
		}

		/// <summary>
		/// Returns the control's bool for the given paper size value.
		/// </summary>
		public virtual bool get_PaperSizes(VSPrinter8Lib.PaperSizeSettings paperSize)
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("get_PaperSizes", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_PaperSizes(paperSize);
		}

		/// <summary>
		/// Named CtlRefresh because Control already defines Refresh. This calls the control's own
		/// Refresh, not the Windows Forms one.
		/// </summary>
		public virtual void CtlRefresh()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Calls ocx.Refresh. Control.Refresh on the wrapper is not involved.
			ocx.Refresh();
		}

		/// <summary>
		/// Also the target of the about-box delegate registered in the constructor. It throws if
		/// the control has not been created yet.
		/// </summary>
		public virtual void About()
		{
			if (ocx == null)
			{
            throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The call goes straight to the control's About, and any error from it arrives as a
			// COM exception.
			ocx.About();
		}
	}

}
