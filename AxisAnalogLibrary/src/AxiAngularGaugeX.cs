/*
 * Wraps a native ActiveX angular gauge as a Windows Forms control by deriving from AxHost and
 * forwarding properties, methods and events through one interface reference. AxHost creates the
 * COM object from the class id, then calls AttachInterfaces, which stores the object in ocx, and
 * CreateSink, which connects an AxiAngularGaugeXEventMulticaster to the object's
 * IiAngularGaugeXEvents connection point; DetachSink later ends that connection through the saved
 * cookie. Every property and method except Enabled first checks ocx and throws
 * AxHost.InvalidActiveXStateException when it is null. Otherwise each passes its value straight
 * through, converting colors, fonts and pictures between .NET and OLE forms where the types
 * differ. Events are kept in private delegate fields, changed under a per-instance lock, and
 * invoked by internal Raise methods that do nothing when there are no subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

namespace AxisAnalogLibrary
{

	/// <summary>
	/// DesignTimeVisible puts the wrapper in the designer, and DefaultEvent makes a designer
	/// double-click generate an OnPositionChange handler. ClsidAttribute gives AxHost the class id.
	/// The same id string is passed to the base constructor below, so the two must be changed
	/// together.
	/// </summary>
	[DesignTimeVisible(true)]
	[DefaultEvent("OnPositionChange")]
	[AxHost.ClsidAttribute("{c5412dd5-2e2f-11d3-85bf-00105ac8b715}")]
	public class AxiAngularGaugeX : AxHost
	{
		/// <summary>
		/// The native control's interface, assigned only in AttachInterfaces. It stays null before
		/// AxHost attaches the object, and also when GetOcx or the cast throws. Every property and
		/// method except Enabled treats null as the signal to throw InvalidActiveXStateException
		/// instead of calling into COM.
		/// </summary>
		private isAnalogLibrary.IiAngularGaugeX ocx;

		/// <summary>
		/// The sink object passed to the connection point in CreateSink. It is built with a
		/// reference to this control, which links native events to the Raise methods at the end of
		/// the class. It is held in a field next to the cookie that tracks its connection.
		/// </summary>
		private AxiAngularGaugeXEventMulticaster eventMulticaster;

		/// <summary>
		/// Handle for the connection made in CreateSink; DetachSink calls Disconnect on it. If
		/// CreateSink failed before assigning it, it is still null, and the NullReferenceException
		/// from Disconnect is absorbed by DetachSink's catch.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for OnPointerPositionChanged. Each event in the class has one such
		/// field. The field is null until the first handler is added and returns to null once
		/// Delegate.Remove takes out the last one, which is why every Raise method tests it before
		/// invoking.
		/// </summary>
		private IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler pointerPositionChangedHandler;

		/// <summary>
		/// Backs OnClickPointer; RaiseOnOnClickPointer reads it.
		/// </summary>
		private IiAngularGaugeXEvents_OnClickPointerEventHandler clickPointerHandler;

		private IiAngularGaugeXEvents_OnKeyUpEventHandler keyUpHandler;

		private IiAngularGaugeXEvents_OnKeyDownEventHandler keyDownHandler;

		private IiAngularGaugeXEvents_OnKeyPressEventHandler keyPressHandler;

		/// <summary>
		/// Backs OnBeforeNewOPCData, kept separate from newOPCDataHandler so the two notifications
		/// can have different subscribers.
		/// </summary>
		private IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler beforeNewOPCDataHandler;

		private IiAngularGaugeXEvents_OnNewOPCDataEventHandler newOPCDataHandler;

		/// <summary>
		/// The under-limit and over-limit fields use distinct generated delegate types, so a
		/// handler written for one can't be attached to the other.
		/// </summary>
		private IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler positionUnderLimitHandler;

		private IiAngularGaugeXEvents_OnPositionOverLimitEventHandler positionOverLimitHandler;

		/// <summary>
		/// Backs OnCustomizeTickLabel; its argument type is the generated
		/// IiAngularGaugeXEvents_OnCustomizeTickLabelEvent class.
		/// </summary>
		private IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler customizeTickLabelHandler;

		/// <summary>
		/// Plain System.EventHandler fields like this one back events whose Raise method takes
		/// System.EventArgs. The other fields use the generated IiAngularGaugeXEvents_* delegate
		/// types with their own argument classes.
		/// </summary>
		private System.EventHandler positionUnderMinHandler;

		private System.EventHandler positionOverMaxHandler;

		/// <summary>
		/// The three mouse fields use separate generated delegate types, one each for up, move and
		/// down.
		/// </summary>
		private IiAngularGaugeXEvents_OnMouseUpEventHandler mouseUpHandler;

		private IiAngularGaugeXEvents_OnMouseMoveEventHandler mouseMoveHandler;

		private IiAngularGaugeXEvents_OnMouseDownEventHandler mouseDownHandler;

		/// <summary>
		/// Backs OnDblClick, which is declared on this class and is distinct from
		/// Control.DoubleClick inherited through AxHost.
		/// </summary>
		private System.EventHandler dblClickHandler;

		/// <summary>
		/// Backs OnClick, a separate event from Control.Click; subscribing to one does not
		/// subscribe to the other.
		/// </summary>
		private System.EventHandler clickHandler;

		/// <summary>
		/// The current-min and current-max change fields pair with the CurrentMin and CurrentMax
		/// properties by name, but no property setter here raises them.
		/// </summary>
		private System.EventHandler currentMinChangeHandler;

		private System.EventHandler currentMaxChangeHandler;

		/// <summary>
		/// Backs OnPositionChange, the class's DefaultEvent.
		/// </summary>
		private System.EventHandler positionChangeHandler;

		/// <summary>
		/// The base constructor receives the class id as a string without braces; AxHost uses it to
		/// locate and create the native object.
		/// </summary>
		public AxiAngularGaugeX()
			: base("c5412dd5-2e2f-11d3-85bf-00105ac8b715")
		{
			// Registers AboutBox with AxHost so the designer's About command can call it. AboutBox
			// itself throws InvalidActiveXStateException if the native object is not yet attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// AxHost calls this after the native object is attached, so ocx is normally set by now.
		/// The multicaster is built first, and ConnectionPointCookie then connects it to the
		/// object's outgoing IiAngularGaugeXEvents interface. From then on, native events reach the
		/// multicaster.
		/// </summary>
		protected override void CreateSink()
		{
			// Any failure here is caught and dropped, including a null ocx or an object with no
			// such connection point. The control's properties and methods still work, but no event
			// below fires and cookie may stay null.
			try
			{
				// Built before the cookie because the connection needs a live sink object to pass
				// in.
				eventMulticaster = new AxiAngularGaugeXEventMulticaster(this);
				// The typeof argument selects which outgoing interface to connect.
				// ConnectionPointCookie requires the sink to implement that interface, so the
				// multicaster's type and this interface must match.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(isAnalogLibrary.IiAngularGaugeXEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when it releases the native object. Disconnecting stops event delivery
		/// to the multicaster, so later native events no longer reach the Raise methods.
		/// </summary>
		protected override void DetachSink()
		{
			// Wrapped so that a null cookie or a failed Disconnect does not stop AxHost's
			// tear-down of the rest of the control.
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the native object exists. GetOcx returns that object, and the
		/// cast fixes the single interface that every wrapper member calls through.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// If GetOcx throws or the object does not implement IiAngularGaugeX, the exception is
			// caught and ocx stays null. Later calls then fail with InvalidActiveXStateException
			// rather than the cast error.
			try
			{
				ocx = (isAnalogLibrary.IiAngularGaugeX)GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Every wrapper property has this shape. DispId ties it to the native dispatch member, and
		/// Hidden stops the Windows Forms designer from writing it into generated code. Each
		/// accessor throws InvalidActiveXStateException, naming the property and whether a get or
		/// set failed, when ocx is null; otherwise it forwards the value.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ArcRadius
		{
			get
			{
				// A null ocx means the native control is not attached yet or could not be cast.
				// The ActiveXInvokeKind argument tells the caller which accessor failed.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcRadius", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// No range check is done in the wrapper. Any int, including zero or a negative,
				// goes to the native control, which decides what to accept.
				return ocx.ArcRadius;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcRadius", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The setter returns as soon as the native assignment returns. The wrapper
				// triggers no redraw of its own.
				ocx.ArcRadius = value;
			}
		}

		/// <summary>
		/// Typed int, so the sweep is whole degrees only; a fractional value such as 270.5 can't be
		/// expressed through this property.
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ArcRangeDegrees
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcRangeDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ArcRangeDegrees;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcRangeDegrees", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ArcRangeDegrees = value;
			}
		}

		/// <summary>
		/// ArcStartDegrees and ArcRangeDegrees are set independently, and the wrapper checks
		/// neither their values nor their sum. A start of 300 and a range of 120 reach the native
		/// control exactly as given.
		/// </summary>
		[DispId(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ArcStartDegrees
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcStartDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ArcStartDegrees;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ArcStartDegrees", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ArcStartDegrees = value;
			}
		}

		/// <summary>
		/// Strings pass through unchanged, so null or empty label text is left to the native
		/// control to handle.
		/// </summary>
		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Label1Text
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1Text", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label1Text;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1Text", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1Text = value;
			}
		}

		/// <summary>
		/// ComAliasName records that the native type is stdole.IFontDisp while .NET callers see a
		/// System.Drawing.Font. The getter and setter convert between the two with AxHost's static
		/// helpers.
		/// </summary>
		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IFontDisp")]
		public virtual System.Drawing.Font Label1Font
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1Font", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The conversion runs on every read, and the wrapper caches nothing, so two reads
				// in a row each build their result from the native font.
				return AxHost.GetFontFromIFont(ocx.Label1Font);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1Font", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIFontFromFont returns a plain object, so it is cast to stdole.IFontDisp to
				// match the native property. If that cast fails, the InvalidCastException reaches
				// the caller and the native font is left as it was.
				ocx.Label1Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// Enum values from isAnalogLibrary pass straight through. An integer cast to the enum that
		/// names no defined member is not rejected here.
		/// </summary>
		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAlignmentVertical Label1AlignVertical
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1AlignVertical", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label1AlignVertical;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1AlignVertical", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1AlignVertical = value;
			}
		}

		/// <summary>
		/// Horizontal and vertical alignment are separate members with separate enum types, so each
		/// axis is set on its own.
		/// </summary>
		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAlignmentHorizontal Label1AlignHorizontal
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1AlignHorizontal", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label1AlignHorizontal;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1AlignHorizontal", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1AlignHorizontal = value;
			}
		}

		/// <summary>
		/// Label offsets are plain ints with no bounds in the wrapper, and negative values are
		/// forwarded like any other.
		/// </summary>
		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Label1OffsetX
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label1OffsetX;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1OffsetX = value;
			}
		}

		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Label1OffsetY
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label1OffsetY;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1OffsetY = value;
			}
		}

		/// <summary>
		/// The second label has the same set of members as the first, Label2Text through
		/// Label2OffsetY, with dispatch ids ten to fifteen against four to nine for label one.
		/// </summary>
		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Label2Text
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2Text", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label2Text;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2Text", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2Text = value;
			}
		}

		/// <summary>
		/// Uses the same IFontDisp conversion as Label1Font, one conversion per read or write.
		/// </summary>
		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IFontDisp")]
		public virtual System.Drawing.Font Label2Font
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2Font", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The font is converted from the native IFontDisp on each read.
				return AxHost.GetFontFromIFont(ocx.Label2Font);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2Font", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
			}
		}

		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAlignmentVertical Label2AlignVertical
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2AlignVertical", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label2AlignVertical;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2AlignVertical", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2AlignVertical = value;
			}
		}

		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAlignmentHorizontal Label2AlignHorizontal
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2AlignHorizontal", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label2AlignHorizontal;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2AlignHorizontal", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2AlignHorizontal = value;
			}
		}

		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Label2OffsetX
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label2OffsetX;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2OffsetX = value;
			}
		}

		[DispId(15)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Label2OffsetY
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Label2OffsetY;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2OffsetY = value;
			}
		}

		[DispId(16)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HubSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HubSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HubSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HubSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HubSize = value;
			}
		}

		/// <summary>
		/// Shares the TxiAngularGaugePointerStyle enum with PointerStyle and SetPointersStyle, so a
		/// value taken from one can be assigned to the others.
		/// </summary>
		[DispId(17)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAngularGaugePointerStyle MinMaxPointerStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxPointerStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxPointerStyle = value;
			}
		}

		/// <summary>
		/// An int forwarded unchanged; MinMaxPointerMargin and SetPointersMargin are separate
		/// members with their own values.
		/// </summary>
		[DispId(18)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PointerMargin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerMargin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerMargin = value;
			}
		}

		/// <summary>
		/// ComAliasName System.UInt32 marks the native type as an unsigned OLE color. The getter
		/// turns it into a Color with GetColorFromOleColor, and the setter turns it back with
		/// GetOleColorFromColor.
		/// </summary>
		[DispId(19)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color PointerColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// OLE colors store red, green and blue from the low byte upward. A native value of
				// 0x000000FF therefore reads back as red, and 0x00FF0000 reads back as blue.
				return AxHost.GetColorFromOleColor(ocx.PointerColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Assigning Color.FromArgb(0, 128, 255) sends 0x00FF8000: blue 255 in the third
				// byte, green 128 in the second and red 0 in the low byte. The OLE form has no
				// alpha, so any alpha value is dropped.
				ocx.PointerColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Size of the main pointer; the min/max markers and limit pointers have their own size
		/// members.
		/// </summary>
		[DispId(20)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PointerSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerSize = value;
			}
		}

		/// <summary>
		/// Style of the main pointer. Additional pointers added with AddPointer take their style
		/// through SetPointersStyle instead.
		/// </summary>
		[DispId(21)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAngularGaugePointerStyle PointerStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerStyle = value;
			}
		}

		/// <summary>
		/// The inner and outer arc flags are two independent booleans, so either, both or neither
		/// can be on.
		/// </summary>
		[DispId(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowInnerArcRadius
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowInnerArcRadius", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowInnerArcRadius;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowInnerArcRadius", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowInnerArcRadius = value;
			}
		}

		[DispId(23)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowOuterArcRadius
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowOuterArcRadius", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowOuterArcRadius;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowOuterArcRadius", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowOuterArcRadius = value;
			}
		}

		/// <summary>
		/// Hub drawing is spread over ShowHub, HubSize, HubColor and Hub3D. Each is forwarded on
		/// its own; the wrapper does not link them.
		/// </summary>
		[DispId(24)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowHub
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHub", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowHub;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowHub", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowHub = value;
			}
		}

		/// <summary>
		/// ShowLabel1 and ShowLabel2 are separate flags. Setting a label's text does not change
		/// them in this code.
		/// </summary>
		[DispId(25)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowLabel1
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowLabel1", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowLabel1;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowLabel1", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowLabel1 = value;
			}
		}

		[DispId(26)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowLabel2
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowLabel2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowLabel2;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowLabel2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowLabel2 = value;
			}
		}

		/// <summary>
		/// A separate member from Label1OffsetX and Label2OffsetX, each with its own dispatch id,
		/// 27 here.
		/// </summary>
		[DispId(27)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OffsetX
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OffsetX;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OffsetX = value;
			}
		}

		/// <summary>
		/// Paired with OffsetX, with dispatch id 28; the two are set independently.
		/// </summary>
		[DispId(28)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OffsetY
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OffsetY;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OffsetY = value;
			}
		}

		/// <summary>
		/// Five section colors sit next to four SectionEnd values and a SectionCount. The wrapper
		/// does not compare SectionCount with how many of these are set.
		/// </summary>
		[DispId(29)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SectionColor1
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Same OLE-to-Color conversion as PointerColor: a native 0x0000FF00 reads back as
				// pure green.
				return AxHost.GetColorFromOleColor(ocx.SectionColor1);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor1 = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(30)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SectionColor2
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.SectionColor2);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor2 = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(31)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SectionColor3
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.SectionColor3);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor3 = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(32)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SectionColor4
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.SectionColor4);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor4 = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(33)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SectionColor5
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.SectionColor5);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor5 = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Any int is forwarded, including zero, negatives or counts above five. How those are
		/// treated is up to the native control.
		/// </summary>
		[DispId(34)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SectionCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionCount;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionCount = value;
			}
		}

		/// <summary>
		/// Section ends are doubles passed unchanged. No ordering, such as SectionEnd1 below
		/// SectionEnd2, and no check against PositionMin or PositionMax is enforced here.
		/// </summary>
		[DispId(35)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SectionEnd1
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd1;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd1 = value;
			}
		}

		[DispId(36)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SectionEnd2
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd2;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd2 = value;
			}
		}

		[DispId(37)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SectionEnd3
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd3;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd3 = value;
			}
		}

		[DispId(38)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SectionEnd4
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd4;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd4 = value;
			}
		}

		/// <summary>
		/// As with every Color property here, the OLE conversion keeps only red, green and blue.
		/// Color.Transparent has those channels at 255 each, so it is sent as white.
		/// </summary>
		[DispId(39)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color BackGroundColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.BackGroundColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Typed as isAnalogLibrary.TxiBevelStyle, so it takes that library's enum rather than the
		/// Windows Forms BorderStyle enum.
		/// </summary>
		[DispId(40)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiBevelStyle BorderStyle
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
				ocx.BorderStyle = value;
			}
		}

		/// <summary>
		/// The min and max markers each have their own visibility and color members. They share
		/// MinMaxPointerSize, MinMaxPointerMargin and MinMaxPointerStyle.
		/// </summary>
		[DispId(41)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowMaxPointer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMaxPointer;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMaxPointer = value;
			}
		}

		[DispId(42)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowMinPointer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMinPointer;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMinPointer = value;
			}
		}

		/// <summary>
		/// One size for both markers; there is no separate min and max size in this wrapper.
		/// </summary>
		[DispId(43)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MinMaxPointerSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxPointerSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxPointerSize = value;
			}
		}

		[DispId(44)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MinMaxPointerMargin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxPointerMargin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxPointerMargin = value;
			}
		}

		/// <summary>
		/// Converted like PointerColor, so Color.Red becomes the OLE value 0x000000FF on the way
		/// in.
		/// </summary>
		[DispId(45)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MaxPointerColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.MaxPointerColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxPointerColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(46)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MinPointerColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.MinPointerColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinPointerColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The major ticks, minor ticks and tick labels each have their own Show flag, set
		/// independently.
		/// </summary>
		[DispId(47)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTicksMajor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTicksMajor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTicksMajor = value;
			}
		}

		[DispId(48)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTicksMinor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTicksMinor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTicksMinor = value;
			}
		}

		[DispId(49)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTickLabels
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTickLabels;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTickLabels = value;
			}
		}

		/// <summary>
		/// Forwarded without limits. This setter writes only TickMajorCount on the native object;
		/// AutoScaleEnabled and its related members are not touched by it.
		/// </summary>
		[DispId(50)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMajorCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMajorCount;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorCount = value;
			}
		}

		/// <summary>
		/// The attributes are listed in a different order from the other color properties.
		/// Attribute order has no effect on behavior.
		/// </summary>
		[ComAliasName("System.UInt32")]
		[DispId(51)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Drawing.Color TickMajorColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.TickMajorColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(52)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMajorLength
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMajorLength;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorLength = value;
			}
		}

		/// <summary>
		/// The enum TxiTickMinorAlignment is used only here, so no other member shares its values.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(53)]
		public virtual isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorAlignment;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorAlignment = value;
			}
		}

		/// <summary>
		/// Minor tick count, forwarded as any int, zero and negatives included.
		/// </summary>
		[DispId(54)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMinorCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorCount;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorCount = value;
			}
		}

		[ComAliasName("System.UInt32")]
		[DispId(55)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Drawing.Color TickMinorColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.TickMinorColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(56)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMinorLength
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorLength;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorLength = value;
			}
		}

		/// <summary>
		/// TickMargin and TickLabelMargin are separate ints; changing one does not change the other
		/// through this code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(57)]
		public virtual int TickMargin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMargin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMargin = value;
			}
		}

		[DispId(58)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickLabelMargin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickLabelMargin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelMargin = value;
			}
		}

		/// <summary>
		/// Uses the same IFontDisp conversion as the label fonts. TickLabelFontColor is a separate
		/// color member.
		/// </summary>
		[DispId(59)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IFontDisp")]
		public virtual System.Drawing.Font TickLabelFont
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetFontFromIFont(ocx.TickLabelFont);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// An int forwarded unchanged, negatives included. PrecisionStyle is the separate enum
		/// member that appears alongside it.
		/// </summary>
		[DispId(60)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickLabelPrecision
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickLabelPrecision;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelPrecision = value;
			}
		}

		/// <summary>
		/// CurrentMax and CurrentMin are doubles read and written directly. ResetMinMax and the
		/// OnCurrentMinChange and OnCurrentMaxChange events are the other members that share their
		/// names.
		/// </summary>
		[DispId(62)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double CurrentMax
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurrentMax;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CurrentMax = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(63)]
		public virtual double CurrentMin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurrentMin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CurrentMin = value;
			}
		}

		/// <summary>
		/// Forwarded as a double alongside Position, PositionMin and PositionMax. The wrapper does
		/// no arithmetic between them, so any conversion between percent and position happens in
		/// the native control.
		/// </summary>
		[DispId(64)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PositionPercent
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionPercent;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionPercent = value;
			}
		}

		/// <summary>
		/// Bindable offers this property for data binding in the designer; it is the only member in
		/// the class with that attribute. OnPositionChange is the class's default event.
		/// </summary>
		[Bindable(BindableSupport.Default)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(65)]
		public virtual double Position
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Position;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value goes straight to the native Position. SetPositionNoEvent is a separate
				// native method, and which of the two raises OnPositionChange is decided by the
				// native control.
				ocx.Position = value;
			}
		}

		[DispId(66)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PositionMax
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionMax;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionMax = value;
			}
		}

		/// <summary>
		/// There is no check that PositionMin stays below PositionMax. Setting them in either order
		/// sends one immediate native call each.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(67)]
		public virtual double PositionMin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionMin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionMin = value;
			}
		}

		/// <summary>
		/// The Ctl prefix keeps this apart from Control.Visible, which AxHost already provides.
		/// Declaring a second Visible would hide the inherited one.
		/// </summary>
		[DispId(68)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Reads the native Visible, a separate value from the Windows Forms Visible; this
				// code does not keep the two in step.
				return ocx.Visible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, this one overrides Control.Enabled and does not throw
		/// InvalidActiveXStateException. Dispatch id -514 is the standard OLE id for the Enabled
		/// property.
		/// </summary>
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override bool Enabled
		{
			get
			{
				// PropsValid reports whether AxHost considers the native properties usable. If it
				// does not, or ocx is null, the read falls back to base.Enabled instead of calling
				// into the native object.
				if ((ocx != null) && PropsValid())
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The base value is always set first, so the Windows Forms state is correct even
				// with no native object. The native flag follows only when ocx exists; an
				// unattached control keeps just the base value.
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// Tick label color, with dispatch id 98, converted like the other OLE colors.
		/// </summary>
		[DispId(98)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color TickLabelFontColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.TickLabelFontColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelFontColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Label1FontColor and Label2FontColor hold text color separately from Label1Font and
		/// Label2Font; a Font carries no color.
		/// </summary>
		[DispId(99)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color Label1FontColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1FontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.Label1FontColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label1FontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1FontColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(100)]
		public virtual System.Drawing.Color Label2FontColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2FontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.Label2FontColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Label2FontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2FontColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// ComAliasName stdole.IPictureDisp marks the native picture type. AxHost's
		/// GetPictureFromIPicture and GetIPictureFromPicture convert between it and
		/// System.Drawing.Image on each access.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(69)]
		[ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image BackGroundPicture
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetPictureFromIPicture(ocx.BackGroundPicture);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The helper's result is cast to IPictureDisp to match the native property. A
				// failed cast reaches the caller as InvalidCastException.
				ocx.BackGroundPicture = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// MinMaxFixed and MinMaxUserCanMove are separate flags for the min/max markers, each
		/// forwarded without interaction in the wrapper.
		/// </summary>
		[DispId(72)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool MinMaxFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxFixed = value;
			}
		}

		[DispId(73)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool MinMaxUserCanMove
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxUserCanMove;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxUserCanMove = value;
			}
		}

		/// <summary>
		/// A plain flag. The wrapper changes no values when it is set, so PositionMin and
		/// PositionMax keep what they hold.
		/// </summary>
		[DispId(74)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ReverseScale
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReverseScale;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReverseScale = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(75)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color HubColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HubColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.HubColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HubColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HubColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Typed TxiPrecisionStyle. It appears alongside TickLabelPrecision, which is a separate
		/// int member.
		/// </summary>
		[DispId(76)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiPrecisionStyle PrecisionStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrecisionStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrecisionStyle = value;
			}
		}

		/// <summary>
		/// The auto-scale group is AutoScaleEnabled, AutoScaleDesiredTicks, AutoScaleMaxTicks and
		/// AutoScaleStyle, each forwarded on its own.
		/// </summary>
		[DispId(77)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoScaleEnabled
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleEnabled;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleEnabled = value;
			}
		}

		[DispId(78)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int AutoScaleDesiredTicks
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleDesiredTicks;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleDesiredTicks = value;
			}
		}

		/// <summary>
		/// An int with no bounds here; nothing compares it with AutoScaleDesiredTicks.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(79)]
		public virtual int AutoScaleMaxTicks
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleMaxTicks;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleMaxTicks = value;
			}
		}

		[DispId(80)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleStyle = value;
			}
		}

		/// <summary>
		/// A plain bool, independent of BackGroundColor; turning it on does not change the stored
		/// color.
		/// </summary>
		[DispId(81)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Transparent
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Transparent;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Transparent = value;
			}
		}

		/// <summary>
		/// Read-only in the wrapper. AddLimit, RemoveLimit and RemoveAllLimits are the members that
		/// change the set of limits.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(88)]
		public virtual int LimitCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LimitCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LimitCount;
			}
		}

		[DispId(112)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoCenter
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoCenter;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoCenter = value;
			}
		}

		/// <summary>
		/// An int frame rate with no bounds here; AutoFrameRate is a separate bool member.
		/// </summary>
		[DispId(113)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateFrameRate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UpdateFrameRate = value;
			}
		}

		[DispId(114)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiLabelAlignment TickLabelAlignment
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickLabelAlignment;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelAlignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelAlignment = value;
			}
		}

		/// <summary>
		/// A read-only int returned as the native control gives it. It is 32 bits wide regardless
		/// of process bitness.
		/// </summary>
		[DispId(115)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ComponentHandle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ComponentHandle;
			}
		}

		/// <summary>
		/// Reads and writes the native AutoSize only; the Windows Forms sizing of the host window
		/// is not adjusted by this code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(116)]
		public virtual bool AutoSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoSize = value;
			}
		}

		[DispId(117)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMargin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMargin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMargin = value;
			}
		}

		/// <summary>
		/// A flag forwarded unchanged; RepaintAll is the separate method that asks the native
		/// control to redraw.
		/// </summary>
		[DispId(121)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CachedDrawing
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CachedDrawing;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CachedDrawing = value;
			}
		}

		/// <summary>
		/// Read-only. AddPointer, DeletePointer and RemoveAllPointers change the pointer set, and
		/// the per-pointer methods take an index that is forwarded unchecked.
		/// </summary>
		[DispId(125)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PointerCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PointerCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerCount;
			}
		}

		/// <summary>
		/// Uses dispatch id 4205 rather than the low numbers the gauge members use; it is forwarded
		/// like the rest.
		/// </summary>
		[DispId(4205)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool OptionSaveAllProperties
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OptionSaveAllProperties;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OptionSaveAllProperties = value;
			}
		}

		[DispId(4206)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoFrameRate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoFrameRate = value;
			}
		}

		/// <summary>
		/// The native Width, kept under a Ctl name apart from Control.Width. This code does not
		/// keep the two sizes in step.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(131)]
		public virtual int CtlWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Width;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Width = value;
			}
		}

		/// <summary>
		/// The native Height, apart from Control.Height, in the same way as CtlWidth.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(132)]
		public virtual int CtlHeight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Height;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Height = value;
			}
		}

		[DispId(140)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Hub3D
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Hub3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Hub3D;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Hub3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Hub3D = value;
			}
		}

		[DispId(141)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowFace
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowFace", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowFace;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowFace", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowFace = value;
			}
		}

		[ComAliasName("System.UInt32")]
		[DispId(142)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Drawing.Color FaceColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.FaceColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FaceColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(143)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FaceBevelSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceBevelSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FaceBevelSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceBevelSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FaceBevelSize = value;
			}
		}

		/// <summary>
		/// FaceStyle and FaceBevelStyle share the TxiDrawEdgeStyle enum but are stored separately.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(144)]
		public virtual isAnalogLibrary.TxiDrawEdgeStyle FaceStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FaceStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FaceStyle = value;
			}
		}

		[DispId(145)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiDrawEdgeStyle FaceBevelStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceBevelStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FaceBevelStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FaceBevelStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FaceBevelStyle = value;
			}
		}

		/// <summary>
		/// Methods follow the same null guard as properties but report MethodInvoke as the kind.
		/// Index-based methods pass the index unchanged, so an index outside the native item list
		/// is for the native control to reject.
		/// </summary>
		public virtual void SetOPCItemOffset(int index, double value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemOffset(index, value);
		}

		/// <summary>
		/// Scalar and offset each have a setter and a getter. The wrapper stores neither value, so
		/// a getter shows only what the native control holds.
		/// </summary>
		public virtual void SetOPCItemScalar(int index, double value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemScalar(index, value);
		}

		/// <summary>
		/// Returns the native double as is; no default is substituted for a missing item.
		/// </summary>
		public virtual double GetOPCItemOffset(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemOffset(index);
		}

		public virtual double GetOPCItemScalar(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemScalar(index);
		}

		/// <summary>
		/// Per-pointer counterpart of SetPositionNoEvent; SetPointersPosition is the other form,
		/// taking the same index and value.
		/// </summary>
		public virtual void SetPointersPositionNoEvent(int index, double value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersPositionNoEvent(index, value);
		}

		/// <summary>
		/// Per-pointer flag paired with GetPointerUserCanMove, which reads back the same index.
		/// </summary>
		public virtual void SetPointerUserCanMove(int index, bool value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPointerUserCanMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointerUserCanMove(index, value);
		}

		public virtual bool GetPointerUserCanMove(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPointerUserCanMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointerUserCanMove(index);
		}

		/// <summary>
		/// Reads the state that OPCItemUpdateSuspend and OPCItemUpdateResume change for the same
		/// index.
		/// </summary>
		public virtual bool GetOPCItemUpdateSuspended(int index)
		{
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by reference, so the native call can write a quality code into the
        /// caller's variable. The data comes back typed as object, and the caller must cast it.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemDataNow(index, ref quality);
        }

        /// <summary>
        /// fileName and compression pass unchanged; the wrapper does no path or range check.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Returns the native result typed as object; the caller must know its runtime type and
        /// cast it.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// The OPC item state calls, including activate-suspend, activate, deactivate, suspend and
        /// resume, are forwarded one per call. The wrapper keeps no state between them.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Deletes one item by index; OPCRemoveAllItems clears every item in one call.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCDeleteItem(index);
        }

        /// <summary>
        /// Group name is set per item. The string, null or empty included, is forwarded unchanged.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemGroupName(index, value);
        }

        public virtual string GetOPCItemGroupName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Per-pointer visibility, paired with GetPointersVisible for the same index.
        /// </summary>
        public virtual void SetPointersVisible(int index, bool value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersVisible(index, value);
        }

        public virtual bool GetPointersVisible(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointersVisible(index);
        }

        public virtual bool GetOPCItemActive(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemActive(index);
        }

        /// <summary>
        /// value is typed object, so COM interop passes it to the native method as a variant.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemData(index, value);
        }

        /// <summary>
        /// Returned as the native double with no date conversion applied in the wrapper.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemTimeStamp(index);
        }

        /// <summary>
        /// The quality code alone, as a short; GetOPCItemDataNow can return the same kind of code
        /// through its ref parameter.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemQuality(index);
        }

        public virtual object GetOPCItemData(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemData(index);
        }

        /// <summary>
        /// Paired with OPCItemUpdateResume and readable through GetOPCItemUpdateSuspended. The
        /// wrapper keeps no count, so nested suspends depend on the native control.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateSuspend(index);
        }

        public virtual void OPCItemUpdateResume(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateResume(index);
        }

        /// <summary>
        /// dC is a device context handle passed as a 32-bit int. x, y and the transparent flag are
        /// forwarded unchanged.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// Paired with SavePropertiesToFile. The wrapper does no file handling of its own; reading
        /// the file is done entirely in the native call.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadPropertiesFromFile(fileName);
        }

        public virtual void SavePropertiesToFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// compression and progressive have the same meaning as in SaveImageToJPEG; the result is
        /// typed object and must be cast by the caller.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesJPEG(compression, progressive);
        }

        /// <summary>
        /// Returns the native int as is; it is 32 bits wide whatever the process bitness.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectPointer();
        }

        /// <summary>
        /// Sets one pointer's style by index, using the same enum as PointerStyle for the main
        /// pointer.
        /// </summary>
        public virtual void SetPointersStyle(int index, isAnalogLibrary.TxiAngularGaugePointerStyle value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersStyle(index, value);
        }

        public virtual void SetPointersMargin(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersMargin(index, value);
        }

        /// <summary>
        /// The color goes in as a raw int, but GetPointersColor returns a Color. Callers therefore
        /// pass OLE byte order themselves: red is 255 and blue is 16711680. ColorTranslator.ToOle
        /// produces that form from a Color.
        /// </summary>
        public virtual void SetPointersColor(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersColor(index, value);
        }

        public virtual void SetPointersSize(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersSize(index, value);
        }

        /// <summary>
        /// Sets a pointer's position by index; SetPointersPositionNoEvent is the alternative native
        /// call with the same arguments.
        /// </summary>
        public virtual void SetPointersPosition(int index, double value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPointersPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPointersPosition(index, value);
        }

        public virtual isAnalogLibrary.TxiAngularGaugePointerStyle GetPointersStyle(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointersStyle(index);
        }

        public virtual int GetPointersMargin(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointersMargin(index);
        }

        /// <summary>
        /// Converts the native value through GetColorFromOleColor, so a stored 255 reads back as
        /// red even though SetPointersColor took a plain int.
        /// </summary>
        public virtual System.Drawing.Color GetPointersColor(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(ocx.GetPointersColor(index));
        }

        public virtual int GetPointersSize(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointersSize(index);
        }

        public virtual double GetPointersPosition(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointersPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointersPosition(index);
        }

        /// <summary>
        /// Removes one pointer by index. Whether later indexes shift is up to the native control.
        /// </summary>
        public virtual void DeletePointer(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeletePointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeletePointer(index);
        }

        public virtual void RemoveAllPointers()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllPointers", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllPointers();
        }

        /// <summary>
        /// Returns the native int result unchanged; the wrapper does not track pointers itself.
        /// </summary>
        public virtual int AddPointer()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddPointer();
        }

        /// <summary>
        /// Forwards the index unchanged; the wrapper keeps no record of which items were loaded.
        /// </summary>
        public virtual void OPCItemLoaded(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemLoaded(index);
        }

        /// <summary>
        /// Update rate as an int, forwarded unchecked; zero or negative values reach the native
        /// control as given.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemUpdateRate(index, value);
        }

        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemAutoConnect(index, value);
        }

        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemPropertyName(index, value);
        }

        public virtual void SetOPCItemItemName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemItemName(index, value);
        }

        /// <summary>
        /// Server, computer, item and property names are set one call each. The wrapper does not
        /// group them, so partial settings reach the native control between calls.
        /// </summary>
        public virtual void SetOPCItemServerName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemServerName(index, value);
        }

        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemComputerName(index, value);
        }

        public virtual int GetOPCItemUpdateRate(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateRate(index);
        }

        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemAutoConnect(index);
        }

        public virtual string GetOPCItemPropertyName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemPropertyName(index);
        }

        public virtual string GetOPCItemItemName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemItemName(index);
        }

        public virtual string GetOPCItemServerName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemServerName(index);
        }

        public virtual string GetOPCItemComputerName(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemComputerName(index);
        }

        /// <summary>
        /// OPCItemDeactivate and OPCItemActivate each make one native call; GetOPCItemActive reads
        /// the result for an index.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemDeactivate(index);
        }

        public virtual void OPCItemActivate(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivate(index);
        }

        public virtual void OPCRemoveAllItems()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCRemoveAllItems();
        }

        /// <summary>
        /// A method rather than a property, so each read makes a fresh native call.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OPCItemCount();
        }

        /// <summary>
        /// Returns the native int result; items are then configured through the Set methods that
        /// take an index.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OPCAddItem();
        }

        /// <summary>
        /// compression and progressive match GetBytesJPEG, which returns the encoded image instead
        /// of writing it to a file.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToMetaFile(fileName);
        }

        public virtual void SaveImageToBitmap(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// Lock and Unlock are forwarded one call each. The wrapper keeps no count of them, so
        /// keeping them balanced is left to the caller and the native control.
        /// </summary>
        public virtual void Unlock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Unlock();
        }

        public virtual void Lock()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Lock();
        }

        /// <summary>
        /// The Limit setters all take a limit index first. LimitCount gives the current number of
        /// limits, and no index check is done here.
        /// </summary>
        public virtual void SetLimitDrawScaleSide(int index, bool value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitDrawScaleSide(index, value);
        }

        public virtual void SetLimitShowLowerPointer(int index, bool value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitShowLowerPointer(index, value);
        }

        public virtual void SetLimitShowUpperPointer(int index, bool value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitShowUpperPointer(index, value);
        }

        /// <summary>
        /// Takes a raw uint in OLE byte order, while GetLimitLowerPointerColor returns a Color.
        /// Pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        public virtual void SetLimitLowerPointerColor(int index, uint value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitLowerPointerColor(index, value);
        }

        public virtual void SetLimitUpperPointerColor(int index, uint value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitUpperPointerColor(index, value);
        }

        public virtual void SetLimitPointerMargin(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitPointerMargin(index, value);
        }

        public virtual void SetLimitPointerSize(int index, int value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitPointerSize(index, value);
        }

        /// <summary>
        /// Lower and upper limit values are set separately, and nothing here keeps the lower value
        /// below the upper one.
        /// </summary>
        public virtual void SetLimitLowerValue(int index, double value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitLowerValue(index, value);
        }

        public virtual void SetLimitUpperValue(int index, double value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLimitUpperValue(index, value);
        }

        public virtual bool GetLimitDrawScaleSide(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitDrawScaleSide(index);
        }

        public virtual bool GetLimitShowLowerPointer(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitShowLowerPointer(index);
        }

        public virtual bool GetLimitShowUpperPointer(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitShowUpperPointer(index);
        }

        /// <summary>
        /// Converted through GetColorFromOleColor, so a value stored as 0x00FF0000 reads back as
        /// blue.
        /// </summary>
        public virtual System.Drawing.Color GetLimitLowerPointerColor(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(ocx.GetLimitLowerPointerColor(index));
        }

        public virtual System.Drawing.Color GetLimitUpperPointerColor(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(ocx.GetLimitUpperPointerColor(index));
        }

        public virtual int GetLimitPointerMargin(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitPointerMargin(index);
        }

        public virtual int GetLimitPointerSize(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitPointerSize(index);
        }

        public virtual double GetLimitLowerValue(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitLowerValue(index);
        }

        public virtual double GetLimitUpperValue(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitUpperValue(index);
        }

        /// <summary>
        /// Clears every limit at once; RemoveLimit removes a single limit by index.
        /// </summary>
        public virtual void RemoveAllLimits()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllLimits();
        }

        public virtual void RemoveLimit(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveLimit(index);
        }

        /// <summary>
        /// Adds a limit whose index is not returned to the caller; LimitCount can be read
        /// afterwards. The upper value comes before the lower value, and both colors are raw OLE
        /// uints.
        /// </summary>
        public virtual void AddLimit(int pointerSize, int pointerMargin, bool drawScaleSide, double upperValue, double lowerValue, uint upperPointerColor, uint lowerPointerColor)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // For example, AddLimit(5, 2, true, 80, 20, 0x000000FF, 0x00FF0000) sends upper 80 in
            // red and lower 20 in blue.
            ocx.AddLimit(pointerSize, pointerMargin, drawScaleSide, upperValue, lowerValue, upperPointerColor, lowerPointerColor);
        }

        /// <summary>
        /// The wrapper adds no pairing or counting around these calls, so matching BeginUpdate with
        /// EndUpdate is left to the caller.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUpdate();
        }

        /// <summary>
        /// Forwarded as a single native call, with nothing stored on the .NET side.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BeginUpdate();
        }

        /// <summary>
        /// Asks the native control to repaint through its own method rather than through
        /// Control.Invalidate.
        /// </summary>
        public virtual void RepaintAll()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RepaintAll();
        }

        /// <summary>
        /// The value goes to the native method unchanged, with no check against PositionMin or
        /// PositionMax.
        /// </summary>
        public virtual void SetPositionNoEvent(double value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPositionNoEvent(value);
        }

        /// <summary>
        /// Opens the native control's own property editor, separate from the Windows Forms property
        /// grid.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Registered with AxHost in the constructor; it throws if called before the native object
        /// is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Forwarded unchanged; CurrentMin and CurrentMax can be read afterwards to see the result.
        /// </summary>
        public virtual void ResetMinMax()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ResetMinMax();
        }

        /// <summary>
        /// Each event uses explicit accessors over its private delegate field. Synchronized makes
        /// every add and remove lock on this instance, so two threads subscribing at once cannot
        /// lose a handler through interleaved Combine calls.
        /// </summary>
        public event IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler OnPointerPositionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				// Delegate.Combine with a null field just returns value, so the first subscriber
				// needs no special case. Adding the same handler twice makes it run twice per
				// raise.
				this.pointerPositionChangedHandler = (IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler)System.Delegate.Combine(this.pointerPositionChangedHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				// Delegate.Remove takes out the last matching occurrence and returns null once the
				// list is empty. Removing a handler that was never added leaves the field
				// unchanged.
				this.pointerPositionChangedHandler = (IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler)System.Delegate.Remove(this.pointerPositionChangedHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnClickPointerEventHandler OnClickPointer
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.clickPointerHandler = (IiAngularGaugeXEvents_OnClickPointerEventHandler)System.Delegate.Combine(this.clickPointerHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.clickPointerHandler = (IiAngularGaugeXEvents_OnClickPointerEventHandler)System.Delegate.Remove(this.clickPointerHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.keyUpHandler = (IiAngularGaugeXEvents_OnKeyUpEventHandler)System.Delegate.Combine(this.keyUpHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.keyUpHandler = (IiAngularGaugeXEvents_OnKeyUpEventHandler)System.Delegate.Remove(this.keyUpHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.keyDownHandler = (IiAngularGaugeXEvents_OnKeyDownEventHandler)System.Delegate.Combine(this.keyDownHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.keyDownHandler = (IiAngularGaugeXEvents_OnKeyDownEventHandler)System.Delegate.Remove(this.keyDownHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.keyPressHandler = (IiAngularGaugeXEvents_OnKeyPressEventHandler)System.Delegate.Combine(this.keyPressHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.keyPressHandler = (IiAngularGaugeXEvents_OnKeyPressEventHandler)System.Delegate.Remove(this.keyPressHandler, value);
			}
		}

		/// <summary>
		/// OnBeforeNewOPCData and OnNewOPCData are independent events with separate fields, so each
		/// needs its own subscription.
		/// </summary>
		public event IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.beforeNewOPCDataHandler = (IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Combine(this.beforeNewOPCDataHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.beforeNewOPCDataHandler = (IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Remove(this.beforeNewOPCDataHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.newOPCDataHandler = (IiAngularGaugeXEvents_OnNewOPCDataEventHandler)System.Delegate.Combine(this.newOPCDataHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.newOPCDataHandler = (IiAngularGaugeXEvents_OnNewOPCDataEventHandler)System.Delegate.Remove(this.newOPCDataHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.positionUnderLimitHandler = (IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler)System.Delegate.Combine(this.positionUnderLimitHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.positionUnderLimitHandler = (IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler)System.Delegate.Remove(this.positionUnderLimitHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.positionOverLimitHandler = (IiAngularGaugeXEvents_OnPositionOverLimitEventHandler)System.Delegate.Combine(this.positionOverLimitHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.positionOverLimitHandler = (IiAngularGaugeXEvents_OnPositionOverLimitEventHandler)System.Delegate.Remove(this.positionOverLimitHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.customizeTickLabelHandler = (IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler)System.Delegate.Combine(this.customizeTickLabelHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.customizeTickLabelHandler = (IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler)System.Delegate.Remove(this.customizeTickLabelHandler, value);
			}
		}

		/// <summary>
		/// Uses System.EventHandler, so subscribers receive plain EventArgs rather than a generated
		/// argument class.
		/// </summary>
		public event System.EventHandler OnPositionUnderMin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				positionUnderMinHandler = (System.EventHandler)System.Delegate.Combine(positionUnderMinHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				positionUnderMinHandler = (System.EventHandler)System.Delegate.Remove(positionUnderMinHandler, value);
			}
		}

		public event System.EventHandler OnPositionOverMax
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				positionOverMaxHandler = (System.EventHandler)System.Delegate.Combine(positionOverMaxHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				positionOverMaxHandler = (System.EventHandler)System.Delegate.Remove(positionOverMaxHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.mouseUpHandler = (IiAngularGaugeXEvents_OnMouseUpEventHandler)System.Delegate.Combine(this.mouseUpHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.mouseUpHandler = (IiAngularGaugeXEvents_OnMouseUpEventHandler)System.Delegate.Remove(this.mouseUpHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.mouseMoveHandler = (IiAngularGaugeXEvents_OnMouseMoveEventHandler)System.Delegate.Combine(this.mouseMoveHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.mouseMoveHandler = (IiAngularGaugeXEvents_OnMouseMoveEventHandler)System.Delegate.Remove(this.mouseMoveHandler, value);
			}
		}

		public event IiAngularGaugeXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				this.mouseDownHandler = (IiAngularGaugeXEvents_OnMouseDownEventHandler)System.Delegate.Combine(this.mouseDownHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				this.mouseDownHandler = (IiAngularGaugeXEvents_OnMouseDownEventHandler)System.Delegate.Remove(this.mouseDownHandler, value);
			}
		}

		public event System.EventHandler OnDblClick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				dblClickHandler = (System.EventHandler)System.Delegate.Combine(dblClickHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				dblClickHandler = (System.EventHandler)System.Delegate.Remove(dblClickHandler, value);
			}
		}

		/// <summary>
		/// A separate event from Control.Click; handlers added here are invoked only through
		/// RaiseOnOnClick.
		/// </summary>
		public event System.EventHandler OnClick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				clickHandler = (System.EventHandler)System.Delegate.Combine(clickHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				clickHandler = (System.EventHandler)System.Delegate.Remove(clickHandler, value);
			}
		}

		public event System.EventHandler OnCurrentMinChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				currentMinChangeHandler = (System.EventHandler)System.Delegate.Combine(currentMinChangeHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				currentMinChangeHandler = (System.EventHandler)System.Delegate.Remove(currentMinChangeHandler, value);
			}
		}

		public event System.EventHandler OnCurrentMaxChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				currentMaxChangeHandler = (System.EventHandler)System.Delegate.Combine(currentMaxChangeHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				currentMaxChangeHandler = (System.EventHandler)System.Delegate.Remove(currentMaxChangeHandler, value);
			}
		}

		/// <summary>
		/// The DefaultEvent named in the class attributes, so a designer double-click wires a
		/// handler to it.
		/// </summary>
		public event System.EventHandler OnPositionChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
			{
				positionChangeHandler = (System.EventHandler)System.Delegate.Combine(positionChangeHandler, value);
			}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
			{
				positionChangeHandler = (System.EventHandler)System.Delegate.Remove(positionChangeHandler, value);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can fire it. sender and e are passed to
		/// subscribers exactly as received.
		/// </summary>
		internal void RaiseOnOnPointerPositionChanged(object sender, IiAngularGaugeXEvents_OnPointerPositionChangedEvent e)
		{
			// The field is null when no one has subscribed, so raising with no listeners does
			// nothing instead of throwing NullReferenceException.
			if (this.pointerPositionChangedHandler != null)
			{
				this.pointerPositionChangedHandler(sender, e);
			}
		}

		internal void RaiseOnOnClickPointer(object sender, IiAngularGaugeXEvents_OnClickPointerEvent e)
		{
			if (this.clickPointerHandler != null)
			{
				this.clickPointerHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyUp(object sender, IiAngularGaugeXEvents_OnKeyUpEvent e)
		{
			if (this.keyUpHandler != null)
			{
				this.keyUpHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyDown(object sender, IiAngularGaugeXEvents_OnKeyDownEvent e)
		{
			if (this.keyDownHandler != null)
			{
				this.keyDownHandler(sender, e);
			}
		}

		internal void RaiseOnOnKeyPress(object sender, IiAngularGaugeXEvents_OnKeyPressEvent e)
		{
			if (this.keyPressHandler != null)
			{
				this.keyPressHandler(sender, e);
			}
		}

		/// <summary>
		/// Invokes OnBeforeNewOPCData subscribers in the order they were added, with the argument
		/// object passed through.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent e)
		{
			if (this.beforeNewOPCDataHandler != null)
			{
				this.beforeNewOPCDataHandler(sender, e);
			}
		}

		internal void RaiseOnOnNewOPCData(object sender, IiAngularGaugeXEvents_OnNewOPCDataEvent e)
		{
			if (this.newOPCDataHandler != null)
			{
				this.newOPCDataHandler(sender, e);
			}
		}

		internal void RaiseOnOnPositionUnderLimit(object sender, IiAngularGaugeXEvents_OnPositionUnderLimitEvent e)
		{
			if (this.positionUnderLimitHandler != null)
			{
				this.positionUnderLimitHandler(sender, e);
			}
		}

		internal void RaiseOnOnPositionOverLimit(object sender, IiAngularGaugeXEvents_OnPositionOverLimitEvent e)
		{
			if (this.positionOverLimitHandler != null)
			{
				this.positionOverLimitHandler(sender, e);
			}
		}

		/// <summary>
		/// Passes the same argument object to every subscriber in turn, so each handler sees what
		/// earlier handlers left in it.
		/// </summary>
		internal void RaiseOnOnCustomizeTickLabel(object sender, IiAngularGaugeXEvents_OnCustomizeTickLabelEvent e)
		{
			if (this.customizeTickLabelHandler != null)
			{
				this.customizeTickLabelHandler(sender, e);
			}
		}

		/// <summary>
		/// Takes System.EventArgs like the other EventHandler-based raise methods; the arguments
		/// are forwarded as given, null included.
		/// </summary>
		internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
		{
			if (positionUnderMinHandler != null)
			{
				positionUnderMinHandler(sender, e);
			}
		}

		internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
		{
			if (positionOverMaxHandler != null)
			{
				positionOverMaxHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseUp(object sender, IiAngularGaugeXEvents_OnMouseUpEvent e)
		{
			if (this.mouseUpHandler != null)
			{
				this.mouseUpHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseMove(object sender, IiAngularGaugeXEvents_OnMouseMoveEvent e)
		{
			if (this.mouseMoveHandler != null)
			{
				this.mouseMoveHandler(sender, e);
			}
		}

		internal void RaiseOnOnMouseDown(object sender, IiAngularGaugeXEvents_OnMouseDownEvent e)
		{
			if (this.mouseDownHandler != null)
			{
				this.mouseDownHandler(sender, e);
			}
		}

		/// <summary>
		/// Invokes only handlers added through OnDblClick; Control.DoubleClick subscribers are not
		/// called from here.
		/// </summary>
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			if (dblClickHandler != null)
			{
				dblClickHandler(sender, e);
			}
		}

		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			if (clickHandler != null)
			{
				clickHandler(sender, e);
			}
		}

		internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
		{
			if (currentMinChangeHandler != null)
			{
				currentMinChangeHandler(sender, e);
			}
		}

		internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
		{
			if (currentMaxChangeHandler != null)
			{
				currentMaxChangeHandler(sender, e);
			}
		}

		/// <summary>
		/// Fires OnPositionChange subscribers, with the same null check as every other Raise
		/// method.
		/// </summary>
		internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
		{
			if (positionChangeHandler != null)
			{
				positionChangeHandler(sender, e);
			}
		}
	}
}
