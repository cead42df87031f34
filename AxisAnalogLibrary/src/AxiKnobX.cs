/*
 * Wraps a COM knob control so Windows Forms code can use it as a Control. AxHost creates the COM
 * object from the class id, and AttachInterfaces stores its interface in ocx. Every property and
 * method then forwards to ocx and throws InvalidActiveXStateException while ocx is still null.
 * Font, color and picture values are converted between .NET and OLE forms on the way through.
 * CreateSink connects an event sink object to the control's IiKnobXEvents connection point. Each
 * incoming notification reaches subscribers through one of the internal RaiseOn methods, which
 * invoke the matching delegate field set up by the event accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AxisAnalogLibrary
{

	/// <summary>
	/// The Clsid attribute holds the same class id string that the constructor passes to AxHost,
	/// and AxHost creates the COM object from it. DefaultEvent makes the designer wire
	/// OnPositionOverMax when the control is double-clicked. DesignTimeVisible lets the wrapper
	/// appear on the design surface and in the toolbox.
	/// </summary>
	[DefaultEvent("OnPositionOverMax"), DesignTimeVisible(true), AxHost.Clsid("{c5412dc7-2e2f-11d3-85bf-00105ac8b715}")]
	public class AxiKnobX : AxHost
	{
		/// <summary>
		/// Typed interface of the hosted COM object. It is assigned only in AttachInterfaces and
		/// stays null until then, or for good if the cast there fails. Every guarded member checks
		/// it before forwarding.
		/// </summary>
		private isAnalogLibrary.IiKnobX ocx;

		/// <summary>
		/// Sink object handed to the connection point in CreateSink. It is built with a reference
		/// to this wrapper, and that reference is what lets COM notifications reach the RaiseOn
		/// methods below.
		/// </summary>
		private AxiKnobXEventMulticaster eventMulticaster;

		/// <summary>
		/// Holds the Advise connection made in CreateSink, so that DetachSink can Disconnect it. It
		/// stays null if CreateSink failed before the cookie was built.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Each event has one backing delegate field of this kind. It is null while nobody
		/// subscribes, and it holds the combined invocation list once handlers are added through
		/// the synchronized accessors further down.
		/// </summary>
		private IiKnobXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCData;

		private IiKnobXEvents_OnNewOPCDataEventHandler onNewOPCData;

		/// <summary>
		/// Events backed by plain EventHandler fields carry no data beyond the sender and an
		/// EventArgs. Events with a generated handler type pass a matching argument object instead.
		/// </summary>
		private EventHandler onPositionChangeUser;

		private IiKnobXEvents_OnPositionUnderLimitEventHandler onPositionUnderLimit;

		private IiKnobXEvents_OnPositionOverLimitEventHandler onPositionOverLimit;

		private IiKnobXEvents_OnKeyUpEventHandler onKeyUp;

		private IiKnobXEvents_OnKeyDownEventHandler onKeyDown;

		private EventHandler onPositionChangeFinished;

		private IiKnobXEvents_OnCustomizeTickLabelEventHandler onCustomizeTickLabel;

		private EventHandler onPositionUnderMin;

		private EventHandler onPositionOverMax;

		private IiKnobXEvents_OnMouseUpEventHandler onMouseUp;

		private IiKnobXEvents_OnMouseMoveEventHandler onMouseMove;

		private IiKnobXEvents_OnMouseDownEventHandler onMouseDown;

		private EventHandler onDblClick;

		private EventHandler onClick;

		private EventHandler onCurrentMinChange;

		private EventHandler onCurrentMaxChange;

		private EventHandler onPositionChange;

		private IiKnobXEvents_OnKeyPressEventHandler onKeyPress;

		/// <summary>
		/// The control exposes its font as stdole.IFontDisp. The getter turns that into a
		/// System.Drawing.Font with GetFontFromIFont, and the setter goes back through
		/// GetIFontFromFont. Hidden serialization stops the designer from writing the value as a
		/// code statement.
		/// </summary>
		[DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp")]
		public virtual Font PositionDisplayFont
		{
			get
			{
				// Every guarded accessor and method in the class starts with this check. The
				// exception names the member and the kind of access (get, set or method invoke),
				// so a failure before the COM object is attached points at the exact member that
				// was used too early.
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The conversion runs on every read. The Font returned comes from the control's
				// current IFontDisp, not from a field cached in the wrapper.
				return AxHost.GetFontFromIFont(this.ocx.PositionDisplayFont);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIFontFromFont returns an object, and the cast requires that the result also
				// implements IFontDisp, which is what the control's property expects.
				this.ocx.PositionDisplayFont = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// Plain int pass-through. No range check happens here, so any limit on the number of
		/// digits is applied, or not, by the COM control.
		/// </summary>
		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PositionDisplayPrecision
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PositionDisplayPrecision;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayPrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionDisplayPrecision = value;
			}
		}

		/// <summary>
		/// The string goes across unchanged. A null or empty value is handed to the control as is,
		/// and any effect on the display is decided there.
		/// </summary>
		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PositionDisplayUnits
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayUnits", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PositionDisplayUnits;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayUnits", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionDisplayUnits = value;
			}
		}

		/// <summary>
		/// The UInt32 alias marks an OLE_COLOR. GetColorFromOleColor and GetOleColorFromColor
		/// translate between it and System.Drawing.Color, including OLE system-color values, so a
		/// setting such as a window system color can survive the round trip.
		/// </summary>
		[DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color IndicatorActiveColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorActiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// A fresh Color is built from the control's OLE value on each read. Comparing two
				// reads compares the translated colors, not any stored wrapper state.
				return AxHost.GetColorFromOleColor(this.ocx.IndicatorActiveColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorActiveColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IndicatorActiveColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Uses the same OLE_COLOR translation as IndicatorActiveColor. The two colors are separate
		/// properties on the control, so setting one leaves the other alone.
		/// </summary>
		[DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color IndicatorInactiveColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorInactiveColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.IndicatorInactiveColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorInactiveColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IndicatorInactiveColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Integer geometry setting, forwarded without unit conversion or validation. Negative or
		/// oversized values reach the control unchanged.
		/// </summary>
		[DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int IndicatorMargin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IndicatorMargin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IndicatorMargin = value;
			}
		}

		/// <summary>
		/// Forwards an int unchanged. If the control rejects a value, the COM failure surfaces here
		/// as an exception.
		/// </summary>
		[DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int IndicatorSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IndicatorSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IndicatorSize = value;
			}
		}

		/// <summary>
		/// The enum type comes from the isAnalogLibrary interop assembly. Values pass straight
		/// through, so a cast integer outside the defined members still reaches the control.
		/// </summary>
		[DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiKnobIndicatorStyle IndicatorStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IndicatorStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IndicatorStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IndicatorStyle = value;
			}
		}

		/// <summary>
		/// A double step size, passed unchanged. Zero or negative values are not filtered here.
		/// </summary>
		[DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double KeyArrowStepSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeyArrowStepSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeyArrowStepSize = value;
			}
		}

		/// <summary>
		/// A second, independent step size. Setting it does not touch KeyArrowStepSize.
		/// </summary>
		[DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double KeyPageStepSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeyPageStepSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeyPageStepSize = value;
			}
		}

		/// <summary>
		/// Edge width is forwarded as an int with no clamping against KnobRadius or the control's
		/// size.
		/// </summary>
		[DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int KnobEdgeWidth
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobEdgeWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KnobEdgeWidth;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobEdgeWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KnobEdgeWidth = value;
			}
		}

		/// <summary>
		/// Forwards the radius directly. The wrapper's own Size and Bounds are not recomputed when
		/// this changes.
		/// </summary>
		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int KnobRadius
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobRadius", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KnobRadius;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobRadius", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KnobRadius = value;
			}
		}

		/// <summary>
		/// Enum pass-through like IndicatorStyle. It uses a different interop enum type, so the two
		/// cannot be swapped without a cast.
		/// </summary>
		[DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiKnobStyle KnobStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KnobStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KnobStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KnobStyle = value;
			}
		}

		/// <summary>
		/// An int in degrees, forwarded as given. Values beyond 360 or below 0 are not normalized
		/// here.
		/// </summary>
		[DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int RotationMaxDegrees
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RotationMaxDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RotationMaxDegrees;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RotationMaxDegrees", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.RotationMaxDegrees = value;
			}
		}

		/// <summary>
		/// The start angle is also plain int degrees. It is stored independently of
		/// RotationMaxDegrees, and the wrapper does not check how the two relate.
		/// </summary>
		[DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int RotationStartDegrees
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RotationStartDegrees", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RotationStartDegrees;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RotationStartDegrees", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.RotationStartDegrees = value;
			}
		}

		/// <summary>
		/// Boolean pass-through with no local state.
		/// </summary>
		[DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowFocusRect
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowFocusRect;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowFocusRect = value;
			}
		}

		/// <summary>
		/// The property name matches the interface member it forwards to.
		/// </summary>
		[DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowPostionDisplay
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPostionDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowPostionDisplay;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowPostionDisplay", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowPostionDisplay = value;
			}
		}

		/// <summary>
		/// This is the control's own background color value, separate from the inherited BackColor
		/// of the host. It uses the same OLE_COLOR translation as the other color properties.
		/// </summary>
		[DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color BackGroundColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.BackGroundColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Integer offset forwarded as is. OffsetY below is a separate value, so changing X leaves
		/// Y untouched.
		/// </summary>
		[DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OffsetX
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OffsetX;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OffsetX = value;
			}
		}

		/// <summary>
		/// Companion of OffsetX, forwarded the same way.
		/// </summary>
		[DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OffsetY
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OffsetY;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OffsetY = value;
			}
		}

		/// <summary>
		/// Major tick visibility, a bool forwarded directly. Minor ticks and labels have their own
		/// switches below.
		/// </summary>
		[DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTicksMajor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowTicksMajor;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowTicksMajor = value;
			}
		}

		/// <summary>
		/// Independent of ShowTicksMajor at this layer. The wrapper does not couple the two flags.
		/// </summary>
		[DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTicksMinor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowTicksMinor;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowTicksMinor = value;
			}
		}

		/// <summary>
		/// A boolean label switch. Label formatting comes from TickLabelFont, TickLabelPrecision
		/// and the OnCustomizeTickLabel event, not from this flag.
		/// </summary>
		[DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTickLabels
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowTickLabels;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowTickLabels = value;
			}
		}

		/// <summary>
		/// The count goes to the control unchanged. Zero or negative counts are not rejected in the
		/// wrapper.
		/// </summary>
		[DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMajorCount
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMajorCount;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMajorCount = value;
			}
		}

		/// <summary>
		/// Color for major ticks, using the same OLE_COLOR conversion as above.
		/// </summary>
		[DispId(25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color TickMajorColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.TickMajorColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMajorColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Pixel-style length as an int, forwarded without validation.
		/// </summary>
		[DispId(26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMajorLength
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMajorLength;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMajorLength = value;
			}
		}

		/// <summary>
		/// Alignment enum from the interop assembly, passed through.
		/// </summary>
		[DispId(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMinorAlignment;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMinorAlignment = value;
			}
		}

		/// <summary>
		/// Minor tick count, forwarded as an int. The wrapper applies no relation to
		/// TickMajorCount.
		/// </summary>
		[DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMinorCount
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMinorCount;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMinorCount = value;
			}
		}

		/// <summary>
		/// Minor tick color, kept separate from TickMajorColor.
		/// </summary>
		[DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color TickMinorColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.TickMinorColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMinorColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Forwarded like TickMajorLength.
		/// </summary>
		[DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMinorLength
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMinorLength;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMinorLength = value;
			}
		}

		/// <summary>
		/// Integer margin, passed through unchanged.
		/// </summary>
		[DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickMargin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickMargin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickMargin = value;
			}
		}

		/// <summary>
		/// Independent of TickMargin. Each value is read and written on its own.
		/// </summary>
		[DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TickLabelMargin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickLabelMargin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickLabelMargin = value;
			}
		}

		/// <summary>
		/// Same IFontDisp conversion as PositionDisplayFont, applied to the tick label font.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(33), ComAliasName("stdole.IFontDisp")]
		public virtual Font TickLabelFont
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetFontFromIFont(this.ocx.TickLabelFont);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickLabelFont = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// An int precision forwarded unchanged. Its effect may also depend on PrecisionStyle,
		/// which is held on the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
		public virtual int TickLabelPrecision
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TickLabelPrecision;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickLabelPrecision = value;
			}
		}

		/// <summary>
		/// A double read and written directly. The wrapper keeps no copy, so each get asks the
		/// control. Changes reported by the control arrive through OnCurrentMaxChange.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(36)]
		public virtual double CurrentMax
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CurrentMax;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CurrentMax = value;
			}
		}

		/// <summary>
		/// Mirrors CurrentMax for the lower value. Its change notification is OnCurrentMinChange.
		/// </summary>
		[DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double CurrentMin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CurrentMin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CurrentMin = value;
			}
		}

		/// <summary>
		/// Position expressed as a percentage, stored by the control. The wrapper does no
		/// conversion between it and Position.
		/// </summary>
		[DispId(38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PositionPercent
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PositionPercent;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionPercent = value;
			}
		}

		/// <summary>
		/// Bindable marks this as a data-binding candidate. The value is a double forwarded
		/// straight to the control, and notifications about it come through the OnPositionChange
		/// family of events.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Default), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(39)]
		public virtual double Position
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Position;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Position = value;
			}
		}

		/// <summary>
		/// Upper end of the position range, forwarded unchanged. The wrapper does not check it
		/// against PositionMin.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
		public virtual double PositionMax
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PositionMax;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionMax = value;
			}
		}

		/// <summary>
		/// Lower end of the range. Setting it above PositionMax is not prevented here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(41)]
		public virtual double PositionMin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PositionMin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionMin = value;
			}
		}

		/// <summary>
		/// Browsable(false) keeps this enum out of the property grid, but code can still read and
		/// write it through the guard like any other property.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(42)]
		public virtual isAnalogLibrary.TxiBevelStyle BorderStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderStyle = value;
			}
		}

		/// <summary>
		/// The Ctl prefix keeps this apart from the inherited Visible, which governs the host
		/// window. This one reads and writes the COM control's own Visible value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(43)]
		public virtual bool CtlVisible
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Visible;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Visible = value;
			}
		}

		/// <summary>
		/// -514 is the standard dispatch id for the stock Enabled property. This is the only
		/// override among the properties, and it works without the COM object where the others
		/// throw.
		/// </summary>
		[System.ComponentModel.Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
		public override bool Enabled
		{
			get
			{
				// The COM value is trusted only when ocx exists and PropsValid reports the host's
				// property state as usable. Otherwise the inherited Enabled is returned, so
				// reading Enabled never throws for lack of a COM object.
				if (this.ocx != null && this.PropsValid())
				{
					return this.ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The host Control is updated first, so the window state changes even when the COM
				// object is absent. For example, setting false with ocx null disables the host and
				// skips the COM call.
				base.Enabled = value;
				// No exception here, unlike the other setters. A value set before attachment lives
				// only in base.Enabled.
				if (this.ocx != null)
				{
					this.ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// Font color for the position display, converted as OLE_COLOR. It is separate from the
		/// font object set through PositionDisplayFont.
		/// </summary>
		[DispId(73), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color PositionDisplayFontColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.PositionDisplayFontColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PositionDisplayFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PositionDisplayFontColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Same handling for tick labels, independent of TickLabelFont.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(74), ComAliasName("System.UInt32")]
		public virtual Color TickLabelFontColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.TickLabelFontColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TickLabelFontColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Pictures cross as stdole.IPictureDisp. GetPictureFromIPicture and GetIPictureFromPicture
		/// convert to and from System.Drawing.Image, and the setter's cast requires the converted
		/// object to implement IPictureDisp.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(44), ComAliasName("stdole.IPictureDisp")]
		public virtual Image BackGroundPicture
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetPictureFromIPicture(this.ocx.BackGroundPicture);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BackGroundPicture = (stdole.IPictureDisp) AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Bool forwarded to the control with no local effect on CurrentMin or CurrentMax.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(47)]
		public virtual bool MinMaxFixed
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MinMaxFixed;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MinMaxFixed = value;
			}
		}

		/// <summary>
		/// Interop enum passed as is. How it interacts with the precision ints is decided by the
		/// control.
		/// </summary>
		[DispId(48), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiPrecisionStyle PrecisionStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PrecisionStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PrecisionStyle = value;
			}
		}

		/// <summary>
		/// Forwards to the control's own transparency flag. Nothing here changes the host Control's
		/// styles or background.
		/// </summary>
		[DispId(49), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Transparent
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Transparent;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Transparent = value;
			}
		}

		/// <summary>
		/// Int forwarded unchanged. AutoScaleMaxTicks below is a separate value, and no ordering
		/// between the two is enforced here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(53)]
		public virtual int AutoScaleDesiredTicks
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoScaleDesiredTicks;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoScaleDesiredTicks = value;
			}
		}

		/// <summary>
		/// Forwarded like AutoScaleDesiredTicks, with no check that it is at least that value.
		/// </summary>
		[DispId(54), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int AutoScaleMaxTicks
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoScaleMaxTicks;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoScaleMaxTicks = value;
			}
		}

		/// <summary>
		/// Bool switch forwarded directly. The other AutoScale values are stored whether or not
		/// this is on.
		/// </summary>
		[DispId(56), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoScaleEnabled
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoScaleEnabled;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoScaleEnabled = value;
			}
		}

		/// <summary>
		/// Interop enum pass-through.
		/// </summary>
		[DispId(57), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoScaleStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoScaleStyle = value;
			}
		}

		/// <summary>
		/// Declared virtual without override, so this property hides the inherited AutoSize. Code
		/// holding the object as a Control reaches the inherited property, and only references
		/// typed as this class reach the control's value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(59)]
		public virtual bool AutoSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoSize = value;
			}
		}

		/// <summary>
		/// Int margin forwarded without validation.
		/// </summary>
		[DispId(60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMargin
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OuterMargin;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OuterMargin = value;
			}
		}

		/// <summary>
		/// Int rate forwarded as given. Zero or negative values are not filtered here.
		/// </summary>
		[DispId(61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.UpdateFrameRate;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.UpdateFrameRate = value;
			}
		}

		/// <summary>
		/// Read-only, so assigning to it does not compile. The int comes straight from the control
		/// on each read.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(62)]
		public virtual int ComponentHandle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ComponentHandle;
			}
		}

		/// <summary>
		/// Keyboard handling switch. The key events below are raised from notifications sent by the
		/// control, and this flag is stored on the control rather than checked by the wrapper.
		/// </summary>
		[DispId(66), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseKeyboard
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseKeyboard", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.UseKeyboard;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseKeyboard", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.UseKeyboard = value;
			}
		}

		/// <summary>
		/// Bool forwarded to the control with no wrapper-side caching.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(67)]
		public virtual bool CachedDrawing
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CachedDrawing;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CachedDrawing = value;
			}
		}

		/// <summary>
		/// DispId 4205 is simply the id the control assigns to this member. The getter and setter
		/// use it like any other property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4205)]
		public virtual bool OptionSaveAllProperties
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OptionSaveAllProperties;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OptionSaveAllProperties = value;
			}
		}

		/// <summary>
		/// Double step forwarded unchanged, alongside KeyArrowStepSize and KeyPageStepSize.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(68)]
		public virtual double MouseWheelStepSize
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MouseWheelStepSize;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MouseWheelStepSize = value;
			}
		}

		/// <summary>
		/// Another high dispatch id. The bool goes straight through, and nothing here links it to
		/// UpdateFrameRate.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4206)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoFrameRate;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoFrameRate = value;
			}
		}

		/// <summary>
		/// Prefixed like CtlVisible so it does not clash with the inherited Width. It reads and
		/// writes the COM control's own Width, which the wrapper does not sync with its Bounds.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(69)]
		public virtual int CtlWidth
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Width;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Width = value;
			}
		}

		/// <summary>
		/// Companion to CtlWidth for the control's own Height.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
		public virtual int CtlHeight
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Height;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Height = value;
			}
		}

		/// <summary>
		/// A property named Color of type Color. Inside the class, Color still resolves to the type
		/// where a type is expected. The value uses the same OLE_COLOR translation as the other
		/// colors.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(71), ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.Color);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Color = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Bool forwarded unchanged. The wrapper's Enabled override does not consult it.
		/// </summary>
		[DispId(72), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowDisabledState
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowDisabledState", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowDisabledState;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowDisabledState", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowDisabledState = value;
			}
		}

		/// <summary>
		/// Custom add and remove accessors store handlers in the private field that
		/// RaiseOnOnBeforeNewOPCData reads.
		/// </summary>
		public event IiKnobXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			// Synchronized locks this instance for the duration of the accessor, so concurrent
			// subscribe and unsubscribe calls are serialized. They also contend with any other
			// code that locks on the same object.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combine returns value alone when the field is null, and otherwise a new list
				// with value appended. The cast restores the specific delegate type.
				this.onBeforeNewOPCData = (IiKnobXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Combine(this.onBeforeNewOPCData, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Remove returns the list unchanged when value is not in it, and null once the
				// last handler is removed. The RaiseOn method checks for that null before
				// invoking.
				this.onBeforeNewOPCData = (IiKnobXEvents_OnBeforeNewOPCDataEventHandler)System.Delegate.Remove(this.onBeforeNewOPCData, value);
			}
		}

		/// <summary>
		/// Backs onNewOPCData. The accessors follow the same locked Combine and Remove scheme.
		/// </summary>
		public event IiKnobXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onNewOPCData = (IiKnobXEvents_OnNewOPCDataEventHandler)System.Delegate.Combine(this.onNewOPCData, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onNewOPCData = (IiKnobXEvents_OnNewOPCDataEventHandler)System.Delegate.Remove(this.onNewOPCData, value);
			}
		}

		/// <summary>
		/// EventHandler-typed event. Its raise method passes sender and EventArgs through
		/// untouched.
		/// </summary>
		public event EventHandler OnPositionChangeUser
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionChangeUser = (EventHandler)System.Delegate.Combine(this.onPositionChangeUser, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionChangeUser = (EventHandler)System.Delegate.Remove(this.onPositionChangeUser, value);
			}
		}

		/// <summary>
		/// Uses its own handler and argument types, so subscribers receive the generated event
		/// object rather than EventArgs.
		/// </summary>
		public event IiKnobXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionUnderLimit = (IiKnobXEvents_OnPositionUnderLimitEventHandler)System.Delegate.Combine(this.onPositionUnderLimit, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionUnderLimit = (IiKnobXEvents_OnPositionUnderLimitEventHandler)System.Delegate.Remove(this.onPositionUnderLimit, value);
			}
		}

		/// <summary>
		/// Counterpart of OnPositionUnderLimit with its own argument type and field.
		/// </summary>
		public event IiKnobXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionOverLimit = (IiKnobXEvents_OnPositionOverLimitEventHandler)System.Delegate.Combine(this.onPositionOverLimit, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionOverLimit = (IiKnobXEvents_OnPositionOverLimitEventHandler)System.Delegate.Remove(this.onPositionOverLimit, value);
			}
		}

		/// <summary>
		/// Declared with an interop-specific handler, so this is a separate event from the KeyUp
		/// inherited from Control. Subscribing to one does not subscribe to the other.
		/// </summary>
		public event IiKnobXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onKeyUp = (IiKnobXEvents_OnKeyUpEventHandler)System.Delegate.Combine(this.onKeyUp, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onKeyUp = (IiKnobXEvents_OnKeyUpEventHandler)System.Delegate.Remove(this.onKeyUp, value);
			}
		}

		/// <summary>
		/// Same relationship to the inherited KeyDown: it has a separate field, a separate handler
		/// type and a separate raise path.
		/// </summary>
		public event IiKnobXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onKeyDown = (IiKnobXEvents_OnKeyDownEventHandler)System.Delegate.Combine(this.onKeyDown, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onKeyDown = (IiKnobXEvents_OnKeyDownEventHandler)System.Delegate.Remove(this.onKeyDown, value);
			}
		}

		/// <summary>
		/// Plain EventHandler event, stored in onPositionChangeFinished.
		/// </summary>
		public event EventHandler OnPositionChangeFinished
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionChangeFinished = (EventHandler)System.Delegate.Combine(this.onPositionChangeFinished, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionChangeFinished = (EventHandler)System.Delegate.Remove(this.onPositionChangeFinished, value);
			}
		}

		/// <summary>
		/// Subscribers receive the argument object passed to RaiseOnOnCustomizeTickLabel. Whether
		/// changes to it reach the control depends on that object, not on this wrapper.
		/// </summary>
		public event IiKnobXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onCustomizeTickLabel = (IiKnobXEvents_OnCustomizeTickLabelEventHandler)System.Delegate.Combine(this.onCustomizeTickLabel, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onCustomizeTickLabel = (IiKnobXEvents_OnCustomizeTickLabelEventHandler)System.Delegate.Remove(this.onCustomizeTickLabel, value);
			}
		}

		/// <summary>
		/// EventHandler event with no extra data.
		/// </summary>
		public event EventHandler OnPositionUnderMin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionUnderMin = (EventHandler)System.Delegate.Combine(this.onPositionUnderMin, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionUnderMin = (EventHandler)System.Delegate.Remove(this.onPositionUnderMin, value);
			}
		}

		/// <summary>
		/// The designer's default event, as named in the class attribute. Otherwise it is handled
		/// exactly like the other EventHandler events.
		/// </summary>
		public event EventHandler OnPositionOverMax
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionOverMax = (EventHandler)System.Delegate.Combine(this.onPositionOverMax, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionOverMax = (EventHandler)System.Delegate.Remove(this.onPositionOverMax, value);
			}
		}

		/// <summary>
		/// Separate from the inherited MouseUp, with its own handler type.
		/// </summary>
		public event IiKnobXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onMouseUp = (IiKnobXEvents_OnMouseUpEventHandler)System.Delegate.Combine(this.onMouseUp, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onMouseUp = (IiKnobXEvents_OnMouseUpEventHandler)System.Delegate.Remove(this.onMouseUp, value);
			}
		}

		/// <summary>
		/// Separate from the inherited MouseMove, stored in onMouseMove.
		/// </summary>
		public event IiKnobXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onMouseMove = (IiKnobXEvents_OnMouseMoveEventHandler)System.Delegate.Combine(this.onMouseMove, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onMouseMove = (IiKnobXEvents_OnMouseMoveEventHandler)System.Delegate.Remove(this.onMouseMove, value);
			}
		}

		/// <summary>
		/// Separate from the inherited MouseDown, with its own delegate field.
		/// </summary>
		public event IiKnobXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onMouseDown = (IiKnobXEvents_OnMouseDownEventHandler)System.Delegate.Combine(this.onMouseDown, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onMouseDown = (IiKnobXEvents_OnMouseDownEventHandler)System.Delegate.Remove(this.onMouseDown, value);
			}
		}

		/// <summary>
		/// Separate from the inherited DoubleClick, using plain EventHandler.
		/// </summary>
		public event EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onDblClick = (EventHandler)System.Delegate.Combine(this.onDblClick, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onDblClick = (EventHandler)System.Delegate.Remove(this.onDblClick, value);
			}
		}

		/// <summary>
		/// Separate from the inherited Click. Subscribing here does not hook Control.Click.
		/// </summary>
		public event EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onClick = (EventHandler)System.Delegate.Combine(this.onClick, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onClick = (EventHandler)System.Delegate.Remove(this.onClick, value);
			}
		}

		/// <summary>
		/// EventHandler event tied to onCurrentMinChange.
		/// </summary>
		public event EventHandler OnCurrentMinChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onCurrentMinChange = (EventHandler)System.Delegate.Combine(this.onCurrentMinChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onCurrentMinChange = (EventHandler)System.Delegate.Remove(this.onCurrentMinChange, value);
			}
		}

		/// <summary>
		/// Tied to onCurrentMaxChange, with the same accessor pattern.
		/// </summary>
		public event EventHandler OnCurrentMaxChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onCurrentMaxChange = (EventHandler)System.Delegate.Combine(this.onCurrentMaxChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onCurrentMaxChange = (EventHandler)System.Delegate.Remove(this.onCurrentMaxChange, value);
			}
		}

		/// <summary>
		/// Handlers stored in onPositionChange. They are invoked by RaiseOnOnPositionChange.
		/// </summary>
		public event EventHandler OnPositionChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onPositionChange = (EventHandler)System.Delegate.Combine(this.onPositionChange, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onPositionChange = (EventHandler)System.Delegate.Remove(this.onPositionChange, value);
			}
		}

		/// <summary>
		/// Separate from the inherited KeyPress, with an interop-specific handler type.
		/// </summary>
		public event IiKnobXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onKeyPress = (IiKnobXEvents_OnKeyPressEventHandler)System.Delegate.Combine(this.onKeyPress, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onKeyPress = (IiKnobXEvents_OnKeyPressEventHandler)System.Delegate.Remove(this.onKeyPress, value);
			}
		}

		/// <summary>
		/// Passes the class id, without braces, to AxHost, which uses it to create the COM object
		/// later. The COM object does not exist yet when the constructor finishes.
		/// </summary>
		public AxiKnobX() : base("c5412dc7-2e2f-11d3-85bf-00105ac8b715")
		{
			// Registers AboutBox as the host's about-box callback. Because AboutBox throws while
			// ocx is null, the callback only works after attachment.
			base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		/// <summary>
		/// OPC item methods take an index and forward it unchanged. The wrapper does no bounds
		/// check, so an invalid index is handled, or reported as a COM error, by the control.
		/// </summary>
		public virtual void SetOPCItemOffset(int index, double value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemOffset(index, value);
		}

		/// <summary>
		/// Same shape as SetOPCItemOffset: the index and value are forwarded as given.
		/// </summary>
		public virtual void SetOPCItemScalar(int index, double value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemScalar(index, value);
		}

		/// <summary>
		/// Returns the control's double for the item. Nothing is cached, so each call crosses into
		/// COM.
		/// </summary>
		public virtual double GetOPCItemOffset(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemOffset(index);
		}

		/// <summary>
		/// Forwarded read of the item's scalar value.
		/// </summary>
		public virtual double GetOPCItemScalar(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemScalar(index);
		}

		/// <summary>
		/// Forwarded bool query for one item.
		/// </summary>
		public virtual bool GetOPCItemUpdateSuspended(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemUpdateSuspended(index);
		}

		/// <summary>
		/// quality is passed by reference, so the control can write the item's quality code into
		/// the caller's variable. The data itself comes back as an object whose runtime type the
		/// control decides.
		/// </summary>
		public virtual object GetOPCItemDataNow(int index, ref short quality)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemDataNow(index, ref quality);
		}

		/// <summary>
		/// The file name and compression value go to the control unchanged. Writing the file and
		/// any I/O failure happen inside the control.
		/// </summary>
		public virtual void SaveImageToPNG(string fileName, int compression)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToPNG(fileName, compression);
		}

		/// <summary>
		/// Returns whatever object the control produces for the encoded image. The wrapper does not
		/// cast or copy it.
		/// </summary>
		public virtual object GetBytesPNG(int compression)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetBytesPNG(compression);
		}

		/// <summary>
		/// Index forwarded without validation.
		/// </summary>
		public virtual void OPCItemActivateSuspend(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemActivateSuspend(index);
		}

		/// <summary>
		/// Forwarded delete by index. Because the wrapper keeps no list of items, it has nothing to
		/// adjust afterwards.
		/// </summary>
		public virtual void OPCDeleteItem(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCDeleteItem(index);
		}

		/// <summary>
		/// The string goes to the control as given.
		/// </summary>
		public virtual void SetOPCItemGroupName(int index, string value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemGroupName(index, value);
		}

		/// <summary>
		/// String returned directly from the control.
		/// </summary>
		public virtual string GetOPCItemGroupName(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemGroupName(index);
		}

		/// <summary>
		/// Forwarded bool read.
		/// </summary>
		public virtual bool GetOPCItemActive(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemActive(index);
		}

		/// <summary>
		/// value is passed as an object, so COM interop marshals it as a VARIANT. Types that cannot
		/// be marshalled fail at the call.
		/// </summary>
		public virtual void SetOPCItemData(int index, object value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemData(index, value);
		}

		/// <summary>
		/// The time stamp comes back as a double. The wrapper does not convert it to a DateTime.
		/// </summary>
		public virtual double GetOPCItemTimeStamp(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemTimeStamp(index);
		}

		/// <summary>
		/// Returns the same short quality code that GetOPCItemDataNow writes through its ref
		/// parameter.
		/// </summary>
		public virtual short GetOPCItemQuality(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemQuality(index);
		}

		/// <summary>
		/// Object result forwarded without conversion.
		/// </summary>
		public virtual object GetOPCItemData(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemData(index);
		}

		/// <summary>
		/// Forwards a suspend by index. GetOPCItemUpdateSuspended reads that state back from the
		/// control.
		/// </summary>
		public virtual void OPCItemUpdateSuspend(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemUpdateSuspend(index);
		}

		/// <summary>
		/// Forwarded resume. The wrapper does not track whether a matching suspend was made.
		/// </summary>
		public virtual void OPCItemUpdateResume(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemUpdateResume(index);
		}

		/// <summary>
		/// The device context is passed as a 32-bit int, so callers must narrow their handle to int
		/// before calling. x, y and transparent are forwarded unchanged.
		/// </summary>
		public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.iPaintToDC(x, y, transparent, dC);
		}

		/// <summary>
		/// Forwards the file name. Any change to property values happens inside the control, and
		/// the wrapper raises nothing of its own.
		/// </summary>
		public virtual void LoadPropertiesFromFile(string fileName)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LoadPropertiesFromFile(fileName);
		}

		/// <summary>
		/// Companion to LoadPropertiesFromFile. The file name is passed unchanged.
		/// </summary>
		public virtual void SavePropertiesToFile(string fileName)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SavePropertiesToFile(fileName);
		}

		/// <summary>
		/// Like GetBytesPNG but with a progressive flag. The returned object is handed back without
		/// inspection.
		/// </summary>
		public virtual object GetBytesJPEG(int compression, bool progressive)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetBytesJPEG(compression, progressive);
		}

		/// <summary>
		/// Returns the control's value as an int, exactly as the interface declares it.
		/// </summary>
		public virtual int GetObjectPointer()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetObjectPointer();
		}

		/// <summary>
		/// Index forwarded unchanged.
		/// </summary>
		public virtual void OPCItemLoaded(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemLoaded(index);
		}

		/// <summary>
		/// Both ints are forwarded. Zero or negative rates are not filtered here.
		/// </summary>
		public virtual void SetOPCItemUpdateRate(int index, int value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemUpdateRate(index, value);
		}

		/// <summary>
		/// Bool setting for one item, forwarded by index.
		/// </summary>
		public virtual void SetOPCItemAutoConnect(int index, bool value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemAutoConnect(index, value);
		}

		/// <summary>
		/// The string value goes to the control for the given index.
		/// </summary>
		public virtual void SetOPCItemPropertyName(int index, string value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemPropertyName(index, value);
		}

		/// <summary>
		/// Forwarded setter. The doubled word in the name comes from the interface member it calls.
		/// </summary>
		public virtual void SetOPCItemItemName(int index, string value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemItemName(index, value);
		}

		/// <summary>
		/// The string is passed unchanged for the given index.
		/// </summary>
		public virtual void SetOPCItemServerName(int index, string value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemServerName(index, value);
		}

		/// <summary>
		/// Forwarded setter, one of a set of per-item string setters with matching getters below.
		/// </summary>
		public virtual void SetOPCItemComputerName(int index, string value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetOPCItemComputerName(index, value);
		}

		/// <summary>
		/// Reads back the rate stored by SetOPCItemUpdateRate.
		/// </summary>
		public virtual int GetOPCItemUpdateRate(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemUpdateRate(index);
		}

		/// <summary>
		/// Reads back the flag set through SetOPCItemAutoConnect.
		/// </summary>
		public virtual bool GetOPCItemAutoConnect(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemAutoConnect(index);
		}

		/// <summary>
		/// String getter paired with SetOPCItemPropertyName.
		/// </summary>
		public virtual string GetOPCItemPropertyName(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemPropertyName(index);
		}

		/// <summary>
		/// String getter paired with SetOPCItemItemName.
		/// </summary>
		public virtual string GetOPCItemItemName(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemItemName(index);
		}

		/// <summary>
		/// String getter paired with SetOPCItemServerName.
		/// </summary>
		public virtual string GetOPCItemServerName(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemServerName(index);
		}

		/// <summary>
		/// String getter paired with SetOPCItemComputerName.
		/// </summary>
		public virtual string GetOPCItemComputerName(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetOPCItemComputerName(index);
		}

		/// <summary>
		/// Forwarded per-item call. GetOPCItemActive reads the resulting state back.
		/// </summary>
		public virtual void OPCItemDeactivate(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemDeactivate(index);
		}

		/// <summary>
		/// Opposite of OPCItemDeactivate, forwarded by index.
		/// </summary>
		public virtual void OPCItemActivate(int index)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCItemActivate(index);
		}

		/// <summary>
		/// Forwards removal of all items. Indexes held by callers from earlier OPCAddItem calls are
		/// not invalidated by anything in the wrapper.
		/// </summary>
		public virtual void OPCRemoveAllItems()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OPCRemoveAllItems();
		}

		/// <summary>
		/// Count read directly from the control on each call.
		/// </summary>
		public virtual int OPCItemCount()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.OPCItemCount();
		}

		/// <summary>
		/// Returns the int the control gives for the new item, which callers use as the index
		/// argument of the per-item methods.
		/// </summary>
		public virtual int OPCAddItem()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.OPCAddItem();
		}

		/// <summary>
		/// Same as SaveImageToPNG but with JPEG's extra progressive flag.
		/// </summary>
		public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToJPEG(fileName, compression, progressive);
		}

		/// <summary>
		/// The file name is passed unchanged to the control.
		/// </summary>
		public virtual void SaveImageToMetaFile(string fileName)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToMetaFile(fileName);
		}

		/// <summary>
		/// Same pattern for a bitmap file.
		/// </summary>
		public virtual void SaveImageToBitmap(string fileName)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SaveImageToBitmap(fileName);
		}

		/// <summary>
		/// Forwarded directly. The wrapper keeps no count pairing Lock and Unlock calls.
		/// </summary>
		public virtual void Unlock()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Unlock();
		}

		/// <summary>
		/// Forwarded, and nothing here checks for nested calls.
		/// </summary>
		public virtual void Lock()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Lock();
		}

		/// <summary>
		/// Forwarded, with no check that BeginUpdate came first. Balancing the calls is the
		/// caller's job.
		/// </summary>
		public virtual void EndUpdate()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.EndUpdate();
		}

		/// <summary>
		/// Forwarded, and the wrapper does not count nesting.
		/// </summary>
		public virtual void BeginUpdate()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.BeginUpdate();
		}

		/// <summary>
		/// Forwards the repaint request to the control. The host Control is not invalidated here.
		/// </summary>
		public virtual void RepaintAll()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RepaintAll();
		}

		/// <summary>
		/// Sets the position through a separate control method from the Position setter, and
		/// forwards the value unchanged.
		/// </summary>
		public virtual void SetPositionNoEvent(double value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetPositionNoEvent(value);
		}

		/// <summary>
		/// Forwarded call that opens the control's own editor.
		/// </summary>
		public virtual void ShowPropertyEditor()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ShowPropertyEditor();
		}

		/// <summary>
		/// Also installed as the about-box delegate in the constructor. Like the other methods, it
		/// throws while ocx is null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		/// <summary>
		/// Forwarded without arguments. Changes reported by the control arrive through the
		/// CurrentMin and CurrentMax change events.
		/// </summary>
		public virtual void ResetMinMax()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ResetMinMax();
		}

		/// <summary>
		/// AxHost override that subscribes this wrapper to the control's events. Any exception is
		/// swallowed, so a failed connection leaves every event silent without reporting an error.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The sink is built before the cookie, because the cookie constructor needs the
				// sink to pass to the connection point.
				this.eventMulticaster = new AxiKnobXEventMulticaster(this);
				// Looks up the control's connection point for IiKnobXEvents and advises it with
				// the sink. This depends on ocx having been set by AttachInterfaces, because with
				// a null source the cookie cannot be built and the catch leaves cookie unset.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(isAnalogLibrary.IiKnobXEvents));
			}
			catch
			{
			}
		}

		/// <summary>
		/// AxHost override that undoes CreateSink. It only disconnects the cookie, and any failure
		/// is absorbed.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never produced a cookie, this call throws and the empty catch
				// absorbs it.
				this.cookie.Disconnect();
			}
			catch
			{
			}
		}

		/// <summary>
		/// AxHost override that stores the typed interface. It is the only place ocx is assigned.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying COM object, and the cast requests the IiKnobX
				// interface. If that fails, the exception is swallowed and ocx stays null, so
				// every guarded member throws InvalidActiveXStateException.
				this.ocx = (isAnalogLibrary.IiKnobX) this.GetOcx();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The RaiseOn methods are internal, so only code in this assembly can fire the events.
		/// Each one checks its delegate field for null, which is the state when there are no
		/// subscribers, and then invokes the full list with the sender and arguments it was given.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiKnobXEvents_OnBeforeNewOPCDataEvent e)
		{
			if (this.onBeforeNewOPCData != null)
			{
				this.onBeforeNewOPCData(sender, e);
			}
		}

		/// <summary>
		/// Forwards e unchanged to OnNewOPCData subscribers.
		/// </summary>
		internal void RaiseOnOnNewOPCData(object sender, IiKnobXEvents_OnNewOPCDataEvent e)
		{
			if (this.onNewOPCData != null)
			{
				this.onNewOPCData(sender, e);
			}
		}

		/// <summary>
		/// Passes the given EventArgs through. No new instance is created.
		/// </summary>
		internal void RaiseOnOnPositionChangeUser(object sender, EventArgs e)
		{
			if (this.onPositionChangeUser != null)
			{
				this.onPositionChangeUser(sender, e);
			}
		}

		/// <summary>
		/// Invokes handlers only when at least one is registered.
		/// </summary>
		internal void RaiseOnOnPositionUnderLimit(object sender, IiKnobXEvents_OnPositionUnderLimitEvent e)
		{
			if (this.onPositionUnderLimit != null)
			{
				this.onPositionUnderLimit(sender, e);
			}
		}

		/// <summary>
		/// Same null check and pass-through as the under-limit case.
		/// </summary>
		internal void RaiseOnOnPositionOverLimit(object sender, IiKnobXEvents_OnPositionOverLimitEvent e)
		{
			if (this.onPositionOverLimit != null)
			{
				this.onPositionOverLimit(sender, e);
			}
		}

		/// <summary>
		/// Raises the wrapper's own OnKeyUp, not the inherited KeyUp.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiKnobXEvents_OnKeyUpEvent e)
		{
			if (this.onKeyUp != null)
			{
				this.onKeyUp(sender, e);
			}
		}

		/// <summary>
		/// Raises OnKeyDown handlers with the argument object received.
		/// </summary>
		internal void RaiseOnOnKeyDown(object sender, IiKnobXEvents_OnKeyDownEvent e)
		{
			if (this.onKeyDown != null)
			{
				this.onKeyDown(sender, e);
			}
		}

		/// <summary>
		/// Plain EventHandler raise, with arguments passed through as given.
		/// </summary>
		internal void RaiseOnOnPositionChangeFinished(object sender, EventArgs e)
		{
			if (this.onPositionChangeFinished != null)
			{
				this.onPositionChangeFinished(sender, e);
			}
		}

		/// <summary>
		/// Handlers run in subscription order on the same argument object, so each sees changes
		/// made by earlier handlers.
		/// </summary>
		internal void RaiseOnOnCustomizeTickLabel(object sender, IiKnobXEvents_OnCustomizeTickLabelEvent e)
		{
			if (this.onCustomizeTickLabel != null)
			{
				this.onCustomizeTickLabel(sender, e);
			}
		}

		/// <summary>
		/// Null-checked invoke of the OnPositionUnderMin list.
		/// </summary>
		internal void RaiseOnOnPositionUnderMin(object sender, EventArgs e)
		{
			if (this.onPositionUnderMin != null)
			{
				this.onPositionUnderMin(sender, e);
			}
		}

		/// <summary>
		/// Raises the designer's default event through the same null-checked pattern.
		/// </summary>
		internal void RaiseOnOnPositionOverMax(object sender, EventArgs e)
		{
			if (this.onPositionOverMax != null)
			{
				this.onPositionOverMax(sender, e);
			}
		}

		/// <summary>
		/// Forwards the mouse-up argument object unchanged.
		/// </summary>
		internal void RaiseOnOnMouseUp(object sender, IiKnobXEvents_OnMouseUpEvent e)
		{
			if (this.onMouseUp != null)
			{
				this.onMouseUp(sender, e);
			}
		}

		/// <summary>
		/// Called for each move notification. Every call crosses into all subscribers.
		/// </summary>
		internal void RaiseOnOnMouseMove(object sender, IiKnobXEvents_OnMouseMoveEvent e)
		{
			if (this.onMouseMove != null)
			{
				this.onMouseMove(sender, e);
			}
		}

		/// <summary>
		/// Forwards the mouse-down argument object unchanged.
		/// </summary>
		internal void RaiseOnOnMouseDown(object sender, IiKnobXEvents_OnMouseDownEvent e)
		{
			if (this.onMouseDown != null)
			{
				this.onMouseDown(sender, e);
			}
		}

		/// <summary>
		/// EventHandler raise for OnDblClick.
		/// </summary>
		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (this.onDblClick != null)
			{
				this.onDblClick(sender, e);
			}
		}

		/// <summary>
		/// Raises OnClick, separate from Control.Click.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (this.onClick != null)
			{
				this.onClick(sender, e);
			}
		}

		/// <summary>
		/// Invokes OnCurrentMinChange subscribers.
		/// </summary>
		internal void RaiseOnOnCurrentMinChange(object sender, EventArgs e)
		{
			if (this.onCurrentMinChange != null)
			{
				this.onCurrentMinChange(sender, e);
			}
		}

		/// <summary>
		/// Invokes OnCurrentMaxChange subscribers.
		/// </summary>
		internal void RaiseOnOnCurrentMaxChange(object sender, EventArgs e)
		{
			if (this.onCurrentMaxChange != null)
			{
				this.onCurrentMaxChange(sender, e);
			}
		}

		/// <summary>
		/// Invokes OnPositionChange subscribers with the sender passed in.
		/// </summary>
		internal void RaiseOnOnPositionChange(object sender, EventArgs e)
		{
			if (this.onPositionChange != null)
			{
				this.onPositionChange(sender, e);
			}
		}

		/// <summary>
		/// Last raise method, forwarding the key-press argument object unchanged.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, IiKnobXEvents_OnKeyPressEvent e)
		{
			if (this.onKeyPress != null)
			{
				this.onKeyPress(sender, e);
			}
		}
	}
}
