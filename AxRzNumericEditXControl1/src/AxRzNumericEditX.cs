/*
 * Exposes an ActiveX numeric edit control as a Windows Forms control by deriving from AxHost.
 * AxHost creates the COM object from the class id and later calls AttachInterfaces, CreateSink and
 * DetachSink. AttachInterfaces stores the typed interface in ocx, which all the wrappers share.
 * Every property and method except Enabled, Font and Text throws InvalidActiveXStateException
 * while ocx is null and otherwise forwards the call. Enabled, Font and Text cache their values on
 * the Control base and fall back to them. Control events travel from the COM connection point
 * through the multicaster into the internal RaiseOn methods, which fire the public events.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;

namespace AxRzNumericEditXControl1
{
	/// <summary>
	/// The CLSID here must match the string passed to the base constructor. AxHost creates the
	/// ActiveX object from the constructor argument.
	/// </summary>
	[ClsidAttribute("{1ba969ba-5d81-4b95-8184-5bde00d0b4eb}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxRzNumericEditX : AxHost
	{
		/// <summary>
		/// Typed COM interface of the hosted object. It stays null until the cast in
		/// AttachInterfaces succeeds, and that null state is the condition each guard in this class
		/// tests before making a forwarded call.
		/// </summary>
		private RzNumericEditXControl1.IRzNumericEditX ocx;
		/// <summary>
		/// Sink object built in CreateSink around this wrapper. It is the object registered with
		/// the control's connection point, so it must exist before the cookie is created.
		/// </summary>
		private AxRzNumericEditXEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection made in CreateSink. It stays null if building the
		/// multicaster or connecting threw first, and DetachSink uses it to disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The GUID is given without braces, which is the form AxHost expects.
		/// </summary>
		public AxRzNumericEditX() : base("1ba969ba-5d81-4b95-8184-5bde00d0b4eb")
		{
		}

		/// <summary>
		/// This property is hidden from the property grid and is not serialized. It can only be set
		/// at run time, once the control exists.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(201)]
		public virtual int IntValue
		{
			// Reads straight from the control on each access. Nothing is cached on the wrapper, so
			// every read is a COM call.
			get
			{
				if (ocx == null) 
				{
					// The exception records the property name and that a get was attempted. It
					// signals that ocx was null, not that the value itself was bad.
					throw new AxHost.InvalidActiveXStateException("IntValue", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IntValue;
			}
			set
			{
				if (ocx == null) 
				{
					// Setting before attachment throws rather than storing the value for later,
					// unlike Enabled and Text. Assign it only once the ActiveX object exists.
					throw new AxHost.InvalidActiveXStateException("IntValue", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IntValue = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(202)]
		public virtual bool Modified
		{
			// Only a getter exists, so the flag can be read but not reset through this wrapper.
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Modified;
			}
		}

		/// <summary>
		/// Without Browsable(false) this property still appears in the property grid.
		/// DesignerSerializationVisibility.Hidden keeps it out of generated designer code, so a
		/// value picked there is not persisted.
		/// </summary>
		[DispId(203)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CheckRange
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CheckRange", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CheckRange;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CheckRange", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CheckRange = value;
			}
		}

		[DispId(204)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IntegersOnly
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("IntegersOnly", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IntegersOnly;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("IntegersOnly", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IntegersOnly = value;
			}
		}

		/// <summary>
		/// Forwarded as a double with no comparison against Min or Value. The wrapper never
		/// enforces Min &lt;= Max, so an inverted pair reaches the control exactly as given.
		/// </summary>
		[DispId(205)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double Max
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Max;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Max = value;
			}
		}

		/// <summary>
		/// Same pass-through as Max. Any clamping of Value to this range happens inside the
		/// control, not here.
		/// </summary>
		[DispId(206)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double Min
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Min;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Min = value;
			}
		}

		/// <summary>
		/// The double passes through without rounding, even when IntegersOnly is set. For example,
		/// assigning 2.5 sends 2.5 to the control.
		/// </summary>
		[DispId(207)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double Value
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Value;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Value = value;
			}
		}

		/// <summary>
		/// The format string is handed to the control unparsed. This wrapper neither validates it
		/// nor applies it.
		/// </summary>
		[DispId(208)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DisplayFormat
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DisplayFormat", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DisplayFormat;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DisplayFormat", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DisplayFormat = value;
			}
		}

		/// <summary>
		/// Enum values come from the interop assembly and are not range-checked. An undefined
		/// number cast to TxLeftRight reaches the control unchanged.
		/// </summary>
		[DispId(209)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxLeftRight Alignment
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Alignment;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Alignment = value;
			}
		}

		/// <summary>
		/// The getter returns whatever TxRzAboutInfo value the control holds, and the setter
		/// forwards the assigned one unchanged.
		/// </summary>
		[DispId(210)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxRzAboutInfo About
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.About;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.About = value;
			}
		}

		[DispId(211)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoSelect
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoSelect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoSelect;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoSelect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoSelect = value;
			}
		}

		/// <summary>
		/// Declared virtual rather than override, so it hides Control.AutoSize. Code that holds
		/// this object through a Control reference reads the base setting, not the control's value.
		/// </summary>
		[DispId(212)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Forwarded without validation, like Alignment.
		/// </summary>
		[DispId(213)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxEditCharCase CharCase
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CharCase", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CharCase;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CharCase", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CharCase = value;
			}
		}

		/// <summary>
		/// -501 is the standard OLE dispatch id for the background colour, even though the property
		/// here is named Color.
		/// </summary>
		[DispId(-501)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The control stores colours as OLE_COLOR values (a uint, per ComAliasName).
				// GetColorFromOleColor maps them to System.Drawing.Color, including system colour
				// indexes.
				return GetColorFromOleColor(ocx.Color);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Color.Empty and named system colours are encoded by GetOleColorFromColor, not by
				// ToArgb. Passing a raw ARGB value would lose the system-colour form.
				ocx.Color = GetOleColorFromColor(value);
			}
		}

		[DispId(214)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Ctl3D
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Ctl3D;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Ctl3D = value;
			}
		}

		/// <summary>
		/// Exchanged as a 16-bit number. The wrapper does no mapping to a Cursor object.
		/// </summary>
		[DispId(215)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short DragCursor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DragCursor;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DragCursor = value;
			}
		}

		[DispId(216)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxDragMode DragMode
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DragMode;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DragMode = value;
			}
		}

		/// <summary>
		/// -514 is the standard OLE Enabled id. Overriding Control.Enabled lets code that works
		/// through a Control reference reach the control's own state.
		/// </summary>
		[Browsable(true)]
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				// When ocx is missing or AxHost reports its property state as invalid, this
				// returns the value cached on the Control base. It does not throw, so designers
				// and layout code can read Enabled before the ActiveX object is ready.
				return ((ocx == null) || (!PropsValid())) ? base.Enabled : ocx.Enabled;
			}
			set
			{
				// The base is set first so the value is cached even when ocx is null. The ActiveX
				// object picks it up when it is created.
				base.Enabled = value;
				// A null check replaces the throw used elsewhere. Assigning Enabled before
				// attachment is therefore legal and only updates the base value.
				if (ocx != null) 
				{
					ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// -512 is the standard OLE font id, and ComAliasName marks the COM type as IFontDisp.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IFontDisp")]
		[DispId(-512)]
		public override Font Font
		{
			get
			{
				// Follows the same fallback as Enabled: with no live object, the base Font is
				// returned instead of throwing.
				return ((ocx == null) || (!PropsValid())) ? base.Font : GetFontFromIFont(ocx.get_Font());
			}
			set
			{
				// The conversion runs before base.Font is assigned and before the null check. A
				// value that cannot be converted to an OLE font therefore fails before any state
				// changes.
				stdole.IFontDisp pIFont = (stdole.IFontDisp)GetIFontFromFont(value);
				// Assigning base.Font after the conversion keeps the font cached on Control
				// matched to what the control receives.
				base.Font = value;
				if (ocx != null) 
				{
					// let_Font is the by-value property put for the font. The control receives
					// this IFontDisp rather than a reference to the managed Font.
					ocx.let_Font(pIFont);
				}
			}
		}

		/// <summary>
		/// Converted through OLE_COLOR in both directions, like the Color property.
		/// </summary>
		[DispId(217)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color FrameColor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Uses the same OLE_COLOR conversion as Color.
				return GetColorFromOleColor(ocx.FrameColor);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Uses the same OLE_COLOR conversion as Color.
				ocx.FrameColor = GetOleColorFromColor(value);
			}
		}

		[DispId(218)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FrameFlat
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFlat", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameFlat;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFlat", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameFlat = value;
			}
		}

		/// <summary>
		/// FrameFlatStyle, FrameFocusStyle and FrameStyle share TxFrameStyle but are forwarded
		/// separately. Setting one does not change the others in this wrapper.
		/// </summary>
		[DispId(219)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxFrameStyle FrameFlatStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameFlatStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameFlatStyle = value;
			}
		}

		[DispId(220)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxFrameStyle FrameFocusStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFocusStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameFocusStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameFocusStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameFocusStyle = value;
			}
		}

		[DispId(221)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxFrameStyle FrameStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameStyle = value;
			}
		}

		[DispId(222)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FrameVisible
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameVisible;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FrameVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameVisible = value;
			}
		}

		[DispId(223)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HideSelection
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HideSelection;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HideSelection = value;
			}
		}

		/// <summary>
		/// No check for zero or negative values is made here. The int goes straight to the control.
		/// </summary>
		[DispId(224)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MaxLength
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("MaxLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxLength;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("MaxLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxLength = value;
			}
		}

		[DispId(225)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool OEMConvert
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OEMConvert", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OEMConvert;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OEMConvert", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OEMConvert = value;
			}
		}

		[DispId(226)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ParentColor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ParentColor;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ParentColor = value;
			}
		}

		[DispId(227)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ParentCtl3D
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ParentCtl3D;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ParentCtl3D = value;
			}
		}

		/// <summary>
		/// The character travels as a 16-bit code, so callers convert it. For '*' they pass
		/// (short)'*', which is 42, and reading returns a number rather than a char.
		/// </summary>
		[DispId(228)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short PasswordChar
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PasswordChar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PasswordChar;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PasswordChar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PasswordChar = value;
			}
		}

		/// <summary>
		/// The wrapper does not consult this flag itself. The Value, Text and EditText setters here
		/// still forward whatever is assigned.
		/// </summary>
		[DispId(229)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ReadOnly
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReadOnly;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ReadOnly", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReadOnly = value;
			}
		}

		[DispId(230)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool TabOnEnter
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TabOnEnter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabOnEnter;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TabOnEnter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabOnEnter = value;
			}
		}

		/// <summary>
		/// -517 is the standard OLE text id.
		/// </summary>
		[Browsable(true)]
		[DispId(-517)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get
			{
				// Falls back to base.Text while the ActiveX object is missing or its state is
				// invalid, so reading Text never throws here.
				return ((ocx == null) || (!PropsValid())) ? base.Text : ocx.Text;
			}
			set
			{
				// Cached on the base first, so text assigned before creation is not lost and
				// Control.TextChanged behaviour is kept.
				base.Text = value;
				// As with Enabled, a missing object is tolerated here instead of throwing.
				if (ocx != null) 
				{
					ocx.Text = value;
				}
			}
		}

		[DispId(231)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool UseFrameController
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UseFrameController", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseFrameController;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UseFrameController", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseFrameController = value;
			}
		}

		/// <summary>
		/// Named CtlVisible but forwarded to ocx.Visible. Control.Visible on this wrapper is a
		/// separate member that this property neither reads nor sets.
		/// </summary>
		[DispId(232)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlVisible
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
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
		/// Uses the same renaming as CtlVisible. ocx.ImeMode is reached under this name, separately
		/// from Control.ImeMode.
		/// </summary>
		[DispId(233)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RzNumericEditXControl1.TxImeMode CtlImeMode
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlImeMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImeMode;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlImeMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImeMode = value;
			}
		}

		/// <summary>
		/// The name string is forwarded unchanged in both directions.
		/// </summary>
		[DispId(234)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ImeName
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ImeName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImeName;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ImeName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImeName = value;
			}
		}

		/// <summary>
		/// Read-only, hidden from the grid, and read fresh from the control on each access.
		/// </summary>
		[Browsable(false)]
		[DispId(237)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsMasked
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("IsMasked", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsMasked;
			}
		}

		/// <summary>
		/// Can be set at run time even though the grid hides it. The string goes to the control
		/// without parsing.
		/// </summary>
		[Browsable(false)]
		[DispId(238)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string EditText
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EditText;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EditText = value;
			}
		}

		/// <summary>
		/// Read fresh on each access. Check it before calling Undo when the outcome matters.
		/// </summary>
		[Browsable(false)]
		[DispId(246)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CanUndo
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CanUndo;
			}
		}

		/// <summary>
		/// Selection length and start are forwarded without bounds checks against the text length.
		/// Out-of-range values are left to the control.
		/// </summary>
		[Browsable(false)]
		[DispId(247)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SelLength
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelLength;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelLength = value;
			}
		}

		[Browsable(false)]
		[DispId(248)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SelStart
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelStart;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelStart = value;
			}
		}

		/// <summary>
		/// Assigning SelText hands the string to the control, which decides how it replaces the
		/// current selection.
		/// </summary>
		[Browsable(false)]
		[DispId(249)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string SelText
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelText;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelText = value;
			}
		}

		/// <summary>
		/// Public and forwarded to the control. It hides Control's protected DoubleBuffered, which
		/// this setter leaves unchanged.
		/// </summary>
		[Browsable(false)]
		[DispId(250)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DoubleBuffered
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DoubleBuffered;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DoubleBuffered = value;
			}
		}

		/// <summary>
		/// Read-only flag supplied by the control.
		/// </summary>
		[Browsable(false)]
		[DispId(251)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AlignDisabled
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlignDisabled;
			}
		}

		/// <summary>
		/// Read-only count supplied by the control. The wrapper adds no caching.
		/// </summary>
		[Browsable(false)]
		[DispId(252)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VisibleDockClientCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VisibleDockClientCount;
			}
		}

		/// <summary>
		/// The names OnMouseLeave and OnClick shadow nothing in Control. Those are separate .NET
		/// events, raised only from the ActiveX event sink and never from Windows Forms messages.
		/// </summary>
		public event System.EventHandler OnMouseLeave;
		/// <summary>
		/// Fired only through RaiseOnOnMouseEnter.
		/// </summary>
		public event System.EventHandler OnMouseEnter;
		/// <summary>
		/// The key press carries IRzNumericEditXEvents_OnKeyPressEvent, so handlers get the key
		/// data from the control instead of KeyPressEventArgs.
		/// </summary>
		public event IRzNumericEditXEvents_OnKeyPressEventHandler OnKeyPress;
		/// <summary>
		/// These plain EventHandler events carry whatever sender and EventArgs the multicaster
		/// supplies.
		/// </summary>
		public event System.EventHandler OnDblClick;
		public event System.EventHandler OnClick;
		public event System.EventHandler OnChange;

		/// <summary>
		/// SetSubComponent through ValidateEdit forward directly to the control. Each throws
		/// InvalidActiveXStateException if called before attach.
		/// </summary>
		public virtual void SetSubComponent(bool isSubComponent)
		{
			// Method guards follow the property pattern but report MethodInvoke as the access
			// kind.
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetSubComponent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSubComponent(isSubComponent);
		}

		/// <summary>
		/// The three right-to-left queries return the control's own bidi state, which may differ
		/// from the host's RightToLeft property.
		/// </summary>
		public virtual bool UseRightToLeftScrollBar()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The bool comes straight from the control with no reference to the wrapper's
			// RightToLeft.
			return ocx.UseRightToLeftScrollBar();
		}

		public virtual bool UseRightToLeftReading()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("UseRightToLeftReading", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.UseRightToLeftReading();
		}

		public virtual bool IsRightToLeft()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsRightToLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.IsRightToLeft();
		}

		/// <summary>
		/// Takes no arguments and returns nothing. Any effect happens inside the control.
		/// </summary>
		public virtual void InitiateAction()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.InitiateAction();
		}

		/// <summary>
		/// Returns the control's DrawText flags as an int. Their bit meaning is defined by the
		/// control.
		/// </summary>
		public virtual int DrawTextBiDiModeFlagsReadingOnly()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DrawTextBiDiModeFlagsReadingOnly();
		}

		public virtual void SelectAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SelectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Acts on the ActiveX object only. No state held on this wrapper changes.
			ocx.SelectAll();
		}

		public virtual void ClearUndo()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ClearUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Forwarded unconditionally once ocx exists. Afterwards CanUndo reports whatever the
			// control now says.
			ocx.ClearUndo();
		}

		public virtual void Undo()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Called without consulting CanUndo. The wrapper leaves any no-undo case to the
			// control.
			ocx.Undo();
		}

		/// <summary>
		/// Cut, copy and paste use the system clipboard through the control. Clipboard access
		/// generally needs an STA thread.
		/// </summary>
		public virtual void PasteFromClipboard()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("PasteFromClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The three clipboard methods share the same guard and return nothing, so a failed
			// clipboard operation is visible only through the control's own behaviour.
			ocx.PasteFromClipboard();
		}

		public virtual void CutToClipboard()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CutToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CutToClipboard();
		}

		public virtual void CopyToClipboard()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CopyToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CopyToClipboard();
		}

		public virtual void ClearSelection()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ClearSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Forwarded as is. Selection state afterwards can be read back through SelStart and
			// SelLength.
			ocx.ClearSelection();
		}

		public virtual void Clear()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Clearing goes through the control only. The Text value cached on the base is not
			// updated here.
			ocx.Clear();
		}

		public virtual void ValidateEdit()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ValidateEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Forwarded with no result. Any effect of validation shows up through the control's
			// own state or events.
			ocx.ValidateEdit();
		}

		/// <summary>
		/// Connects the control's outgoing event interface to the multicaster, which forwards each
		/// event to the RaiseOn methods below. If ocx is null or the connection fails, the
		/// exception is swallowed: the control still works, but none of the six events is raised.
		/// </summary>
		protected override void CreateSink()
		{
			// The try covers both steps. A failure in either leaves the sink unconnected and
			// reports nothing.
			try 
			{
				// The multicaster keeps a reference back to this wrapper so it can raise the .NET
				// events on it.
				eventMulticaster = new AxRzNumericEditXEventMulticaster(this);
				// The cookie is kept so DetachSink can break this exact connection. Without it,
				// the ActiveX object would keep calling into a released sink.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(RzNumericEditXControl1.IRzNumericEditXEvents));
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// If CreateSink failed before assigning cookie, Disconnect here raises
		/// NullReferenceException, which is swallowed. Detaching therefore never throws.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				// Releases the connection identified by this cookie so the control stops calling
				// the multicaster.
				cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Called by AxHost once the ActiveX object exists. Any failure to cast to IRzNumericEditX
		/// is swallowed, so ocx stays null and every member guarded by "ocx == null" then throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// Until this succeeds ocx is null, and the guarded members throw.
			try 
			{
				// The cast goes through COM QueryInterface. It succeeds only if the created object
				// exposes IRzNumericEditX.
				ocx = (RzNumericEditXControl1.IRzNumericEditX)GetOcx();
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Called by the multicaster. If no handler is attached, the event is dropped.
		/// </summary>
		internal void RaiseOnOnMouseLeave(object sender, System.EventArgs e)
		{
			// The null test skips invocation when nobody has subscribed. Otherwise handlers run
			// synchronously in subscription order, and an exception from a handler propagates back
			// to the caller.
			if ((OnMouseLeave != null)) 
			{
				OnMouseLeave(sender, e);
			}
		}

		internal void RaiseOnOnMouseEnter(object sender, System.EventArgs e)
		{
			// Same pattern as the mouse-leave path.
			if ((OnMouseEnter != null)) 
			{
				OnMouseEnter(sender, e);
			}
		}

		/// <summary>
		/// The event object is passed unchanged to the handlers.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, IRzNumericEditXEvents_OnKeyPressEvent e)
		{
			// Subscribers must match IRzNumericEditXEvents_OnKeyPressEventHandler, not
			// KeyPressEventHandler.
			if ((OnKeyPress != null)) 
			{
				OnKeyPress(sender, e);
			}
		}

		internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
		{
			// Fires only for double clicks reported by the control.
			if ((OnDblClick != null)) 
			{
				OnDblClick(sender, e);
			}
		}

		internal void RaiseOnOnClick(object sender, System.EventArgs e)
		{
			// Fires only for clicks the control reports through its event interface.
			if ((OnClick != null)) 
			{
				OnClick(sender, e);
			}
		}

		internal void RaiseOnOnChange(object sender, System.EventArgs e)
		{
			// No value is read here, so handlers fetch Value or Text themselves.
			if ((OnChange != null)) 
			{
				OnChange(sender, e);
			}
		}
	}
}
