/*
 * Wraps a COM analog output control in AxHost. In this class it exposes no properties, only
 * AboutBox plus the control's events. Among those events are before-change, change,
 * before-user-change and user-change notifications, alongside click, key, mouse and OPC data
 * events. AttachInterfaces stores the typed interface, and CreateSink registers eventMulticaster
 * at the IiAnalogOutputXEvents connection point. Internal Raise methods invoke the private
 * delegates that the public events' synchronized accessors maintain. DetachSink drops the
 * connection through the saved cookie.
 */
using isAnalogLibrary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace AxisAnalogLibrary
{
	/// <summary>
	/// Same GUID as the base constructor argument; OnClick is what the designer wires on a
	/// double-click.
	/// </summary>
	[AxHost.ClsidAttribute("{f0ff9d2f-01a0-59f3-aa62-c8cf400b2435}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiAnalogOutputX : AxHost
	{
		/// <summary>
		/// Within this class only AboutBox and CreateSink use this field, and it stays null until
		/// AttachInterfaces casts the control successfully.
		/// </summary>
		private IiAnalogOutputX ocx;
		private AxiAnalogOutputXEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// One backing delegate per public event; null means nobody is subscribed.
		/// </summary>
		private IiAnalogOutputXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiAnalogOutputXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		/// <summary>
		/// The before-user-change delegate has its own argument type, unlike OnChangeUser, which
		/// uses plain EventHandler.
		/// </summary>
		private IiAnalogOutputXEvents_OnBeforeUserChangeEventHandler onBeforeUserChangeHandler;
		private EventHandler onChangeUserHandler;
		private IiAnalogOutputXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiAnalogOutputXEvents_OnKeyDownEventHandler onKeyDownHandler;
		/// <summary>
		/// The before-change delegate is typed as well, while OnChange passes System.EventArgs.
		/// </summary>
		private IiAnalogOutputXEvents_OnBeforeChangeEventHandler onBeforeChangeHandler;
		private IiAnalogOutputXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiAnalogOutputXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiAnalogOutputXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private IiAnalogOutputXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private EventHandler onChangeHandler;
		public AxiAnalogOutputX():base("f0ff9d2f-01a0-59f3-aa62-c8cf400b2435")
		{
			// Registers AboutBox so AxHost can show the control's about box; until ocx is set that
			// call throws.
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		public event IiAnalogOutputXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			// Removing a delegate that was never added leaves the field unchanged, because
			// delegate subtraction of an absent entry returns the original.
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onBeforeNewOPCDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onBeforeNewOPCDataHandler -= value;
			}
		}
		public event IiAnalogOutputXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		/// <summary>
		/// The before-change events hand subscribers their own argument objects, while the
		/// after-change events pass System.EventArgs.
		/// </summary>
		public event IiAnalogOutputXEvents_OnBeforeUserChangeEventHandler OnBeforeUserChange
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
		public event IiAnalogOutputXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onKeyUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onKeyUpHandler -= value;
			}
		}
		public event IiAnalogOutputXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiAnalogOutputXEvents_OnBeforeChangeEventHandler OnBeforeChange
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
		public event IiAnalogOutputXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiAnalogOutputXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiAnalogOutputXEvents_OnMouseDownEventHandler OnMouseDown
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
		public event IiAnalogOutputXEvents_OnKeyPressEventHandler OnKeyPress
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
		/// <summary>
		/// Throws InvalidActiveXStateException with MethodInvoke when no control is attached;
		/// otherwise it forwards to the control.
		/// </summary>
		public virtual void AboutBox()
		{
			if((System.Object)ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		/// <summary>
		/// Uses ocx as the source without checking it. If ocx is null or the connection fails, the
		/// exception is discarded and no events arrive.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiAnalogOutputXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiAnalogOutputXEvents));
			}catch(Exception){}
		}
		protected override void DetachSink()
		{
			try{
				// Swallows the NullReferenceException raised when CreateSink never stored a
				// cookie.
				cookie.Disconnect();
			}catch(Exception){}
		}
		protected override void AttachInterfaces()
		{
			try{
				// A failed cast is discarded and leaves ocx as it was, so AboutBox then throws
				// InvalidActiveXStateException.
				ocx = (IiAnalogOutputX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Forwards sender and e to subscribers unchanged; with none attached, nothing happens.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiAnalogOutputXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		/// <summary>
		/// Gives subscribers the same argument object the caller passed in; no copy is made here.
		/// </summary>
		internal void RaiseOnOnBeforeUserChange(object sender, IiAnalogOutputXEvents_OnBeforeUserChangeEvent e)
		{
			if ((System.Object)(onBeforeUserChangeHandler) != null)
			{
				onBeforeUserChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnChangeUser(object sender, System.EventArgs e)
		{
			if ((System.Object)(onChangeUserHandler) != null)
			{
				onChangeUserHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyUp(object sender, IiAnalogOutputXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiAnalogOutputXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		/// <summary>
		/// Same forwarding for the before-change event and its typed argument.
		/// </summary>
		internal void RaiseOnOnBeforeChange(object sender, IiAnalogOutputXEvents_OnBeforeChangeEvent e)
		{
			if ((System.Object)(onBeforeChangeHandler) != null)
			{
				onBeforeChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiAnalogOutputXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiAnalogOutputXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiAnalogOutputXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null)
			{
				onMouseDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiAnalogOutputXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			if ((System.Object)(onDblClickHandler) != null)
			{
				onDblClickHandler(sender, e);
			}
		}
		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			if ((System.Object)(onClickHandler) != null)
			{
				onClickHandler(sender, e);
			}
		}
		/// <summary>
		/// Change events reach OnChange subscribers with the caller's sender and EventArgs; an
		/// empty delegate field makes this a no-op.
		/// </summary>
		internal void RaiseOnOnChange(object sender, System.EventArgs e)
		{
			if ((System.Object)(onChangeHandler) != null)
			{
				onChangeHandler(sender, e);
			}
		}
	}
}
