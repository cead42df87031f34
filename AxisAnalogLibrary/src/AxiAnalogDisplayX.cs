/*
 * Wraps a COM analog display control in AxHost so Windows Forms code can read and set its value
 * and units text and subscribe to its events. The constructor registers AboutBox with AxHost.
 * AttachInterfaces stores the typed interface in ocx. Value, UnitsText and AboutBox forward to ocx
 * and throw InvalidActiveXStateException while it is null. CreateSink connects eventMulticaster to
 * the IiAnalogDisplayXEvents connection point, and DetachSink disconnects it. Each public event's
 * locked accessors maintain a private delegate field, and the Raise methods invoke that field.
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
	/// DefaultEvent makes the forms designer choose OnClick when the control is double-clicked. The
	/// GUID must match the one passed to the base constructor.
	/// </summary>
	[AxHost.ClsidAttribute("{ea7022fc-868e-58ae-9425-b720da2cfa92}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiAnalogDisplayX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; the properties and AboutBox test for null before
		/// using it.
		/// </summary>
		private IiAnalogDisplayX ocx;
		private AxiAnalogDisplayXEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegates for the events below. They are combined and removed only through
		/// accessors that lock this instance.
		/// </summary>
		private IiAnalogDisplayXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiAnalogDisplayXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiAnalogDisplayXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private IiAnalogDisplayXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiAnalogDisplayXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiAnalogDisplayXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiAnalogDisplayXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiAnalogDisplayXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private EventHandler onChangeHandler;
		public AxiAnalogDisplayX():base("ea7022fc-868e-58ae-9425-b720da2cfa92")
		{
			// Lets AxHost open the control's about box through AboutBox, which throws if the
			// control is not attached yet.
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Hidden keeps the designer from writing Value into generated initialization code.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual double Value
		{
			get
			{
				// The cast to object makes this a direct reference test against null.
				if((System.Object)ocx == null)
				{
					// PropertyGet in the exception marks that reading Value failed, as opposed to
					// writing it.
					throw new AxHost.InvalidActiveXStateException("Value",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Value;
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Value",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Value = value;
			}
		}
		/// <summary>
		/// String counterpart of Value, with the same null guard and the same designer hiding.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual string UnitsText
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UnitsText",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UnitsText;
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UnitsText",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UnitsText = value;
			}
		}
		public event IiAnalogDisplayXEvents_OnKeyUpEventHandler OnKeyUp
		{
			// Synchronized on an instance accessor locks this object, so concurrent add and remove
			// calls cannot lose a delegate.
			[MethodImpl(MethodImplOptions.Synchronized)] add
			{
				onKeyUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)] remove
			{
				onKeyUpHandler -= value;
			}
		}
		public event IiAnalogDisplayXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiAnalogDisplayXEvents_OnKeyPressEventHandler OnKeyPress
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
		public event IiAnalogDisplayXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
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
		public event IiAnalogDisplayXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		public event IiAnalogDisplayXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiAnalogDisplayXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiAnalogDisplayXEvents_OnMouseDownEventHandler OnMouseDown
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
		/// <summary>
		/// Click-style events use plain EventHandler and pass System.EventArgs through unchanged.
		/// </summary>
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
		/// Can also be called directly by application code; the same guard applies as for the
		/// properties.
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
		/// Passes ocx as the event source, so it depends on AttachInterfaces having stored it. Any
		/// exception is discarded, leaving the events unwired.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiAnalogDisplayXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiAnalogDisplayXEvents));
			}catch(Exception){}
		}
		protected override void DetachSink()
		{
			try{
				// With no cookie stored, this throws NullReferenceException, which the catch
				// swallows.
				cookie.Disconnect();
			}catch(Exception){}
		}
		protected override void AttachInterfaces()
		{
			try{
				// GetOcx returns the raw control object, and the cast narrows it to
				// IiAnalogDisplayX.
				ocx = (IiAnalogDisplayX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Reads the backing field directly rather than through the locked accessors. With no
		/// subscriber it returns without action.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiAnalogDisplayXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiAnalogDisplayXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiAnalogDisplayXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiAnalogDisplayXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiAnalogDisplayXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiAnalogDisplayXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiAnalogDisplayXEvents_OnMouseDownEvent e)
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
		/// Change notifications arrive here and reach OnChange subscribers with the caller's sender
		/// and EventArgs.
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
