/*
 * Wraps an ActiveX control in a Windows Forms AxHost so a form can host it and attach handlers to
 * its events as ordinary .NET events. AttachInterfaces stores the control's interface in ocx.
 * CreateSink then builds an AxiIntegerOutputXEventMulticaster around this host and links it to the
 * control's event interface through a ConnectionPointCookie, which DetachSink later disconnects.
 * The internal RaiseOn methods invoke whatever delegates were added through the matching public
 * event, and AboutBox throws InvalidActiveXStateException while ocx is still null.
 */
using isDigitalLibrary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace AxisDigitalLibrary
{
	/// <summary>
	/// The attribute and the base constructor carry the same class id string, and AxHost uses the
	/// constructor's id to create the control. DefaultEvent makes OnChange the event the designer
	/// wires when the control is double-clicked.
	/// </summary>
	[AxHost.ClsidAttribute("{9b189146-8349-48d5-8db3-6373df522eff}"),DesignTimeVisible(true),DefaultEvent("OnChange")]
	public class AxiIntegerOutputX : AxHost
	{
		/// <summary>
		/// Interface to the created control, null until AttachInterfaces succeeds; AboutBox tests
		/// it for null, while CreateSink hands it to the cookie without a check.
		/// </summary>
		private IiIntegerOutputX ocx;
		private AxiIntegerOutputXEventMulticaster eventMulticaster;
		/// <summary>
		/// Link made in CreateSink and disconnected through in DetachSink; it stays null if
		/// CreateSink never got as far as assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegates for the explicit events below, one per event; each is null while no
		/// handler is attached, which is the case the RaiseOn methods test for.
		/// </summary>
		private IiIntegerOutputXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiIntegerOutputXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiIntegerOutputXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiIntegerOutputXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiIntegerOutputXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler onBeforeUserChangeHandler;
		private IiIntegerOutputXEvents_OnBeforeChangeEventHandler onBeforeChangeHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiIntegerOutputXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private EventHandler onChangeHandler;
		private IiIntegerOutputXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private EventHandler onChangeUserHandler;
		public AxiIntegerOutputX():base("9b189146-8349-48d5-8db3-6373df522eff")
		{
			// Registers AboutBox as the delegate AxHost calls when asked to show the control's
			// About box.
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		public event IiIntegerOutputXEvents_OnKeyUpEventHandler OnKeyUp
		{
			// MethodImpl Synchronized locks this instance for the accessor, so concurrent adds and
			// removes on the same control cannot lose a handler in the read-combine-write of the
			// delegate field. Every event in this class uses the same pattern.
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onKeyUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onKeyUpHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onKeyDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onKeyDownHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onMouseUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onMouseUpHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onMouseMoveHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onMouseMoveHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onMouseDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onMouseDownHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler OnBeforeUserChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onBeforeUserChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onBeforeUserChangeHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnBeforeChangeEventHandler OnBeforeChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onBeforeChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onBeforeChangeHandler -= value;
			}
		}
		public event EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onDblClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onDblClickHandler -= value;
			}
		}
		public event EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onClickHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onClickHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onBeforeNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onBeforeNewOPCDataHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onNewOPCDataHandler -= value;
			}
		}
		public event EventHandler OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onChangeHandler -= value;
			}
		}
		public event IiIntegerOutputXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onKeyPressHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onKeyPressHandler -= value;
			}
		}
		public event EventHandler OnChangeUser
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onChangeUserHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onChangeUserHandler -= value;
			}
		}
		public virtual void AboutBox()
		{
			// ocx is null before AttachInterfaces runs or when its cast failed; throwing
			// InvalidActiveXStateException names the member and how it was invoked, instead of
			// failing on a null reference.
			if((System.Object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		protected override void CreateSink()
		{
			try{
				// The sink receives this host, and the cookie is built on ocx, so this step needs
				// the interface that AttachInterfaces stored. If either step throws, the exception
				// is absorbed and no connection is made.
				eventMulticaster = new AxiIntegerOutputXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiIntegerOutputXEvents));
			}catch(Exception){}
		}
		protected override void DetachSink()
		{
			try{
				// If cookie was never created, this call fails and the catch absorbs it, as it
				// does any other exception from disconnecting.
				cookie.Disconnect();
			}catch(Exception){}
		}
		protected override void AttachInterfaces()
		{
			try{
				// Casts the object AxHost created to IiIntegerOutputX; if that throws, the
				// exception is absorbed and ocx stays null, so a later AboutBox call throws
				// InvalidActiveXStateException.
				ocx = (IiIntegerOutputX) base.GetOcx();
			}catch(Exception){}
		}
		internal void RaiseOnOnKeyUp(object sender, IiIntegerOutputXEvents_OnKeyUpEvent e)
		{
			// The cast to System.Object makes this a plain reference test. With no handler
			// attached nothing happens; otherwise the attached handlers run in order with the
			// sender and args as given. The other RaiseOn methods below repeat this for their own
			// events.
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiIntegerOutputXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiIntegerOutputXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiIntegerOutputXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiIntegerOutputXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null)
			{
				onMouseDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeUserChange(object sender, IiIntegerOutputXEvents_OnBeforeUserChangeEvent e)
		{
			if ((System.Object)(onBeforeUserChangeHandler) != null)
			{
				onBeforeUserChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeChange(object sender, IiIntegerOutputXEvents_OnBeforeChangeEvent e)
		{
			if ((System.Object)(onBeforeChangeHandler) != null)
			{
				onBeforeChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if ((System.Object)(onDblClickHandler) != null)
			{
				onDblClickHandler(sender, e);
			}
		}
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if ((System.Object)(onClickHandler) != null)
			{
				onClickHandler(sender, e);
			}
		}
		/// <summary>
		/// Handlers get the caller's own e object, so a value they store in it is what the caller
		/// sees afterward; the sink classes in this library copy such values back into by-reference
		/// COM parameters.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiIntegerOutputXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnChange(object sender, EventArgs e)
		{
			if ((System.Object)(onChangeHandler) != null)
			{
				onChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiIntegerOutputXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		/// <summary>
		/// OnChange and OnChangeUser have separate delegates, so a handler attached to one is not
		/// called for the other.
		/// </summary>
		internal void RaiseOnOnChangeUser(object sender, EventArgs e)
		{
			if ((System.Object)(onChangeUserHandler) != null)
			{
				onChangeUserHandler(sender, e);
			}
		}
	}
}
