/*
 * Wraps an ActiveX LED bar control for Windows Forms through AxHost. It exposes no properties of
 * its own, only AboutBox and seventeen events covering keys, mouse, clicks, OPC data, position
 * limits and min or max changes. AttachInterfaces stores the control's interface in ocx, and
 * CreateSink connects a sink object, built with this wrapper, to the IiLedBarXEvents connection
 * point. The internal RaiseOnOn methods then hand each event to the handlers subscribed through
 * the matching public event. The sink can only be connected after ocx has been set, and AboutBox
 * throws while ocx is null.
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
	/// The class id selects the COM class that AxHost creates. The control is shown in the
	/// designer, and OnClick is the event the designer wires up by default.
	/// </summary>
	[AxHost.ClsidAttribute("{d5fed3c4-f693-5f04-b90a-257c27cd31e2}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiLedBarX : AxHost
	{
		/// <summary>
		/// Interface of the created control. It stays null if AttachInterfaces could not cast the
		/// object, and AboutBox checks for that.
		/// </summary>
		private IiLedBarX ocx;
		/// <summary>
		/// Sink handed to the connection point. It receives this wrapper when it is constructed.
		/// </summary>
		private AxiLedBarXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle that DetachSink uses to disconnect. It is unset whenever CreateSink
		/// failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Handler fields are null until something subscribes and return to null once every handler
		/// has been removed.
		/// </summary>
		private IiLedBarXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiLedBarXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiLedBarXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiLedBarXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiLedBarXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		/// <summary>
		/// The limit events carry their own event types, while the min and max events that follow
		/// use plain EventArgs and pass no data.
		/// </summary>
		private IiLedBarXEvents_OnPositionUnderLimitEventHandler onPositionUnderLimitHandler;
		private IiLedBarXEvents_OnPositionOverLimitEventHandler onPositionOverLimitHandler;
		private EventHandler onPositionUnderMinHandler;
		private EventHandler onPositionOverMaxHandler;
		private IiLedBarXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiLedBarXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiLedBarXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		/// <summary>
		/// The min, max and position change events also use plain EventArgs, so handlers receive
		/// only the sender.
		/// </summary>
		private EventHandler onCurrentMinChangeHandler;
		private EventHandler onCurrentMaxChangeHandler;
		private EventHandler onPositionChangeHandler;
		/// <summary>
		/// The base constructor takes the same class id as the attribute above. AboutBox is
		/// registered so the base class's about-box command calls it.
		/// </summary>
		public AxiLedBarX():base("d5fed3c4-f693-5f04-b90a-257c27cd31e2")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Each add and remove accessor locks on this instance through
		/// MethodImplOptions.Synchronized, so subscriptions from several threads are applied one at
		/// a time.
		/// </summary>
		public event IiLedBarXEvents_OnKeyUpEventHandler OnKeyUp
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
		public event IiLedBarXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiLedBarXEvents_OnKeyPressEventHandler OnKeyPress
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
		public event IiLedBarXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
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
		public event IiLedBarXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		/// Subscribing here only adds to onPositionUnderLimitHandler. The handler runs once the
		/// sink reaches RaiseOnOnPositionUnderLimit.
		/// </summary>
		public event IiLedBarXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onPositionUnderLimitHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onPositionUnderLimitHandler -= value;
			}
		}
		public event IiLedBarXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onPositionOverLimitHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onPositionOverLimitHandler -= value;
			}
		}
		public event EventHandler OnPositionUnderMin
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onPositionUnderMinHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onPositionUnderMinHandler -= value;
			}
		}
		public event EventHandler OnPositionOverMax
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onPositionOverMaxHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onPositionOverMaxHandler -= value;
			}
		}
		public event IiLedBarXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiLedBarXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiLedBarXEvents_OnMouseDownEventHandler OnMouseDown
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
		public event EventHandler OnCurrentMinChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onCurrentMinChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onCurrentMinChangeHandler -= value;
			}
		}
		public event EventHandler OnCurrentMaxChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onCurrentMaxChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onCurrentMaxChangeHandler -= value;
			}
		}
		public event EventHandler OnPositionChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onPositionChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onPositionChangeHandler -= value;
			}
		}
		/// <summary>
		/// Forwards to the control's own AboutBox. It throws InvalidActiveXStateException when no
		/// interface was obtained.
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
		/// Connects the sink to the control's IiLedBarXEvents connection point. It depends on ocx
		/// having been set by AttachInterfaces, and any failure is swallowed, leaving cookie unset.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiLedBarXEventMulticaster(this);
				// The cookie ties the sink to the interface type given here. Events of any other
				// interface do not arrive through it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiLedBarXEvents));
			}catch(Exception){}
		}
		/// <summary>
		/// Disconnects the event connection. If no connection was ever made, cookie is null and the
		/// exception from that call is discarded.
		/// </summary>
		protected override void DetachSink()
		{
			try{
				cookie.Disconnect();
			}catch(Exception){}
		}
		/// <summary>
		/// Casts the object returned by GetOcx to IiLedBarX. On failure the exception is discarded
		/// and ocx remains null.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiLedBarX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Calls the subscribed OnKeyUp handlers in order with the sender and data unchanged. With
		/// no subscriber the field is null and nothing happens. The remaining raise methods work
		/// the same way, each on its own field.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiLedBarXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiLedBarXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiLedBarXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiLedBarXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiLedBarXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		/// <summary>
		/// The limit event object is passed on unchanged, so every OnPositionUnderLimit handler
		/// sees the same instance.
		/// </summary>
		internal void RaiseOnOnPositionUnderLimit(object sender, IiLedBarXEvents_OnPositionUnderLimitEvent e)
		{
			if ((System.Object)(onPositionUnderLimitHandler) != null)
			{
				onPositionUnderLimitHandler(sender, e);
			}
		}
		internal void RaiseOnOnPositionOverLimit(object sender, IiLedBarXEvents_OnPositionOverLimitEvent e)
		{
			if ((System.Object)(onPositionOverLimitHandler) != null)
			{
				onPositionOverLimitHandler(sender, e);
			}
		}
		/// <summary>
		/// Under-min and over-max carry no data, so a handler that needs the position must get it
		/// some other way.
		/// </summary>
		internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
		{
			if ((System.Object)(onPositionUnderMinHandler) != null)
			{
				onPositionUnderMinHandler(sender, e);
			}
		}
		internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
		{
			if ((System.Object)(onPositionOverMaxHandler) != null)
			{
				onPositionOverMaxHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiLedBarXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiLedBarXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiLedBarXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null)
			{
				onMouseDownHandler(sender, e);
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
		internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
		{
			if ((System.Object)(onCurrentMinChangeHandler) != null)
			{
				onCurrentMinChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
		{
			if ((System.Object)(onCurrentMaxChangeHandler) != null)
			{
				onCurrentMaxChangeHandler(sender, e);
			}
		}
		/// <summary>
		/// The last raise method. Like the others, it runs the handlers synchronously on the
		/// caller's thread.
		/// </summary>
		internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
		{
			if ((System.Object)(onPositionChangeHandler) != null)
			{
				onPositionChangeHandler(sender, e);
			}
		}
	}
}
