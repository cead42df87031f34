/*
 * Wraps an ActiveX edit control so a Windows Forms form can host it, by deriving from AxHost.
 * AxHost creates the COM object from its class id, AttachInterfaces stores the control's interface
 * in ocx, and the properties Value, Color, FontColor and ErrorText forward to that interface.
 * Events come back the other way: CreateSink connects a sink object, built with this wrapper, to
 * the control's IiEditXEvents connection point. The internal RaiseOnOn methods then pass each
 * event to the handlers subscribed through the matching public event. Each property accessor and
 * AboutBox throws InvalidActiveXStateException while ocx is still null.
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
	/// ClsidAttribute names the COM class that AxHost instantiates. DesignTimeVisible lets the
	/// designer show the control, and DefaultEvent makes OnClick the event that the designer wires
	/// up on a double-click.
	/// </summary>
	[AxHost.ClsidAttribute("{27e1c61a-7770-4d80-932a-93b7fc45008c}"),DesignTimeVisible(true),DefaultEvent("OnClick")]
	public class AxiEditX : AxHost
	{
		/// <summary>
		/// The control's interface, set only by AttachInterfaces. It stays null until the cast
		/// there succeeds, so every member that forwards to it checks for null first.
		/// </summary>
		private IiEditX ocx;
		/// <summary>
		/// Sink registered with the connection point. It is constructed with this wrapper as its
		/// only argument.
		/// </summary>
		private AxiEditXEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the live event connection. DetachSink needs it to disconnect, and it stays
		/// unset if CreateSink fails.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Each handler field holds the combined delegate for one public event and is null when
		/// nothing is subscribed. Only the event's add and remove accessors below change it.
		/// </summary>
		private IiEditXEvents_OnKeyUpEventHandler onKeyUpHandler;
		private IiEditXEvents_OnKeyDownEventHandler onKeyDownHandler;
		private IiEditXEvents_OnMouseUpEventHandler onMouseUpHandler;
		private IiEditXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		private IiEditXEvents_OnMouseDownEventHandler onMouseDownHandler;
		private IiEditXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		private IiEditXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		private IiEditXEvents_OnKeyPressEventHandler onKeyPressHandler;
		private EventHandler onDblClickHandler;
		private EventHandler onClickHandler;
		private IiEditXEvents_OnBeforeUserChangeEventHandler onBeforeUserChangeHandler;
		private IiEditXEvents_OnBeforeChangeEventHandler onBeforeChangeHandler;
		private EventHandler onChangeUserHandler;
		private EventHandler onChangeHandler;
		/// <summary>
		/// Passing the class id to the base constructor tells AxHost which COM class to create.
		/// Registering AboutBox lets the base class's about-box command reach the control.
		/// </summary>
		public AxiEditX():base("27e1c61a-7770-4d80-932a-93b7fc45008c")
		{
			base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Hidden stops the designer from writing this property into the form's generated code.
		/// DispId binds it to the control's dispatch member.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(0x19)]
		public virtual string Value
		{
			get
			{
				// Throwing here, rather than returning a default, signals that the control was
				// never created or that its interface could not be obtained.
				if((System.Object)ocx == null)
				{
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
				// The string is passed to the control unchanged. Any checking or formatting of it
				// happens inside the control.
				ocx.Value = value;
			}
		}
		/// <summary>
		/// ComAliasName records that the control keeps this color as an unsigned 32-bit OLE color.
		/// The two accessors convert between that form and System.Drawing.Color.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(0x1a), ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetColorFromOleColor reads the OLE value with red in the low byte, so a value of
				// 0x000000FF comes back as red.
				return GetColorFromOleColor(ocx.Color);
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color",AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetOleColorFromColor does the reverse conversion, so assigning Color.Red sends
				// 0x000000FF to the control.
				ocx.Color = GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(0x1b), ComAliasName("System.UInt32")]
		public virtual Color FontColor
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontColor",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// FontColor uses the same pair of conversions as Color, so the same byte order
				// applies here.
				return GetColorFromOleColor(ocx.FontColor);
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FontColor",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontColor = GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden), DispId(0x1c)]
		public virtual string ErrorText
		{
			get
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ErrorText",AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// ErrorText passes its string through in both directions, guarded by the same null
				// check on ocx.
				return ocx.ErrorText;
			}
			set
			{
				if((System.Object)ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ErrorText",AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ErrorText = value;
			}
		}
		/// <summary>
		/// The Synchronized accessors lock on this instance, so concurrent add and remove calls on
		/// one wrapper cannot lose a subscription. The RaiseOnOn methods take no such lock.
		/// </summary>
		public event IiEditXEvents_OnKeyUpEventHandler OnKeyUp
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
		public event IiEditXEvents_OnKeyDownEventHandler OnKeyDown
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
		public event IiEditXEvents_OnMouseUpEventHandler OnMouseUp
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
		public event IiEditXEvents_OnMouseMoveEventHandler OnMouseMove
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
		public event IiEditXEvents_OnMouseDownEventHandler OnMouseDown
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
		/// Subscribers receive the event object exactly as the raise method gets it. The same
		/// instance is handed to each handler in the chain in turn.
		/// </summary>
		public event IiEditXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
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
		public event IiEditXEvents_OnNewOPCDataEventHandler OnNewOPCData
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
		public event IiEditXEvents_OnKeyPressEventHandler OnKeyPress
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
		public event IiEditXEvents_OnBeforeUserChangeEventHandler OnBeforeUserChange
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
		public event IiEditXEvents_OnBeforeChangeEventHandler OnBeforeChange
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
		/// Callable directly or through the delegate registered in the constructor. It forwards to
		/// the control's own AboutBox and throws if ocx is null.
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
		/// Builds the sink and connects it to the control's IiEditXEvents connection point. This
		/// needs ocx, so AttachInterfaces must already have succeeded. Any exception is discarded,
		/// which leaves cookie unset and no events delivered through this sink.
		/// </summary>
		protected override void CreateSink()
		{
			try{
				eventMulticaster = new AxiEditXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,typeof(IiEditXEvents));
			}catch(Exception){}
		}
		/// <summary>
		/// Ends the connection made in CreateSink. If CreateSink failed, cookie is null and the
		/// resulting exception is discarded along with any other.
		/// </summary>
		protected override void DetachSink()
		{
			try{
				cookie.Disconnect();
			}catch(Exception){}
		}
		/// <summary>
		/// GetOcx returns the created COM object. If the cast to IiEditX fails, the exception is
		/// discarded and ocx stays null, so later property access and AboutBox throw
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try{
				ocx = (IiEditX) base.GetOcx();
			}catch(Exception){}
		}
		/// <summary>
		/// Invokes every handler subscribed to OnKeyUp with the given sender and data. A null field
		/// means there are no subscribers, and the event is dropped. Each raise method below
		/// repeats this check-then-invoke pattern for its own field.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiEditXEvents_OnKeyUpEvent e)
		{
			if ((System.Object)(onKeyUpHandler) != null)
			{
				onKeyUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyDown(object sender, IiEditXEvents_OnKeyDownEvent e)
		{
			if ((System.Object)(onKeyDownHandler) != null)
			{
				onKeyDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseUp(object sender, IiEditXEvents_OnMouseUpEvent e)
		{
			if ((System.Object)(onMouseUpHandler) != null)
			{
				onMouseUpHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseMove(object sender, IiEditXEvents_OnMouseMoveEvent e)
		{
			if ((System.Object)(onMouseMoveHandler) != null)
			{
				onMouseMoveHandler(sender, e);
			}
		}
		internal void RaiseOnOnMouseDown(object sender, IiEditXEvents_OnMouseDownEvent e)
		{
			if ((System.Object)(onMouseDownHandler) != null)
			{
				onMouseDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiEditXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((System.Object)(onBeforeNewOPCDataHandler) != null)
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnNewOPCData(object sender, IiEditXEvents_OnNewOPCDataEvent e)
		{
			if ((System.Object)(onNewOPCDataHandler) != null)
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnKeyPress(object sender, IiEditXEvents_OnKeyPressEvent e)
		{
			if ((System.Object)(onKeyPressHandler) != null)
			{
				onKeyPressHandler(sender, e);
			}
		}
		/// <summary>
		/// Click-style events carry plain System.EventArgs, so handlers learn nothing beyond the
		/// sender.
		/// </summary>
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
		/// The before-change raise methods hand their event object to the handlers, so any state
		/// those handlers set on it remains on the same object afterward.
		/// </summary>
		internal void RaiseOnOnBeforeUserChange(object sender, IiEditXEvents_OnBeforeUserChangeEvent e)
		{
			if ((System.Object)(onBeforeUserChangeHandler) != null)
			{
				onBeforeUserChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnBeforeChange(object sender, IiEditXEvents_OnBeforeChangeEvent e)
		{
			if ((System.Object)(onBeforeChangeHandler) != null)
			{
				onBeforeChangeHandler(sender, e);
			}
		}
		internal void RaiseOnOnChangeUser(object sender, System.EventArgs e)
		{
			if ((System.Object)(onChangeUserHandler) != null)
			{
				onChangeUserHandler(sender, e);
			}
		}
		/// <summary>
		/// OnChange has no event data, unlike OnBeforeChange. A handler that needs the new text can
		/// read the Value property.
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
