/*
 * Hosts a linear gauge ActiveX control as a Windows Forms control by deriving from AxHost. Each
 * public property and method first checks that the typed COM interface in ocx has been attached,
 * then forwards the call to it. Where the interface uses OLE colors, fonts or pictures, the member
 * converts them to and from System.Drawing types. Events flow the other way: CreateSink connects a
 * sink object, built with a reference to this instance, to the control's connection point, and the
 * internal RaiseOn methods hand each event to the delegate chain kept in the matching handler
 * field. AttachInterfaces must assign ocx before any forwarding member or CreateSink can succeed.
 */
namespace AxisAnalogLibrary
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	
	
	/// <summary>
	/// OnPositionChange becomes the event the Forms designer wires up when this control is
	/// double-clicked on a form. The string must match an event declared in this class, and
	/// OnPositionChange is declared further down.
	/// </summary>
	[ System.ComponentModel.DefaultEventAttribute("OnPositionChange")]
	[ System.ComponentModel.DesignTimeVisibleAttribute(true)]
	 [System.Windows.Forms.AxHost.ClsidAttribute("{c5412de7-2e2f-11d3-85bf-00105ac8b715}")]
	public class AxiLinearGaugeX : AxHost
	{
		
		/// <summary>
		/// Typed interface of the hosted control. Only AttachInterfaces assigns it, from GetOcx. It
		/// stays null before that call and also when that call throws, and in that state every
		/// public property and method below raises InvalidActiveXStateException.
		/// </summary>
		private isAnalogLibrary.IiLinearGaugeX ocx;
		
		/// <summary>
		/// Sink built in CreateSink with this control as its argument. It is the object registered
		/// with the control's connection point for IiLinearGaugeXEvents, so incoming COM events
		/// reach it first.
		/// </summary>
		private AxiLinearGaugeXEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection handle returned when CreateSink advises the control. DetachSink disconnects
		/// through it, and it stays null if CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Holds the subscribers of OnPointerPositionChanged. Each handler field below works the
		/// same way: it is null while nobody is subscribed, grows through Delegate.Combine in the
		/// event's add accessor, shrinks through Delegate.Remove in remove, and is read only by its
		/// RaiseOn method.
		/// </summary>
		private IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler onPointerPositionChangedHandler;
		
		private IiLinearGaugeXEvents_OnClickPointerEventHandler onClickPointerHandler;
		
		private IiLinearGaugeXEvents_OnKeyUpEventHandler onKeyUpHandler;
		
		private IiLinearGaugeXEvents_OnKeyDownEventHandler onKeyDownHandler;
		
		private IiLinearGaugeXEvents_OnKeyPressEventHandler onKeyPressHandler;
		
		/// <summary>
		/// OnBeforeNewOPCData and OnNewOPCData each have their own delegate type from the interop
		/// layer, so their handlers receive control-specific argument objects rather than
		/// System.EventArgs.
		/// </summary>
		private IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataHandler;
		
		private IiLinearGaugeXEvents_OnNewOPCDataEventHandler onNewOPCDataHandler;
		
		private IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler onCustomizeTickLabelHandler;
		
		private IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler onPositionUnderLimitHandler;
		
		private IiLinearGaugeXEvents_OnPositionOverLimitEventHandler onPositionOverLimitHandler;
		
		/// <summary>
		/// Events stored as plain System.EventHandler, like this one and the five further down,
		/// carry no data of their own; their RaiseOn methods take a System.EventArgs.
		/// </summary>
		private System.EventHandler onPositionUnderMinHandler;
		
		private System.EventHandler onPositionOverMaxHandler;
		
		private IiLinearGaugeXEvents_OnMouseUpEventHandler onMouseUpHandler;
		
		private IiLinearGaugeXEvents_OnMouseMoveEventHandler onMouseMoveHandler;
		
		private IiLinearGaugeXEvents_OnMouseDownEventHandler onMouseDownHandler;
		
		private System.EventHandler onDblClickHandler;
		
		private System.EventHandler onClickHandler;
		
		private System.EventHandler onCurrentMinChangeHandler;
		
		private System.EventHandler onCurrentMaxChangeHandler;
		
		/// <summary>
		/// Backing field of OnPositionChange, the event that DefaultEventAttribute names at the top
		/// of the class.
		/// </summary>
		private System.EventHandler onPositionChangeHandler;
		
		/// <summary>
		/// Passes the class ID to AxHost, which uses it to create the ActiveX object. ocx is still
		/// null when this constructor returns, since only AttachInterfaces assigns it, so no
		/// property or method can be used from inside the constructor.
		/// </summary>
		public AxiLinearGaugeX() : 
				base("c5412de7-2e2f-11d3-85bf-00105ac8b715")
		{
			// Registers AboutBox with AxHost, which then offers it as the About action at design
			// time. AboutBox carries the same ocx guard as the other methods, so it throws if the
			// control was never attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
 /// <summary>
 /// Hidden stops the designer from writing this property into generated form code; design-time
 /// values persist through the ActiveX control's own saved state instead. DispId 1 is the member's
 /// dispatch ID on the COM side and has to match the control's type library.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(1)]
		public virtual int EndsMargin
		{
			get
			{
				// ocx is null before AttachInterfaces has run or after it failed. The exception
				// names the property and tells a get apart from a set, and the same guard opens
				// every public member below.
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The int comes back from the control unchanged. The setter below likewise passes
				// any value, negative or zero included, straight through with no range check in
				// this wrapper.
				return ocx.EndsMargin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EndsMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EndsMargin = value;
			}
		}
		
 /// <summary>
 /// The enum type comes from the interop assembly, so the value crosses to the control as the same
 /// underlying number; an undefined enum value cast from an int is not rejected here.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(2)]
		public virtual isAnalogLibrary.TxiOrientation Orientation
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Orientation;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Orientation = value;
			}
		}
		
 /// <summary>
 /// Shares nothing with Orientation in this wrapper; the two are separate COM members with separate
 /// enums, and setting one does not touch the other here.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(3)]
		public virtual isAnalogLibrary.TxiOrientationSide OrientationTickMarks
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OrientationTickMarks;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OrientationTickMarks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OrientationTickMarks = value;
			}
		}
		
 /// <summary>
 /// The alias attribute records that the COM side holds this color as an unsigned OLE color, while
 /// callers see System.Drawing.Color. Every Color property below pairs the same two conversions.
 /// </summary>
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual System.Drawing.Color PointerColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetColorFromOleColor reads the OLE value, laid out as 0x00BBGGRR, into a Color.
				// For example a stored 0x000000FF comes back as red, R=255, G=0, B=0, and
				// 0x00FF0000 comes back as blue.
				return GetColorFromOleColor(ocx.PointerColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetOleColorFromColor goes the other way: Color.Red is stored as 255 and
				// Color.Blue as 16711680. The alpha channel is not carried, so a half-transparent
				// red is also stored as 255. A system color such as SystemColors.Control becomes
				// an OLE system-color index rather than an RGB value.
				ocx.PointerColor = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// A gauge-wide pointer setting with no index. The per-pointer SetPointersOffSet and
 /// GetPointersOffSet further down take a pointer index, and this wrapper keeps no link between the
 /// two.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(5)]
		public virtual int PointerOffSet
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerOffSet", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerOffSet;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerOffSet", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerOffSet = value;
			}
		}
		
 /// <summary>
 /// The size is passed as a raw int in both directions. The wrapper does not reject zero or
 /// negative sizes; any limit comes from the control itself.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(6)]
		public virtual int PointerSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerSize = value;
			}
		}
		
 /// <summary>
 /// Uses the same TxiLinearGaugePointerStyle enum as SetPointersStyle and GetPointersStyle. This
 /// property needs no index, while those methods need one.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(7)]
		public virtual isAnalogLibrary.TxiLinearGaugePointerStyle PointerStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PointerStyle = value;
			}
		}
		
 /// <summary>
 /// A plain bool forwarded both ways. This and the other Show flags below are independent members,
 /// and the wrapper never sets one because another changed.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(8)]
		public virtual bool ShowTicksAxis
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksAxis", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTicksAxis;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksAxis", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTicksAxis = value;
			}
		}
		
 /// <summary>
 /// TickMajorStyle, TickMinorStyle and BorderStyle all use TxiBevelStyle. A value valid for one of
 /// them is therefore accepted by the other two on the wrapper side.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(9)]
		public virtual isAnalogLibrary.TxiBevelStyle TickMajorStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMajorStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorStyle = value;
			}
		}
		
 /// <summary>
 /// Same enum and the same pass-through as TickMajorStyle, but it reaches a separate COM member
 /// with DispId 10.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(10)]
		public virtual isAnalogLibrary.TxiBevelStyle TickMinorStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorStyle = value;
			}
		}
		
 /// <summary>
 /// SectionColor1 to SectionColor5 and SectionEnd1 to SectionEnd4 are separate COM members, not an
 /// indexed list. Code that loops over sections has to pick the property by number, and there are
 /// five colors but four ends.
 /// </summary>
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(11)]
		public virtual System.Drawing.Color SectionColor1
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Converted with the same OLE color helpers as PointerColor. An empty or
				// out-of-range section still returns whatever color the control reports.
				return GetColorFromOleColor(ocx.SectionColor1);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor1", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor1 = GetOleColorFromColor(value);
			}
		}
		
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(12)]
		public virtual System.Drawing.Color SectionColor2
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SectionColor2);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor2 = GetOleColorFromColor(value);
			}
		}
		
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(13)]
		public virtual System.Drawing.Color SectionColor3
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SectionColor3);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor3", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor3 = GetOleColorFromColor(value);
			}
		}
		
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(14)]
		public virtual System.Drawing.Color SectionColor4
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SectionColor4);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor4", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor4 = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// Here DispId comes before the alias attribute, unlike on SectionColor1 to 4; attribute order
 /// carries no meaning, so the marshalling is identical.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(15)]
		 [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		public virtual System.Drawing.Color SectionColor5
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SectionColor5);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionColor5", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionColor5 = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// A plain int passed through. The wrapper does not compare it with the five SectionColor or four
 /// SectionEnd properties, so a count above five reaches the control unchecked.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(16)]
		public virtual int SectionCount
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionCount;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionCount = value;
			}
		}
		
 /// <summary>
 /// Section boundaries are doubles forwarded unchanged. The wrapper imposes no order among the four
 /// ends, so SectionEnd2 below SectionEnd1 is passed on as given.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(17)]
		public virtual double SectionEnd1
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd1;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd1", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd1 = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(18)]
		public virtual double SectionEnd2
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd2;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd2", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd2 = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(19)]
		public virtual double SectionEnd3
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd3;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd3", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd3 = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(20)]
		public virtual double SectionEnd4
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SectionEnd4;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SectionEnd4", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SectionEnd4 = value;
			}
		}
		
 /// <summary>
 /// Same OLE color conversion as PointerColor, so assigning Color.Blue stores 16711680 in the
 /// control.
 /// </summary>
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(21)]
		public virtual System.Drawing.Color BackGroundColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.BackGroundColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackGroundColor = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// Typed TxiBevelStyle, not System.Windows.Forms.BorderStyle. Values of the Windows Forms enum do
 /// not convert to it implicitly.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(22)]
		public virtual isAnalogLibrary.TxiBevelStyle BorderStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}
		
 /// <summary>
 /// ShowMaxPointer, ShowMinPointer, MinMaxPointerSize, MinMaxPointerMargin, MaxPointerColor and
 /// MinPointerColor belong with MinMaxFixed, MinMaxUserCanMove, MinMaxStyle3D, CurrentMax,
 /// CurrentMin and ResetMinMax. Each one is forwarded on its own, and none of them updates another
 /// in this wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(23)]
		public virtual bool ShowMaxPointer
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMaxPointer;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowMaxPointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMaxPointer = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(24)]
		public virtual bool ShowMinPointer
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMinPointer;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowMinPointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMinPointer = value;
			}
		}
		
 /// <summary>
 /// An int forwarded as is. Any clamping of size happens inside the control, not here.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(25)]
		public virtual int MinMaxPointerSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxPointerSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxPointerSize = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(26)]
		public virtual int MinMaxPointerMargin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxPointerMargin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxPointerMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxPointerMargin = value;
			}
		}
		
 /// <summary>
 /// Same color conversion as PointerColor; as on SectionColor5, the attributes appear in a
 /// different order, which changes nothing.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(27)]
		 [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		public virtual System.Drawing.Color MaxPointerColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.MaxPointerColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MaxPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxPointerColor = GetOleColorFromColor(value);
			}
		}
		
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(28)]
		public virtual System.Drawing.Color MinPointerColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.MinPointerColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinPointerColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinPointerColor = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// ShowTicksMajor, ShowTicksMinor and ShowTickLabels are three independent flags. Turning major
 /// ticks off here does not switch off their labels in the wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(29)]
		public virtual bool ShowTicksMajor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTicksMajor;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMajor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTicksMajor = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(30)]
		public virtual bool ShowTicksMinor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTicksMinor;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTicksMinor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTicksMinor = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(31)]
		public virtual bool ShowTickLabels
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTickLabels;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ShowTickLabels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTickLabels = value;
			}
		}
		
 /// <summary>
 /// An int forwarded unchanged. Zero or negative counts reach the control with no check in this
 /// wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(32)]
		public virtual int TickMajorCount
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMajorCount;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorCount = value;
			}
		}
		
 /// <summary>
 /// Converted like PointerColor; TickMinorColor and TickLabelFontColor below use the same pair of
 /// helpers.
 /// </summary>
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(33)]
		public virtual System.Drawing.Color TickMajorColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TickMajorColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorColor = GetOleColorFromColor(value);
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(34)]
		public virtual int TickMajorLength
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMajorLength;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMajorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMajorLength = value;
			}
		}
		
 /// <summary>
 /// Uses its own TxiTickMinorAlignment enum and is forwarded with no conversion.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(35)]
		public virtual isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorAlignment;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorAlignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorAlignment = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(36)]
		public virtual int TickMinorCount
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorCount;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorCount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorCount = value;
			}
		}
		
 [ System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(37)]
		public virtual System.Drawing.Color TickMinorColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TickMinorColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorColor = GetOleColorFromColor(value);
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(38)]
		public virtual int TickMinorLength
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMinorLength;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMinorLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMinorLength = value;
			}
		}
		
 /// <summary>
 /// TickMargin and TickLabelMargin are separate ints, each forwarded as given.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(39)]
		public virtual int TickMargin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickMargin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickMargin = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(40)]
		public virtual int TickLabelMargin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickLabelMargin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelMargin = value;
			}
		}
		
 /// <summary>
 /// The alias attribute records that the COM side uses IFontDisp, while callers work with
 /// System.Drawing.Font.
 /// </summary>
 [ System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
		 [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(41)]
		public virtual System.Drawing.Font TickLabelFont
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetFontFromIFont converts the control's font object into a Font before it is
				// returned.
				return GetFontFromIFont(ocx.TickLabelFont);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIFontFromFont returns a plain object, so the result is cast to IFontDisp, the
				// type the interface member accepts.
				ocx.TickLabelFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
			}
		}
		
 /// <summary>
 /// An int forwarded as is. How it interacts with PrecisionStyle is decided by the control, since
 /// the wrapper passes both on without linking them.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(42)]
		public virtual int TickLabelPrecision
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TickLabelPrecision;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelPrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelPrecision = value;
			}
		}
		
 /// <summary>
 /// DispIds skip from 42 to 44 here, and later ones jump around, for example 80 on
 /// TickLabelFontColor. The numbers follow the control's type library, not the order of
 /// declarations, so they must not be renumbered to look tidy.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(44)]
		public virtual double CurrentMax
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurrentMax;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CurrentMax = value;
			}
		}
		
 /// <summary>
 /// CurrentMin and CurrentMax are settable doubles. OnCurrentMinChange and OnCurrentMaxChange are
 /// separate events; this setter raises nothing in the wrapper itself.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(45)]
		public virtual double CurrentMin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurrentMin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CurrentMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CurrentMin = value;
			}
		}
		
 /// <summary>
 /// A double forwarded as is. The wrapper does not derive it from Position, PositionMin and
 /// PositionMax; the control reports it.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(46)]
		public virtual double PositionPercent
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionPercent;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionPercent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionPercent = value;
			}
		}
		
 /// <summary>
 /// BindableAttribute lets the designer's data-binding UI offer Position. Like every other property
 /// here, the value still goes to the control unchanged.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(47)]
		 [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Default)]
		public virtual double Position
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Position;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Position = value;
			}
		}
		
 /// <summary>
 /// PositionMax and PositionMin are forwarded separately. The wrapper does not check that the
 /// minimum lies below the maximum, so an inverted range is passed to the control as given.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(48)]
		public virtual double PositionMax
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionMax;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionMax", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionMax = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(49)]
		public virtual double PositionMin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionMin;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PositionMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionMin = value;
			}
		}
		
 /// <summary>
 /// DispId 80 stands out among its neighbours but is simply the dispatch ID of this member.
 /// Conversion matches PointerColor.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(80)]
		 [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
		public virtual System.Drawing.Color TickLabelFontColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TickLabelFontColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TickLabelFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TickLabelFontColor = GetOleColorFromColor(value);
			}
		}
		
 /// <summary>
 /// The alias attribute records IPictureDisp on the COM side; callers see System.Drawing.Image.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(51)]
		 [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		public virtual System.Drawing.Image BackGroundPicture
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetPictureFromIPicture converts the control's picture object into an Image
				// before it is returned.
				return GetPictureFromIPicture(ocx.BackGroundPicture);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundPicture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIPictureFromPicture returns a plain object, so it is cast to IPictureDisp for
				// the interface member.
				ocx.BackGroundPicture = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
			}
		}
		
 /// <summary>
 /// A bool forwarded unchanged. What a fixed min/max means for the pointers is decided by the
 /// control.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(58)]
		public virtual bool MinMaxFixed
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxFixed;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxFixed = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(59)]
		public virtual bool MinMaxUserCanMove
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxUserCanMove;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxUserCanMove", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxUserCanMove = value;
			}
		}
		
 /// <summary>
 /// ReverseScale, Transparent and the following bools each reach one COM member and nothing else in
 /// this wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(60)]
		public virtual bool ReverseScale
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReverseScale;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ReverseScale", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReverseScale = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(61)]
		public virtual bool Transparent
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Transparent;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Transparent = value;
			}
		}
		
 /// <summary>
 /// TxiPrecisionStyle is forwarded with no conversion.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(54)]
		public virtual isAnalogLibrary.TxiPrecisionStyle PrecisionStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrecisionStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PrecisionStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrecisionStyle = value;
			}
		}
		
 /// <summary>
 /// AutoScaleDesiredTicks, AutoScaleMaxTicks, AutoScaleEnabled and AutoScaleStyle are four
 /// independent pass-throughs; the wrapper keeps no link or order among them.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(62)]
		public virtual int AutoScaleDesiredTicks
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleDesiredTicks;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleDesiredTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleDesiredTicks = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(63)]
		public virtual int AutoScaleMaxTicks
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleMaxTicks;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleMaxTicks", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleMaxTicks = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(64)]
		public virtual bool AutoScaleEnabled
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleEnabled;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleEnabled = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(65)]
		public virtual isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoScaleStyle;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoScaleStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoScaleStyle = value;
			}
		}
		
 /// <summary>
 /// Read-only here, since there is no setter. In this wrapper the members that change limits are
 /// AddLimit, RemoveLimit and RemoveAllLimits.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(69)]
		public virtual int LimitCount
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("LimitCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LimitCount;
			}
		}
		
 /// <summary>
 /// An int forwarded as is. AutoFrameRate further down is a separate flag, and the wrapper does not
 /// switch between the two.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(91)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateFrameRate;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UpdateFrameRate = value;
			}
		}
		
 /// <summary>
 /// Named CtlVisible because AxHost already inherits Visible from Control. This property reads and
 /// writes the ActiveX object's own Visible member, not the inherited Windows Forms property.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(50)]
		public virtual bool CtlVisible
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}
		
 /// <summary>
 /// Read-only int from the control, returned unchanged.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(92)]
		public virtual int ComponentHandle
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ComponentHandle;
			}
		}
		
 /// <summary>
 /// A bool forwarded unchanged.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(96)]
		public virtual bool CachedDrawing
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CachedDrawing;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CachedDrawing", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CachedDrawing = value;
			}
		}
		
 /// <summary>
 /// Read-only. Pointers are added and removed through AddPointer, DeletePointer and
 /// RemoveAllPointers, and the per-pointer methods below do not check their index against this
 /// count in the wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(100)]
		public virtual int PointerCount
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PointerCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PointerCount;
			}
		}
		
 /// <summary>
 /// DispIds 4205 and 4206 lie far from the others, but like all DispIds they must equal the
 /// control's own numbers.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(4205)]
		public virtual bool OptionSaveAllProperties
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OptionSaveAllProperties;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OptionSaveAllProperties = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(4206)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoFrameRate;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoFrameRate = value;
			}
		}
		
 /// <summary>
 /// Like CtlVisible, this maps to the ActiveX object's Enabled, not the inherited Control.Enabled.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(111)]
		public virtual bool CtlEnabled
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}
		
 /// <summary>
 /// CtlWidth and CtlHeight reach the ActiveX object's own Width and Height as ints, separate from
 /// Control.Width and Control.Height. The wrapper applies no unit conversion between them.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(112)]
		public virtual int CtlWidth
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Width;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Width = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(113)]
		public virtual int CtlHeight
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Height;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Height = value;
			}
		}
		
 /// <summary>
 /// AutoCenter, OffsetX and OffsetY are forwarded one by one; the wrapper does not ignore the
 /// offsets when AutoCenter is true.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(114)]
		public virtual bool AutoCenter
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoCenter;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoCenter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoCenter = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(115)]
		public virtual int OffsetX
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OffsetX;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OffsetX", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OffsetX = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(116)]
		public virtual int OffsetY
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OffsetY;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("OffsetY", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OffsetY = value;
			}
		}
		
 /// <summary>
 /// PixelsMin and PixelsMax are read-only ints that the control reports; they cannot be set through
 /// this wrapper.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(119)]
		public virtual int PixelsMin
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PixelsMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PixelsMin;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(120)]
		public virtual int PixelsMax
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PixelsMax", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PixelsMax;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(135)]
		public virtual bool MinMaxStyle3D
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxStyle3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinMaxStyle3D;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MinMaxStyle3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinMaxStyle3D = value;
			}
		}
		
 /// <summary>
 /// A bool forwarded unchanged. It reaches the control's member, not Windows Forms focus handling.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(124)]
		public virtual bool AllowFocus
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AllowFocus", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowFocus;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AllowFocus", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowFocus = value;
			}
		}
		
 /// <summary>
 /// KeyArrowStepSize, KeyPageStepSize and MouseWheelStepSize are doubles passed through. A zero or
 /// negative step is not rejected here.
 /// </summary>
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(136)]
		public virtual double KeyArrowStepSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.KeyArrowStepSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeyArrowStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.KeyArrowStepSize = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(137)]
		public virtual double KeyPageStepSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.KeyPageStepSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeyPageStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.KeyPageStepSize = value;
			}
		}
		
 [ System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		 [System.Runtime.InteropServices.DispIdAttribute(138)]
		public virtual double MouseWheelStepSize
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MouseWheelStepSize;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MouseWheelStepSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MouseWheelStepSize = value;
			}
		}
		
		/// <summary>
		/// Explicit add and remove accessors store subscribers in the private field, so
		/// RaiseOnOnPointerPositionChanged can read it. Synchronized makes each accessor lock on
		/// this instance, so concurrent subscribe and unsubscribe calls cannot overwrite each
		/// other's result.
		/// </summary>
		public event IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler OnPointerPositionChanged
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine with a null field returns value itself. Subscribing the same
				// handler twice adds it twice, and it then runs twice per event.
				onPointerPositionChangedHandler = ((IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler)(System.Delegate.Combine(onPointerPositionChangedHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove drops the last matching occurrence and returns null once the
				// chain is empty. Removing a handler that was never added leaves the field
				// unchanged.
				onPointerPositionChangedHandler = ((IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler)(System.Delegate.Remove(onPointerPositionChangedHandler, value)));
			}
		}
		
		/// <summary>
		/// Same locked Combine/Remove pattern, backed by onClickPointerHandler. Handlers receive
		/// the control's own argument object for the event.
		/// </summary>
		public event IiLinearGaugeXEvents_OnClickPointerEventHandler OnClickPointer
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onClickPointerHandler = ((IiLinearGaugeXEvents_OnClickPointerEventHandler)(System.Delegate.Combine(onClickPointerHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onClickPointerHandler = ((IiLinearGaugeXEvents_OnClickPointerEventHandler)(System.Delegate.Remove(onClickPointerHandler, value)));
			}
		}
		
		/// <summary>
		/// Handlers get the interop argument type, not KeyEventArgs. The event is separate from the
		/// inherited Control.KeyUp, and inside this class the name OnKeyUp refers to this event,
		/// hiding the inherited protected OnKeyUp method.
		/// </summary>
		public event IiLinearGaugeXEvents_OnKeyUpEventHandler OnKeyUp
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onKeyUpHandler = ((IiLinearGaugeXEvents_OnKeyUpEventHandler)(System.Delegate.Combine(onKeyUpHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onKeyUpHandler = ((IiLinearGaugeXEvents_OnKeyUpEventHandler)(System.Delegate.Remove(onKeyUpHandler, value)));
			}
		}
		
		/// <summary>
		/// Same name hiding as OnKeyUp: inside this class OnKeyDown means this event, not Control's
		/// protected method, and it is separate from Control.KeyDown.
		/// </summary>
		public event IiLinearGaugeXEvents_OnKeyDownEventHandler OnKeyDown
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onKeyDownHandler = ((IiLinearGaugeXEvents_OnKeyDownEventHandler)(System.Delegate.Combine(onKeyDownHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onKeyDownHandler = ((IiLinearGaugeXEvents_OnKeyDownEventHandler)(System.Delegate.Remove(onKeyDownHandler, value)));
			}
		}
		
		/// <summary>
		/// Separate from Control.KeyPress. Subscribers are stored in onKeyPressHandler under the
		/// same lock as the other accessors.
		/// </summary>
		public event IiLinearGaugeXEvents_OnKeyPressEventHandler OnKeyPress
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onKeyPressHandler = ((IiLinearGaugeXEvents_OnKeyPressEventHandler)(System.Delegate.Combine(onKeyPressHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onKeyPressHandler = ((IiLinearGaugeXEvents_OnKeyPressEventHandler)(System.Delegate.Remove(onKeyPressHandler, value)));
			}
		}
		
		/// <summary>
		/// Backed by onBeforeNewOPCDataHandler; the argument type is specific to this event.
		/// </summary>
		public event IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onBeforeNewOPCDataHandler = ((IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Combine(onBeforeNewOPCDataHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onBeforeNewOPCDataHandler = ((IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler)(System.Delegate.Remove(onBeforeNewOPCDataHandler, value)));
			}
		}
		
		/// <summary>
		/// Backed by onNewOPCDataHandler. This event and OnBeforeNewOPCData are subscribed
		/// separately, so a handler on one does not receive the other.
		/// </summary>
		public event IiLinearGaugeXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onNewOPCDataHandler = ((IiLinearGaugeXEvents_OnNewOPCDataEventHandler)(System.Delegate.Combine(onNewOPCDataHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onNewOPCDataHandler = ((IiLinearGaugeXEvents_OnNewOPCDataEventHandler)(System.Delegate.Remove(onNewOPCDataHandler, value)));
			}
		}
		
		/// <summary>
		/// Backed by onCustomizeTickLabelHandler. Whether changes a handler makes to the argument
		/// object reach the control depends on the argument type, which is not defined in this
		/// class.
		/// </summary>
		public event IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onCustomizeTickLabelHandler = ((IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler)(System.Delegate.Combine(onCustomizeTickLabelHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onCustomizeTickLabelHandler = ((IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler)(System.Delegate.Remove(onCustomizeTickLabelHandler, value)));
			}
		}
		
		/// <summary>
		/// OnPositionUnderLimit and OnPositionOverLimit carry per-limit argument objects, unlike
		/// OnPositionUnderMin and OnPositionOverMax, which use plain EventHandler.
		/// </summary>
		public event IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onPositionUnderLimitHandler = ((IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Combine(onPositionUnderLimitHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onPositionUnderLimitHandler = ((IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler)(System.Delegate.Remove(onPositionUnderLimitHandler, value)));
			}
		}
		
		public event IiLinearGaugeXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onPositionOverLimitHandler = ((IiLinearGaugeXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Combine(onPositionOverLimitHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onPositionOverLimitHandler = ((IiLinearGaugeXEvents_OnPositionOverLimitEventHandler)(System.Delegate.Remove(onPositionOverLimitHandler, value)));
			}
		}
		
		/// <summary>
		/// Plain System.EventHandler, so handlers receive only sender and an EventArgs, with no
		/// position value; they must read Position themselves.
		/// </summary>
		public event System.EventHandler OnPositionUnderMin
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onPositionUnderMinHandler = ((System.EventHandler)(System.Delegate.Combine(onPositionUnderMinHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onPositionUnderMinHandler = ((System.EventHandler)(System.Delegate.Remove(onPositionUnderMinHandler, value)));
			}
		}
		
		public event System.EventHandler OnPositionOverMax
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onPositionOverMaxHandler = ((System.EventHandler)(System.Delegate.Combine(onPositionOverMaxHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onPositionOverMaxHandler = ((System.EventHandler)(System.Delegate.Remove(onPositionOverMaxHandler, value)));
			}
		}
		
		/// <summary>
		/// OnMouseUp, OnMouseMove and OnMouseDown hide the inherited protected methods of the same
		/// names inside this class. They are separate from Control.MouseUp, MouseMove and
		/// MouseDown, and their arguments use interop types, not MouseEventArgs.
		/// </summary>
		public event IiLinearGaugeXEvents_OnMouseUpEventHandler OnMouseUp
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onMouseUpHandler = ((IiLinearGaugeXEvents_OnMouseUpEventHandler)(System.Delegate.Combine(onMouseUpHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onMouseUpHandler = ((IiLinearGaugeXEvents_OnMouseUpEventHandler)(System.Delegate.Remove(onMouseUpHandler, value)));
			}
		}
		
		public event IiLinearGaugeXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onMouseMoveHandler = ((IiLinearGaugeXEvents_OnMouseMoveEventHandler)(System.Delegate.Combine(onMouseMoveHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onMouseMoveHandler = ((IiLinearGaugeXEvents_OnMouseMoveEventHandler)(System.Delegate.Remove(onMouseMoveHandler, value)));
			}
		}
		
		public event IiLinearGaugeXEvents_OnMouseDownEventHandler OnMouseDown
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onMouseDownHandler = ((IiLinearGaugeXEvents_OnMouseDownEventHandler)(System.Delegate.Combine(onMouseDownHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onMouseDownHandler = ((IiLinearGaugeXEvents_OnMouseDownEventHandler)(System.Delegate.Remove(onMouseDownHandler, value)));
			}
		}
		
		/// <summary>
		/// Plain EventHandler for double clicks. Control's own DoubleClick event is a different
		/// member.
		/// </summary>
		public event System.EventHandler OnDblClick
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onDblClickHandler = ((System.EventHandler)(System.Delegate.Combine(onDblClickHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onDblClickHandler = ((System.EventHandler)(System.Delegate.Remove(onDblClickHandler, value)));
			}
		}
		
		/// <summary>
		/// Same name hiding as OnKeyUp: inside this class OnClick is this event, and Control's
		/// protected OnClick method is hidden there.
		/// </summary>
		public event System.EventHandler OnClick
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onClickHandler = ((System.EventHandler)(System.Delegate.Combine(onClickHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onClickHandler = ((System.EventHandler)(System.Delegate.Remove(onClickHandler, value)));
			}
		}
		
		/// <summary>
		/// Plain EventHandler with no value attached; read CurrentMin in the handler to get the new
		/// value.
		/// </summary>
		public event System.EventHandler OnCurrentMinChange
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onCurrentMinChangeHandler = ((System.EventHandler)(System.Delegate.Combine(onCurrentMinChangeHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onCurrentMinChangeHandler = ((System.EventHandler)(System.Delegate.Remove(onCurrentMinChangeHandler, value)));
			}
		}
		
		/// <summary>
		/// Matches OnCurrentMinChange for the maximum; read CurrentMax for the new value.
		/// </summary>
		public event System.EventHandler OnCurrentMaxChange
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onCurrentMaxChangeHandler = ((System.EventHandler)(System.Delegate.Combine(onCurrentMaxChangeHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onCurrentMaxChangeHandler = ((System.EventHandler)(System.Delegate.Remove(onCurrentMaxChangeHandler, value)));
			}
		}
		
		/// <summary>
		/// The default event named by DefaultEventAttribute. It carries no value, so handlers read
		/// Position.
		/// </summary>
		public event System.EventHandler OnPositionChange
		{
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				onPositionChangeHandler = ((System.EventHandler)(System.Delegate.Combine(onPositionChangeHandler, value)));
			}
			 [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				onPositionChangeHandler = ((System.EventHandler)(System.Delegate.Remove(onPositionChangeHandler, value)));
			}
		}
		
		/// <summary>
		/// The OPC item methods all pass their index to the control unchecked; the wrapper only
		/// guards ocx. SetOPCItemOffset and SetOPCItemScalar store doubles that GetOPCItemOffset
		/// and GetOPCItemScalar read back.
		/// </summary>
		public virtual void SetOPCItemOffset(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemOffset(index, value);
		}
		
		public virtual void SetOPCItemScalar(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemScalar(index, value);
		}
		
		/// <summary>
		/// Returns the double the control reports for that index, unchanged.
		/// </summary>
		public virtual double GetOPCItemOffset(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemOffset(index);
		}
		
		public virtual double GetOPCItemScalar(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemScalar(index);
		}
		
		/// <summary>
		/// Sets one pointer's focus flag; GetPointersFocused reads it. The index is not checked
		/// here against PointerCount.
		/// </summary>
		public virtual void SetPointersFocused(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersFocused", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersFocused(index, value);
		}
		
		public virtual bool GetPointersFocused(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersFocused", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersFocused(index);
		}
		
		/// <summary>
		/// Forwarded exactly like SetPointersPosition. Any difference in event raising lies inside
		/// the control, since this wrapper raises no events itself.
		/// </summary>
		public virtual void SetPointersPositionNoEvent(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersPositionNoEvent(index, value);
		}
		
		/// <summary>
		/// SetPointersUseDisabledColor and SetPointersDisabledColor are separate calls; this
		/// wrapper does not switch to the disabled color when only the color is set.
		/// </summary>
		public virtual void SetPointersUseDisabledColor(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersUseDisabledColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersUseDisabledColor(index, value);
		}
		
		public virtual void SetPointersDrawScaleSide(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersDrawScaleSide(index, value);
		}
		
		public virtual void SetPointersStyle3D(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersStyle3D", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersStyle3D(index, value);
		}
		
		/// <summary>
		/// Takes the raw unsigned OLE color with no conversion, while GetPointersDisabledColor
		/// returns a Color. To store red, pass 255, the value ColorTranslator.ToOle gives for
		/// Color.Red.
		/// </summary>
		public virtual void SetPointersDisabledColor(int index, uint value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersDisabledColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersDisabledColor(index, value);
		}
		
		public virtual void SetPointersEnabled(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersEnabled(index, value);
		}
		
		public virtual bool GetPointersUseDisabledColor(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersUseDisabledColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersUseDisabledColor(index);
		}
		
		public virtual bool GetPointersDrawScaleSide(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersDrawScaleSide(index);
		}
		
		public virtual bool GetPointersStyle3D(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersStyle3D", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersStyle3D(index);
		}
		
		/// <summary>
		/// Converts the control's OLE value with GetColorFromOleColor, so a stored 255 comes back
		/// as red.
		/// </summary>
		public virtual System.Drawing.Color GetPointersDisabledColor(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersDisabledColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return GetColorFromOleColor(ocx.GetPointersDisabledColor(index));
		}
		
		public virtual bool GetPointersEnabled(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersEnabled(index);
		}
		
		/// <summary>
		/// GetPointersUserCanMove and SetPointersUserCanMove form a per-pointer pair;
		/// MinMaxUserCanMove above is a separate gauge-wide flag.
		/// </summary>
		public virtual bool GetPointersUserCanMove(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersUserCanMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersUserCanMove(index);
		}
		
		public virtual void SetPointersUserCanMove(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersUserCanMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersUserCanMove(index, value);
		}
		
		public virtual bool GetOPCItemUpdateSuspended(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemUpdateSuspended(index);
		}
		
		/// <summary>
		/// quality is passed by ref, so the control can write the item's quality into the caller's
		/// variable. The data itself comes back typed only as object.
		/// </summary>
		public virtual object GetOPCItemDataNow(int index, ref short quality)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemDataNow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemDataNow(index, ref quality);
		}
		
		/// <summary>
		/// File name and compression go to the control unchanged. The control writes the file, so
		/// path and I/O errors arise there, not in this wrapper.
		/// </summary>
		public virtual void SaveImageToPNG(string fileName, int compression)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveImageToPNG(fileName, compression);
		}
		
		/// <summary>
		/// Returns the control's result typed only as object; callers must cast it to the type the
		/// control places there.
		/// </summary>
		public virtual object GetBytesPNG(int compression)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBytesPNG(compression);
		}
		
		public virtual void OPCItemActivateSuspend(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemActivateSuspend(index);
		}
		
		/// <summary>
		/// Forwards the index unchanged. Whether later item indexes shift afterwards is up to the
		/// control, since the wrapper keeps no item list.
		/// </summary>
		public virtual void OPCDeleteItem(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCDeleteItem(index);
		}
		
		/// <summary>
		/// The group name string is passed as given; GetOPCItemGroupName reads it back.
		/// </summary>
		public virtual void SetOPCItemGroupName(int index, string value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemGroupName(index, value);
		}
		
		public virtual string GetOPCItemGroupName(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemGroupName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemGroupName(index);
		}
		
		public virtual void SetPointersVisible(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersVisible(index, value);
		}
		
		public virtual bool GetPointersVisible(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersVisible(index);
		}
		
		public virtual bool GetOPCItemActive(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemActive(index);
		}
		
		/// <summary>
		/// value is passed as object without conversion; its runtime type decides how the interop
		/// layer hands it to the control.
		/// </summary>
		public virtual void SetOPCItemData(int index, object value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemData(index, value);
		}
		
		/// <summary>
		/// Returned as a raw double; the wrapper does not turn it into a DateTime.
		/// </summary>
		public virtual double GetOPCItemTimeStamp(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemTimeStamp(index);
		}
		
		/// <summary>
		/// Returns the item's quality as a short, the same type GetOPCItemDataNow writes through
		/// its ref parameter.
		/// </summary>
		public virtual short GetOPCItemQuality(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemQuality(index);
		}
		
		public virtual object GetOPCItemData(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemData(index);
		}
		
		/// <summary>
		/// OPCItemUpdateSuspend and OPCItemUpdateResume are forwarded one for one. The wrapper
		/// keeps no suspend count, and GetOPCItemUpdateSuspended reports the control's state.
		/// </summary>
		public virtual void OPCItemUpdateSuspend(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemUpdateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemUpdateSuspend(index);
		}
		
		public virtual void OPCItemUpdateResume(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemUpdateResume", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemUpdateResume(index);
		}
		
		/// <summary>
		/// x, y, the transparency flag and dC go to the control as given; the device context is
		/// taken as an int with no conversion in this wrapper.
		/// </summary>
		public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("iPaintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.iPaintToDC(x, y, transparent, dC);
		}
		
		/// <summary>
		/// LoadPropertiesFromFile and SavePropertiesToFile hand the file name to the control, which
		/// does the reading and writing.
		/// </summary>
		public virtual void LoadPropertiesFromFile(string fileName)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("LoadPropertiesFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LoadPropertiesFromFile(fileName);
		}
		
		public virtual void SavePropertiesToFile(string fileName)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SavePropertiesToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SavePropertiesToFile(fileName);
		}
		
		/// <summary>
		/// Like GetBytesPNG, the result comes back typed only as object.
		/// </summary>
		public virtual object GetBytesJPEG(int compression, bool progressive)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBytesJPEG(compression, progressive);
		}
		
		/// <summary>
		/// Returns the int the control reports, unchanged.
		/// </summary>
		public virtual int GetObjectPointer()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetObjectPointer();
		}
		
		/// <summary>
		/// Uses the same enum as the PointerStyle property, but applies it to the pointer at index.
		/// </summary>
		public virtual void SetPointersStyle(int index, isAnalogLibrary.TxiLinearGaugePointerStyle value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersStyle(index, value);
		}
		
		public virtual void SetPointersOffSet(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersOffSet", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersOffSet(index, value);
		}
		
		/// <summary>
		/// Takes a raw int color, while GetPointersColor returns a Color. Pass 255 for red or
		/// 16711680 for blue, the values ColorTranslator.ToOle produces.
		/// </summary>
		public virtual void SetPointersColor(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersColor(index, value);
		}
		
		public virtual void SetPointersSize(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersSize(index, value);
		}
		
		/// <summary>
		/// Sets one pointer's position by index; GetPointersPosition reads it back as a double.
		/// </summary>
		public virtual void SetPointersPosition(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPointersPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPointersPosition(index, value);
		}
		
		public virtual isAnalogLibrary.TxiLinearGaugePointerStyle GetPointersStyle(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersStyle(index);
		}
		
		public virtual int GetPointersOffSet(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersOffSet", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersOffSet(index);
		}
		
		/// <summary>
		/// Converts the control's stored value with GetColorFromOleColor, so 16711680 written
		/// through SetPointersColor reads back as blue.
		/// </summary>
		public virtual System.Drawing.Color GetPointersColor(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return GetColorFromOleColor(ocx.GetPointersColor(index));
		}
		
		public virtual int GetPointersSize(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersSize(index);
		}
		
		public virtual double GetPointersPosition(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetPointersPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPointersPosition(index);
		}
		
		/// <summary>
		/// DeletePointer removes one pointer by index and RemoveAllPointers clears them; neither
		/// checks the index or the count in this wrapper.
		/// </summary>
		public virtual void DeletePointer(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DeletePointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeletePointer(index);
		}
		
		public virtual void RemoveAllPointers()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveAllPointers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveAllPointers();
		}
		
		/// <summary>
		/// Returns the int the control reports for the new pointer; the wrapper does not store or
		/// check it.
		/// </summary>
		public virtual int AddPointer()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AddPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddPointer();
		}
		
		/// <summary>
		/// Forwards the index to the control; no state changes in this wrapper.
		/// </summary>
		public virtual void OPCItemLoaded(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemLoaded(index);
		}
		
		/// <summary>
		/// The OPC item setters from here to SetOPCItemComputerName each store one setting for the
		/// item at index, and each has a matching getter further down.
		/// </summary>
		public virtual void SetOPCItemUpdateRate(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemUpdateRate(index, value);
		}
		
		public virtual void SetOPCItemAutoConnect(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemAutoConnect(index, value);
		}
		
		/// <summary>
		/// Strings are passed as given, null or empty included; any validation is the control's.
		/// </summary>
		public virtual void SetOPCItemPropertyName(int index, string value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemPropertyName(index, value);
		}
		
		public virtual void SetOPCItemItemName(int index, string value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemItemName(index, value);
		}
		
		public virtual void SetOPCItemServerName(int index, string value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemServerName(index, value);
		}
		
		public virtual void SetOPCItemComputerName(int index, string value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemComputerName(index, value);
		}
		
		/// <summary>
		/// Returns the rate the control reports for that item as an int.
		/// </summary>
		public virtual int GetOPCItemUpdateRate(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemUpdateRate(index);
		}
		
		public virtual bool GetOPCItemAutoConnect(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemAutoConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemAutoConnect(index);
		}
		
		public virtual string GetOPCItemPropertyName(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemPropertyName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemPropertyName(index);
		}
		
		public virtual string GetOPCItemItemName(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemItemName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemItemName(index);
		}
		
		public virtual string GetOPCItemServerName(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemServerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemServerName(index);
		}
		
		public virtual string GetOPCItemComputerName(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemComputerName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemComputerName(index);
		}
		
		/// <summary>
		/// OPCItemDeactivate and OPCItemActivate are forwarded one for one; GetOPCItemActive reads
		/// the resulting state from the control.
		/// </summary>
		public virtual void OPCItemDeactivate(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemDeactivate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemDeactivate(index);
		}
		
		public virtual void OPCItemActivate(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemActivate(index);
		}
		
		/// <summary>
		/// Clears all OPC items on the control; this wrapper keeps no copy of them.
		/// </summary>
		public virtual void OPCRemoveAllItems()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCRemoveAllItems();
		}
		
		/// <summary>
		/// A method here, unlike PointerCount and LimitCount, which are properties; it returns the
		/// control's count unchanged.
		/// </summary>
		public virtual int OPCItemCount()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OPCItemCount();
		}
		
		/// <summary>
		/// Returns the int the control reports for the new item, passed back as is.
		/// </summary>
		public virtual int OPCAddItem()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("OPCAddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OPCAddItem();
		}
		
		/// <summary>
		/// SaveImageToJPEG, SaveImageToMetaFile and SaveImageToBitmap hand the file name to the
		/// control, which writes the file.
		/// </summary>
		public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveImageToJPEG(fileName, compression, progressive);
		}
		
		public virtual void SaveImageToMetaFile(string fileName)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveImageToMetaFile(fileName);
		}
		
		public virtual void SaveImageToBitmap(string fileName)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveImageToBitmap(fileName);
		}
		
		/// <summary>
		/// Unlock and Lock are forwarded one for one. The wrapper keeps no lock count, so pairing
		/// them correctly is left to the caller and the control.
		/// </summary>
		public virtual void Unlock()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Unlock", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Unlock();
		}
		
		public virtual void Lock()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Lock();
		}
		
		/// <summary>
		/// The limit setters and getters below all address one limit by index, and none of them
		/// checks that index against LimitCount.
		/// </summary>
		public virtual void SetLimitDrawScaleSide(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitDrawScaleSide(index, value);
		}
		
		public virtual void SetLimitShowLowerPointer(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitShowLowerPointer(index, value);
		}
		
		public virtual void SetLimitShowUpperPointer(int index, bool value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitShowUpperPointer(index, value);
		}
		
		/// <summary>
		/// SetLimitLowerPointerColor and SetLimitUpperPointerColor take raw unsigned OLE colors,
		/// while their getters return Color. Pass 255 for red.
		/// </summary>
		public virtual void SetLimitLowerPointerColor(int index, uint value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitLowerPointerColor(index, value);
		}
		
		public virtual void SetLimitUpperPointerColor(int index, uint value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitUpperPointerColor(index, value);
		}
		
		public virtual void SetLimitPointerMargin(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitPointerMargin(index, value);
		}
		
		public virtual void SetLimitPointerSize(int index, int value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitPointerSize(index, value);
		}
		
		/// <summary>
		/// Lower and upper values are separate calls. The wrapper does not check that the lower
		/// value lies below the upper one.
		/// </summary>
		public virtual void SetLimitLowerValue(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitLowerValue(index, value);
		}
		
		public virtual void SetLimitUpperValue(int index, double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetLimitUpperValue(index, value);
		}
		
		public virtual bool GetLimitDrawScaleSide(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitDrawScaleSide", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitDrawScaleSide(index);
		}
		
		public virtual bool GetLimitShowLowerPointer(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitShowLowerPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitShowLowerPointer(index);
		}
		
		public virtual bool GetLimitShowUpperPointer(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitShowUpperPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitShowUpperPointer(index);
		}
		
		/// <summary>
		/// Converts the stored OLE value back into a Color, so 255 set above returns as red.
		/// </summary>
		public virtual System.Drawing.Color GetLimitLowerPointerColor(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitLowerPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return GetColorFromOleColor(ocx.GetLimitLowerPointerColor(index));
		}
		
		public virtual System.Drawing.Color GetLimitUpperPointerColor(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitUpperPointerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return GetColorFromOleColor(ocx.GetLimitUpperPointerColor(index));
		}
		
		public virtual int GetLimitPointerMargin(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitPointerMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitPointerMargin(index);
		}
		
		public virtual int GetLimitPointerSize(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitPointerSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitPointerSize(index);
		}
		
		public virtual double GetLimitLowerValue(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitLowerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitLowerValue(index);
		}
		
		public virtual double GetLimitUpperValue(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetLimitUpperValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLimitUpperValue(index);
		}
		
		public virtual void RemoveAllLimits()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveAllLimits();
		}
		
		public virtual void RemoveLimit(int index)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveLimit(index);
		}
		
		/// <summary>
		/// upperValue comes before lowerValue, and both are doubles, so swapping them still
		/// compiles. AddLimit(6, 2, true, 80, 20, 255, 16711680) sets upper 80 with a red pointer
		/// and lower 20 with a blue pointer, because the colors are raw OLE values with no
		/// conversion.
		/// </summary>
		public virtual void AddLimit(int pointerSize, int pointerMargin, bool drawScaleSide, double upperValue, double lowerValue, uint upperPointerColor, uint lowerPointerColor)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AddLimit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddLimit(pointerSize, pointerMargin, drawScaleSide, upperValue, lowerValue, upperPointerColor, lowerPointerColor);
		}
		
		/// <summary>
		/// EndUpdate and BeginUpdate are forwarded one for one with no counter here; matching each
		/// BeginUpdate with an EndUpdate is the caller's job.
		/// </summary>
		public virtual void EndUpdate()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndUpdate();
		}
		
		public virtual void BeginUpdate()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("BeginUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.BeginUpdate();
		}
		
		/// <summary>
		/// Asks the control to repaint; it does not invalidate the Windows Forms host control.
		/// </summary>
		public virtual void RepaintAll()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RepaintAll();
		}
		
		/// <summary>
		/// Forwarded exactly like the Position setter; any difference in event raising is the
		/// control's.
		/// </summary>
		public virtual void SetPositionNoEvent(double value)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPositionNoEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPositionNoEvent(value);
		}
		
		/// <summary>
		/// Opens the control's own property editor; the call is guarded by ocx like the rest.
		/// </summary>
		public virtual void ShowPropertyEditor()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowPropertyEditor();
		}
		
		/// <summary>
		/// Reached both by direct calls and through the delegate registered in the constructor.
		/// </summary>
		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		
		/// <summary>
		/// Forwarded with no arguments; the wrapper does not raise OnCurrentMinChange or
		/// OnCurrentMaxChange itself.
		/// </summary>
		public virtual void ResetMinMax()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ResetMinMax", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ResetMinMax();
		}
		
		/// <summary>
		/// AxHost calls this to hook up events. It builds the sink with this control as owner and
		/// advises the control's connection point for IiLinearGaugeXEvents. It uses ocx, so
		/// AttachInterfaces must have run first. Any exception is discarded, which leaves the
		/// events unconnected, so no handler on this class fires.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxiLinearGaugeXEventMulticaster(this);
				// ConnectionPointCookie advises the control with the sink, and the cookie it
				// returns is what DetachSink later uses to undo that connection.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(isAnalogLibrary.IiLinearGaugeXEvents));
			}
			catch (System.Exception )
			{
			}
		}
		
		/// <summary>
		/// Undoes CreateSink through the cookie. If cookie is null the call throws, the catch
		/// absorbs it, and DetachSink returns with nothing done.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception )
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this once the ActiveX object exists. GetOcx returns that object and the
		/// cast selects the typed interface. If the cast or call throws, the exception is discarded
		/// and ocx stays null, so every public member then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = ((isAnalogLibrary.IiLinearGaugeX)(GetOcx()));
			}
			catch (System.Exception )
			{
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can raise the event; nothing in this class calls
		/// it. With no subscribers the field is null and nothing happens. Otherwise sender and e go
		/// to every handler in subscription order, and an exception in one handler stops the ones
		/// after it.
		/// </summary>
		internal void RaiseOnOnPointerPositionChanged(object sender, IiLinearGaugeXEvents_OnPointerPositionChangedEvent e)
		{
			if ((onPointerPositionChangedHandler != null))
			{
				onPointerPositionChangedHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Same pattern for OnClickPointer: a null field means no subscribers and no call.
		/// </summary>
		internal void RaiseOnOnClickPointer(object sender, IiLinearGaugeXEvents_OnClickPointerEvent e)
		{
			if ((onClickPointerHandler != null))
			{
				onClickPointerHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnKeyUp subscribers only; the inherited Control.KeyUp event is not raised
		/// here.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiLinearGaugeXEvents_OnKeyUpEvent e)
		{
			if ((onKeyUpHandler != null))
			{
				onKeyUpHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnKeyDown subscribers only; Control.KeyDown is untouched.
		/// </summary>
		internal void RaiseOnOnKeyDown(object sender, IiLinearGaugeXEvents_OnKeyDownEvent e)
		{
			if ((onKeyDownHandler != null))
			{
				onKeyDownHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnKeyPress subscribers; nothing happens when the field is null.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, IiLinearGaugeXEvents_OnKeyPressEvent e)
		{
			if ((onKeyPressHandler != null))
			{
				onKeyPressHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Passes the same argument object to every subscriber in turn, so a later handler sees any
		/// change an earlier one made to it.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent e)
		{
			if ((onBeforeNewOPCDataHandler != null))
			{
				onBeforeNewOPCDataHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Same null check and call for OnNewOPCData.
		/// </summary>
		internal void RaiseOnOnNewOPCData(object sender, IiLinearGaugeXEvents_OnNewOPCDataEvent e)
		{
			if ((onNewOPCDataHandler != null))
			{
				onNewOPCDataHandler(sender, e);
			}
		}
		
		/// <summary>
		/// As in RaiseOnOnBeforeNewOPCData, every handler shares one argument object.
		/// </summary>
		internal void RaiseOnOnCustomizeTickLabel(object sender, IiLinearGaugeXEvents_OnCustomizeTickLabelEvent e)
		{
			if ((onCustomizeTickLabelHandler != null))
			{
				onCustomizeTickLabelHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnPositionUnderLimit subscribers, if any.
		/// </summary>
		internal void RaiseOnOnPositionUnderLimit(object sender, IiLinearGaugeXEvents_OnPositionUnderLimitEvent e)
		{
			if ((onPositionUnderLimitHandler != null))
			{
				onPositionUnderLimitHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnPositionOverLimit subscribers, if any.
		/// </summary>
		internal void RaiseOnOnPositionOverLimit(object sender, IiLinearGaugeXEvents_OnPositionOverLimitEvent e)
		{
			if ((onPositionOverLimitHandler != null))
			{
				onPositionOverLimitHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Takes plain EventArgs; subscribers of OnPositionUnderMin get no position value.
		/// </summary>
		internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
		{
			if ((onPositionUnderMinHandler != null))
			{
				onPositionUnderMinHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Takes plain EventArgs, mirroring RaiseOnOnPositionUnderMin for the maximum.
		/// </summary>
		internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
		{
			if ((onPositionOverMaxHandler != null))
			{
				onPositionOverMaxHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnMouseUp subscribers only; Control.MouseUp is not raised here.
		/// </summary>
		internal void RaiseOnOnMouseUp(object sender, IiLinearGaugeXEvents_OnMouseUpEvent e)
		{
			if ((onMouseUpHandler != null))
			{
				onMouseUpHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnMouseMove subscribers only.
		/// </summary>
		internal void RaiseOnOnMouseMove(object sender, IiLinearGaugeXEvents_OnMouseMoveEvent e)
		{
			if ((onMouseMoveHandler != null))
			{
				onMouseMoveHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnMouseDown subscribers only.
		/// </summary>
		internal void RaiseOnOnMouseDown(object sender, IiLinearGaugeXEvents_OnMouseDownEvent e)
		{
			if ((onMouseDownHandler != null))
			{
				onMouseDownHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnDblClick subscribers; Control.DoubleClick is not raised.
		/// </summary>
		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			if ((onDblClickHandler != null))
			{
				onDblClickHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnClick subscribers; Control.Click is not raised.
		/// </summary>
		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			if ((onClickHandler != null))
			{
				onClickHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnCurrentMinChange subscribers with plain EventArgs.
		/// </summary>
		internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
		{
			if ((onCurrentMinChangeHandler != null))
			{
				onCurrentMinChangeHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards to OnCurrentMaxChange subscribers with plain EventArgs.
		/// </summary>
		internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
		{
			if ((onCurrentMaxChangeHandler != null))
			{
				onCurrentMaxChangeHandler(sender, e);
			}
		}
		
		/// <summary>
		/// Raises the default event OnPositionChange. With no subscribers the field is null and the
		/// call returns at once.
		/// </summary>
		internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
		{
			if ((onPositionChangeHandler != null))
			{
				onPositionChangeHandler(sender, e);
			}
		}
	}
}
