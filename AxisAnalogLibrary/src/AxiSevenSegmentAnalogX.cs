/*
 * Wraps a COM control in a Windows Forms AxHost so a form can host it, show its about box and
 * expose its notifications as .NET events. AttachInterfaces stores the hosted COM object in ocx.
 * CreateSink then connects a multicaster object to the control's IiSevenSegmentAnalogXEvents
 * connection point and keeps the cookie, which DetachSink later uses to disconnect. The internal
 * RaiseOn methods pass a sender and argument object to whatever handlers were added through the
 * matching public event. Those handler lists sit in private delegate fields whose add and remove
 * accessors lock on the control instance.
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
	/// The CLSID here is the same one passed to the base constructor without braces, so keep both
	/// in step when changing either. DefaultEvent makes a designer pick OnClick when it generates a
	/// default handler.
	/// </summary>
	[AxHost.ClsidAttribute("{99a60a75-cb43-5125-abc8-4f3839212e4a}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiSevenSegmentAnalogX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts the hosted object to this interface; AboutBox tests
		/// it, and CreateSink hands it to the connection point.
		/// </summary>
		private IiSevenSegmentAnalogX ocx;
		/// <summary>
		/// Created anew on each CreateSink call, with a back reference to this control.
		/// </summary>
		private AxiSevenSegmentAnalogXEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection made in CreateSink. If CreateSink failed it stays null,
		/// DetachSink's call on it throws, and that exception is swallowed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Delegate fields back the public events; null means no subscriber, which every RaiseOn
		/// method tests before invoking.
		/// </summary>
		private IiSevenSegmentAnalogXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiSevenSegmentAnalogXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiSevenSegmentAnalogXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiSevenSegmentAnalogXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiSevenSegmentAnalogXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiSevenSegmentAnalogXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private EventHandler onValueChangeHandler;
		/// <summary>
		/// AxHost uses this CLSID string to create the COM control.
		/// </summary>
		public AxiSevenSegmentAnalogX():base("99a60a75-cb43-5125-abc8-4f3839212e4a")
		{
			// Registers AboutBox as the delegate the AxHost base calls to show the control's about
			// box.
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Synchronized on an instance accessor locks this object, so add and remove calls on one
		/// control run one at a time. The same pattern repeats for every event below.
		/// </summary>
		public event IiSevenSegmentAnalogXEvents_OnKeyUpEventHandler OnKeyUp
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
		public event IiSevenSegmentAnalogXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiSevenSegmentAnalogXEvents_OnKeyPressEventHandler OnKeyPress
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
		public event IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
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
		public event IiSevenSegmentAnalogXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		public event IiSevenSegmentAnalogXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiSevenSegmentAnalogXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler OnMouseDown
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
		public event EventHandler OnValueChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onValueChangeHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onValueChangeHandler -= value;
			}
		}
		/// <summary>
		/// Forwards to the COM object's own about box. It throws InvalidActiveXStateException while
		/// ocx is null, which is the case before AttachInterfaces runs or when its cast failed.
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
		/// Any failure, including a null ocx, is swallowed, leaving no connection made and the
		/// cookie field unchanged.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiSevenSegmentAnalogXEventMulticaster(this);
				// The returned cookie is the only handle for undoing this connection, so it must
				// be kept until DetachSink runs.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiSevenSegmentAnalogXEvents));
			}catch(Exception){}
		}
		/// <summary>
		/// Undoes the CreateSink connection; a null cookie or a failed disconnect raises an
		/// exception that is caught and ignored.
		/// </summary>
		protected override void DetachSink()
		{
			try{
				cookie.Disconnect();
			}catch(Exception){}
		}
		/// <summary>
		/// If GetOcx returns an object that does not implement IiSevenSegmentAnalogX, the
		/// InvalidCastException is swallowed and ocx keeps its earlier value, null on first use.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiSevenSegmentAnalogX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Passes sender and argument straight to the subscribed handlers, in the order they were
		/// added; with no handler attached the call does nothing.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiSevenSegmentAnalogXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiSevenSegmentAnalogXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiSevenSegmentAnalogXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiSevenSegmentAnalogXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiSevenSegmentAnalogXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiSevenSegmentAnalogXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiSevenSegmentAnalogXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null)
			{
				onMouseDownHandler(sender, e);
			}
		}
		/// <summary>
		/// The double-click, click and value-change raisers use plain EventArgs, so their handlers
		/// get no data beyond the sender.
		/// </summary>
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
		/// An exception thrown by a handler propagates out of this method to its caller, and
		/// handlers later in the list do not run.
		/// </summary>
		internal void RaiseOnOnValueChange(object sender, EventArgs e)
		{
			if ((System.Object)(onValueChangeHandler) != null)
			{
				onValueChangeHandler(sender, e);
			}
		}
	}
}
