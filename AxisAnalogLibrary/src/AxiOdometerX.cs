/*
 * Wraps an ActiveX odometer control for Windows Forms by deriving from AxHost. It offers AboutBox
 * and eleven events: key, mouse, click, OPC data and change. AttachInterfaces stores the control's
 * interface in ocx, CreateSink then connects a sink built with this wrapper to the
 * IiOdometerXEvents connection point, and DetachSink later disconnects it. The internal RaiseOnOn
 * methods pass each event to the handlers subscribed through the matching public event.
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
	/// The class id fixes which COM class is created. DefaultEvent makes OnClick the designer's
	/// default handler.
	/// </summary>
	[AxHost.ClsidAttribute("{7702f5e5-0d79-5672-bab5-414fd1ec05c2}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiOdometerX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds. AboutBox checks it before forwarding.
		/// </summary>
		private IiOdometerX ocx;
		private AxiOdometerXEventMulticaster eventMulticaster;
		/// <summary>
		/// Set by CreateSink and used by DetachSink. It is unset if the connection failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Each handler field is null when its event has no subscribers.
		/// </summary>
		private IiOdometerXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiOdometerXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiOdometerXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiOdometerXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiOdometerXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiOdometerXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiOdometerXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiOdometerXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private EventHandler onChangeHandler;
		/// <summary>
		/// The class id passed here matches the attribute. The registered delegate routes the base
		/// class's about-box command to AboutBox.
		/// </summary>
		public AxiOdometerX():base("7702f5e5-0d79-5672-bab5-414fd1ec05c2")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Synchronized accessors lock on this instance, so add and remove calls from different
		/// threads are applied one at a time.
		/// </summary>
		public event IiOdometerXEvents_OnKeyUpEventHandler OnKeyUp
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
		public event IiOdometerXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiOdometerXEvents_OnKeyPressEventHandler OnKeyPress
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
		public event IiOdometerXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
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
		public event IiOdometerXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		public event IiOdometerXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiOdometerXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiOdometerXEvents_OnMouseDownEventHandler OnMouseDown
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
		/// <summary>
		/// OnChange uses plain EventArgs, so its handlers get only the sender.
		/// </summary>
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
		/// Throws InvalidActiveXStateException if the control's interface was never obtained.
		/// Otherwise it forwards to the control.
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
		/// Requires ocx to be set, since the connection point is looked up on it. Any exception is
		/// discarded, so a failed connection only shows up as missing events.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiOdometerXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiOdometerXEvents));
			}catch(Exception){}
		}
		/// <summary>
		/// If CreateSink never set cookie, the call on null throws and the exception is discarded.
		/// </summary>
		protected override void DetachSink()
		{
			try{
				cookie.Disconnect();
			}catch(Exception){}
		}
		/// <summary>
		/// The cast to IiOdometerX either succeeds or leaves ocx null, because the exception is
		/// caught.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiOdometerX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Invokes the OnKeyUp handlers only when at least one is subscribed. Each raise method
		/// below follows the same pattern for its own field.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiOdometerXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiOdometerXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiOdometerXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiOdometerXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiOdometerXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiOdometerXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiOdometerXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiOdometerXEvents_OnMouseDownEvent e)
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
		/// <summary>
		/// Runs the OnChange handlers synchronously with the sender and EventArgs passed in.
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
