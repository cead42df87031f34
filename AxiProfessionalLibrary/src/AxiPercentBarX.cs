        /*
         * Wraps an ActiveX percent-bar control in a Windows Forms AxHost so .NET forms can host it
         * and reach its properties, methods and events. AxHost creates the COM object from the
         * class id given to the base constructor. AttachInterfaces then caches the object's
         * IiPercentBarX interface in ocx, and CreateSink registers an event multicaster on the COM
         * connection point. Each public property and method checks ocx and forwards to it,
         * converting colors and fonts between .NET and OLE forms where the types differ. Event
         * subscriptions build delegate chains under a lock, and the internal Raise methods invoke
         * those chains when there are subscribers.
         */
        using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using stdole;
using iProfessionalLibrary;
namespace AxiProfessionalLibrary
{
	/// <summary>
	/// DefaultEvent makes OnClick the handler the designer creates on a double-click.
	/// DesignTimeVisible lets the designer show the control. The Clsid attribute names the COM
	/// class this host wraps.
	/// </summary>
	[DefaultEvent("OnClick")]
	[ClsidAttribute("{DB219F84-D34E-11D3-85C2-00A0CC3A58C9}")]
	[DesignTimeVisible(true)]
	public class AxiPercentBarX : AxHost
	{
		/// <summary>
		/// Typed reference to the running COM control. It is null until AttachInterfaces succeeds,
		/// and every public property and method tests it before forwarding.
		/// </summary>
		private IiPercentBarX ocx;
		/// <summary>
		/// Sink object handed to the COM connection point in CreateSink. It is built with a
		/// reference to this control.
		/// </summary>
		private AxiPercentBarXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection cookie kept so that DetachSink can disconnect the sink. It stays null if
		/// CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Each of these delegate fields holds the combined handler chain for one public event.
		/// Null means no subscribers, which is why each Raise method checks the field before
		/// invoking it.
		/// </summary>
		private IiPercentBarXEvents_OnKeyUpEventHandler onKeyUpEvent;
		private IiPercentBarXEvents_OnKeyDownEventHandler onKeyDownEvent;
		private IiPercentBarXEvents_OnKeyPressEventHandler onKeyPressEvent;
		private IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataEvent;
		private IiPercentBarXEvents_OnNewOPCDataEventHandler onNewOPCDataEvent;
		private IiPercentBarXEvents_OnMouseUpEventHandler onMouseUpEvent;
		private IiPercentBarXEvents_OnMouseMoveEventHandler onMouseMoveEvent;
		private IiPercentBarXEvents_OnMouseDownEventHandler onMouseDownEvent;
		/// <summary>
		/// Double-click and click use the plain EventHandler signature with EventArgs rather than a
		/// generated event class, so they carry no COM parameters.
		/// </summary>
		private System.EventHandler onDblClickEvent;
		private System.EventHandler onClickEvent;
		/// <summary>
		/// The base constructor receives the class id as a string, and AxHost uses it to create the
		/// COM object.
		/// </summary>
		public AxiPercentBarX() : 
				base("DB219F84-D34E-11D3-85C2-00a0cc3a58c9")
		{
			// Registers AboutBox with AxHost so the host can offer an About command. Invoking it
			// before the COM object is attached throws from the null check inside AboutBox.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId gives the COM dispatch id of the matching interface member. Hidden keeps the
		/// property out of designer-generated code, so its value is not written into
		/// InitializeComponent.
		/// </summary>
		[
			DispId(5),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int ItemCount
		{
			get
			{
				// This guard appears in every public member. While ocx is null, an access throws a
				// descriptive AxHost exception instead of a NullReferenceException.
				if (ocx == null) 
				{
					// The exception carries the member name and whether it was a get, a set or a
					// method call, so the failure names the exact access.
					throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// No setter is exposed, so code cannot assign ItemCount directly.
				return ocx.ItemCount;
			}
		}

		[
			DispId(6),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int OuterMargin
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value goes to COM unchanged. No range check is done here, so any validation,
				// and any failure on a bad margin, comes from the COM side.
				ocx.OuterMargin = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMargin;
			}
		}

		[
			DispId(7),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int BarWidth
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BarWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Like the other int properties, BarWidth is forwarded without conversion or
				// caching. A read always asks the COM control again.
				ocx.BarWidth = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BarWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BarWidth;
			}
		}

		/// <summary>
		/// ComAliasName records that the COM type is stdole.IFontDisp, while .NET callers see a
		/// System.Drawing.Font.
		/// </summary>
		[
			DispId(8),
			ComAliasName("stdole.IFontDisp"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Font LegendFont
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetIFontFromFont, an AxHost helper, turns the Font into an OLE font object. It
				// is then cast to IFontDisp because the COM property is typed that way.
				ocx.LegendFont = (stdole.IFontDisp)GetIFontFromFont(value);
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Each read converts the control's current OLE font again through
				// GetFontFromIFont. Nothing is cached in this wrapper.
				return (Font) GetFontFromIFont(ocx.LegendFont);
			}
		}

		[
			DispId(9),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int LegendMargin
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// This margin, like the title, value and percent margins below, is a plain int
				// passed straight through.
				ocx.LegendMargin = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendMargin;
			}
		}

		[
			DispId(10),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual string TitleText
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The string is marshalled to COM as is. Reading it back returns whatever text the
				// control now holds.
				ocx.TitleText = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleText;
			}
		}

		[
			DispId(11),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int TitleMargin
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleMargin = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleMargin;
			}
		}

		/// <summary>
		/// The alignment uses the enum type from the iProfessionalLibrary interop assembly, so it
		/// passes through without conversion.
		/// </summary>
		[
			DispId(12),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual iProfessionalLibrary.TxiTitleHorizontalAlignment TitleHorizontalAlignment
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleHorizontalAlignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleHorizontalAlignment = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleHorizontalAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleHorizontalAlignment;
			}
		}

		[
			DispId(13),
			ComAliasName("stdole.IFontDisp"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Font TitleFont
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Same Font-to-IFontDisp conversion as LegendFont. The title and legend fonts are
				// separate COM properties.
				ocx.TitleFont = (stdole.IFontDisp)GetIFontFromFont(value);
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return (Font) GetFontFromIFont(ocx.TitleFont);
			}
		}

		[
			DispId(14),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool LegendShowValue
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendShowValue", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The boolean flags pass through as is. Their precision and margin companions are
				// separate int properties below.
				ocx.LegendShowValue = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendShowValue", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendShowValue;
			}
		}

		[
			DispId(15),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool LegendShowPercent
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendShowPercent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LegendShowPercent = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendShowPercent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendShowPercent;
			}
		}

		[
			DispId(16),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int LegendValuePrecision
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendValuePrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Forwarded unchanged. This wrapper does not check for negative or very large
				// precisions.
				ocx.LegendValuePrecision = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendValuePrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendValuePrecision;
			}
		}

		[
			DispId(17),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int LegendValueMargin
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendValueMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LegendValueMargin = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendValueMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendValueMargin;
			}
		}

		[
			DispId(18),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int LegendPercentPrecision
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendPercentPrecision", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LegendPercentPrecision = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendPercentPrecision", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendPercentPrecision;
			}
		}

		[
			DispId(19),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int LegendPercentMargin
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendPercentMargin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LegendPercentMargin = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendPercentMargin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendPercentMargin;
			}
		}

		/// <summary>
		/// ComAliasName System.UInt32 marks the COM type as an unsigned OLE color, while .NET
		/// callers work with Color.
		/// </summary>
		[
			DispId(20),
			ComAliasName("System.UInt32"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Color BackGroundColor
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetOleColorFromColor turns the Color into the OLE uint form. For example,
				// Color.Red becomes 0x000000FF, because OLE colors keep red in the low byte and
				// have no alpha.
				ocx.BackGroundColor = GetOleColorFromColor(value);
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The reverse conversion means 0x000000FF reads back as Color.Red. Any alpha given
				// on write is lost, because the OLE value has no byte for it.
				return GetColorFromOleColor(ocx.BackGroundColor);
			}
		}

		[
			DispId(21),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual iProfessionalLibrary.TxiBevelStyle BorderStyle
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
		}

		/// <summary>
		/// DispIds here do not follow the declaration order. Each one only has to match the
		/// member's id on the COM interface.
		/// </summary>
		[
			DispId(42),
			ComAliasName("System.UInt32"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Color LegendFontColor
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The same Color-to-OLE conversion as BackGroundColor is used for the legend text
				// color.
				ocx.LegendFontColor = GetOleColorFromColor(value);
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.LegendFontColor);
			}
		}

		[
			DispId(43),
			ComAliasName("System.UInt32"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Color TitleFontColor
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The title text color uses the same conversion pair, so the same alpha loss
				// applies on a round trip.
				ocx.TitleFontColor = GetOleColorFromColor(value);
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TitleFontColor);
			}
		}

		/// <summary>
		/// CtlEnabled forwards to the COM control's own Enabled. That is separate from the
		/// inherited Control.Enabled of this host window, and the Ctl prefix keeps the two names
		/// apart.
		/// </summary>
		[
			DispId(1),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool CtlEnabled
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
		}

		[
			DispId(2),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool Transparent
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Forwarded to the COM control. The host window's own painting settings are not
				// changed by this setter.
				ocx.Transparent = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Transparent;
			}
		}

		[
			DispId(25),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int UpdateFrameRate
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The frame rate is an int passed straight to COM. AutoFrameRate below is a
				// separate boolean on the same control.
				ocx.UpdateFrameRate = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateFrameRate;
			}
		}

		[
			DispId(26),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int ComponentHandle
		{
			// Read-only. The value is whatever int the COM control reports, and nothing in this
			// wrapper interprets it.
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ComponentHandle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ComponentHandle;
			}
		}

		[
			DispId(4205),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool OptionSaveAllProperties
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Forwarded unchanged. This wrapper keeps no copy, so the COM control's value is
				// the only one.
				ocx.OptionSaveAllProperties = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OptionSaveAllProperties", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OptionSaveAllProperties;
			}
		}

		[
			DispId(4206),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool AutoFrameRate
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoFrameRate = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoFrameRate;
			}
		}

		[
			DispId(30),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual bool CtlVisible
		{
			// CtlVisible sets the COM control's Visible, not the inherited Control.Visible of the
			// host.
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
		}

		[
			DispId(31),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int CtlWidth
		{
			// CtlWidth and CtlHeight set the COM control's own Width and Height. They do not go
			// through the inherited Control.Width and Control.Height.
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Width = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Width;
			}
		}

		[
			DispId(32),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual int CtlHeight
		{
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Height = value;
			}
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Height;
			}
		}

		/// <summary>
		/// The add and remove accessors are Synchronized, which locks this instance. Concurrent
		/// subscribe and unsubscribe calls therefore cannot lose each other's change to the
		/// delegate field.
		/// </summary>
		public event IiPercentBarXEvents_OnKeyUpEventHandler OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// When the field is null, Delegate.Combine returns just the new handler, so the
				// first subscription needs no special case.
				onKeyUpEvent = (IiPercentBarXEvents_OnKeyUpEventHandler) System.Delegate.Combine(onKeyUpEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Removing the last handler leaves the field null, which is the state the matching
				// Raise method skips.
				onKeyUpEvent = (IiPercentBarXEvents_OnKeyUpEventHandler) System.Delegate.Remove(onKeyUpEvent, value);
			}
		}
		public event IiPercentBarXEvents_OnKeyDownEventHandler OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyDownEvent = (IiPercentBarXEvents_OnKeyDownEventHandler) System.Delegate.Combine(onKeyDownEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyDownEvent = (IiPercentBarXEvents_OnKeyDownEventHandler) System.Delegate.Remove(onKeyDownEvent, value);
			}
		}
		public event IiPercentBarXEvents_OnKeyPressEventHandler OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onKeyPressEvent = (IiPercentBarXEvents_OnKeyPressEventHandler) System.Delegate.Combine(onKeyPressEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onKeyPressEvent = (IiPercentBarXEvents_OnKeyPressEventHandler) System.Delegate.Remove(onKeyPressEvent, value);
			}
		}
		/// <summary>
		/// The event argument classes are generated types from iProfessionalLibrary that carry the
		/// COM event's parameters.
		/// </summary>
		public event IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onBeforeNewOPCDataEvent = (IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler) System.Delegate.Combine(onBeforeNewOPCDataEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onBeforeNewOPCDataEvent = (IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler) System.Delegate.Remove(onBeforeNewOPCDataEvent, value);
			}
		}
		public event IiPercentBarXEvents_OnNewOPCDataEventHandler OnNewOPCData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNewOPCDataEvent = (IiPercentBarXEvents_OnNewOPCDataEventHandler) System.Delegate.Combine(onNewOPCDataEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNewOPCDataEvent = (IiPercentBarXEvents_OnNewOPCDataEventHandler) System.Delegate.Remove(onNewOPCDataEvent, value);
			}
		}
		/// <summary>
		/// Mouse events use generated argument types, not the WinForms MouseEventArgs. They are
		/// separate from the inherited Control mouse events.
		/// </summary>
		public event IiPercentBarXEvents_OnMouseUpEventHandler OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseUpEvent = (IiPercentBarXEvents_OnMouseUpEventHandler) System.Delegate.Combine(onMouseUpEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseUpEvent = (IiPercentBarXEvents_OnMouseUpEventHandler) System.Delegate.Remove(onMouseUpEvent, value);
			}
		}
		public event IiPercentBarXEvents_OnMouseMoveEventHandler OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseMoveEvent = (IiPercentBarXEvents_OnMouseMoveEventHandler) System.Delegate.Combine(onMouseMoveEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseMoveEvent = (IiPercentBarXEvents_OnMouseMoveEventHandler) System.Delegate.Remove(onMouseMoveEvent, value);
			}
		}
		public event IiPercentBarXEvents_OnMouseDownEventHandler OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onMouseDownEvent = (IiPercentBarXEvents_OnMouseDownEventHandler) System.Delegate.Combine(onMouseDownEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onMouseDownEvent = (IiPercentBarXEvents_OnMouseDownEventHandler) System.Delegate.Remove(onMouseDownEvent, value);
			}
		}
		public event System.EventHandler OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDblClickEvent = (System.EventHandler) System.Delegate.Combine(onDblClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDblClickEvent = (System.EventHandler) System.Delegate.Remove(onDblClickEvent, value);
			}
		}
		/// <summary>
		/// OnClick is the class's DefaultEvent, and it shares the plain EventHandler signature with
		/// OnDblClick.
		/// </summary>
		public event System.EventHandler OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onClickEvent = (System.EventHandler) System.Delegate.Combine(onClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onClickEvent = (System.EventHandler) System.Delegate.Remove(onClickEvent, value);
			}
		}

		/// <summary>
		/// The OPC item methods all take an index into the control's OPC item list and pass it to
		/// COM unchecked. An out-of-range index fails however the COM call fails.
		/// </summary>
		public virtual void SetOPCItemOffset(int index, double value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemOffset(index, value);
		}

		public virtual void SetOPCItemScalar(int index, double value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemScalar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemScalar(index, value);
		}

		/// <summary>
		/// The getters mirror the setters above: each one reads the value the COM control holds for
		/// that index.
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

		public virtual bool GetOPCItemUpdateSuspended(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemUpdateSuspended", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemUpdateSuspended(index);
		}

		/// <summary>
		/// quality is passed by ref, so the COM call can write the item's quality back into the
		/// caller's variable alongside the returned data object.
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
		/// The compression value goes to COM with no range check here. File errors come from the
		/// COM call.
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
		/// Returns object, as the COM signature declares, so the caller must cast to the concrete
		/// type the control hands back.
		/// </summary>
		public virtual object GetBytesPNG(int compression)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetBytesPNG(compression);
		}

		public virtual void OPCItemActivateSuspend(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemActivateSuspend", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemActivateSuspend(index);
		}

		/// <summary>
		/// Deletes one item through COM. OPCRemoveAllItems below clears the whole list in one call.
		/// </summary>
		public virtual void OPCDeleteItem(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OPCDeleteItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCDeleteItem(index);
		}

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

		public virtual bool GetOPCItemActive(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemActive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemActive(index);
		}

		/// <summary>
		/// The value is passed as object, so any type the COM marshaller accepts can be sent.
		/// </summary>
		public virtual void SetOPCItemData(int index, object value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetOPCItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOPCItemData(index, value);
		}

		public virtual double GetOPCItemTimeStamp(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetOPCItemTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOPCItemTimeStamp(index);
		}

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
		/// Suspend and resume are separate forwarded calls. This wrapper keeps no count or state of
		/// its own between them.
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
		/// Position, transparency flag and device context handle all go to COM as given, with the
		/// handle as a 32-bit int.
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
		/// Loading and saving properties are plain forwards of the file name. Failures on missing
		/// or unwritable files come from COM.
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
		/// Like GetBytesPNG, it returns the COM result as object, so the caller casts it.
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
		/// Returns the int the COM control gives back, unchanged.
		/// </summary>
		public virtual int GetObjectPointer()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetObjectPointer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetObjectPointer();
		}

		public virtual void OPCItemLoaded(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCItemLoaded(index);
		}

		/// <summary>
		/// The rate is an int forwarded as is, and GetOPCItemUpdateRate reads it back for the same
		/// index.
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
		/// The server, computer, item and property name setters each store one string for the
		/// indexed item on the COM side.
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

		/// <summary>
		/// Clears the OPC item list in a single COM call, with no per-index loop here.
		/// </summary>
		public virtual void OPCRemoveAllItems()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OPCRemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OPCRemoveAllItems();
		}

		public virtual int OPCItemCount()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OPCItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OPCItemCount();
		}

		/// <summary>
		/// Returns the int result of the COM call unchanged.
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
		/// compression and progressive are passed straight through, and the file is written by the
		/// COM control.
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
		/// Lock and Unlock are separate forwards. This wrapper tracks no nesting, so pairing the
		/// calls is the caller's job.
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

		public virtual void EndUpdate()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("EndUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndUpdate();
		}

		/// <summary>
		/// BeginUpdate and EndUpdate likewise forward with no count kept here. A missing EndUpdate
		/// is not detected by this class.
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
		/// Asks the COM control to repaint. The host window's own Invalidate is not involved.
		/// </summary>
		public virtual void RepaintAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RepaintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RepaintAll();
		}

		public virtual void SetItemValue(int index, double value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetItemValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetItemValue(index, value);
		}

		/// <summary>
		/// SetItemColor takes a raw OLE color uint rather than a Color. For example, pure red is
		/// 0x000000FF, because the low byte holds red. GetItemColor, by contrast, returns a
		/// converted Color.
		/// </summary>
		public virtual void SetItemColor(int index, uint color)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetItemColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetItemColor(index, color);
		}

		public virtual void SetItemTitle(int index, string title)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetItemTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetItemTitle(index, title);
		}

		public virtual double GetItemValue(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetItemValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetItemValue(index);
		}

		/// <summary>
		/// The COM uint is converted through GetColorFromOleColor. So the setter takes uint but
		/// this getter returns Color, and alpha is not part of the round trip.
		/// </summary>
		public virtual Color GetItemColor(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetItemColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return GetColorFromOleColor(ocx.GetItemColor(index));
		}

		public virtual string GetItemTitle(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetItemTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetItemTitle(index);
		}

		/// <summary>
		/// A separate method from the ItemCount property; the two forward to different COM members.
		/// </summary>
		public virtual int Get__ItemCount()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Get__ItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Get__ItemCount();
		}

		public virtual void ShowPropertyEditor()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyEditor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowPropertyEditor();
		}

		public virtual void ClearList()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ClearList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearList();
		}

		/// <summary>
		/// Removes the item at the given index through COM. ClearList above empties the list in one
		/// call.
		/// </summary>
		public virtual void RemoveItem(int index)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveItem(index);
		}

		/// <summary>
		/// The color is an OLE uint, the same raw form SetItemColor takes, not a Color.
		/// </summary>
		public virtual void AddItem(string title, uint color, double value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddItem(title, color, value);
		}

		/// <summary>
		/// This is the method registered with AxHost in the constructor as the About box handler.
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
		/// AxHost calls CreateSink when events should be connected. The cookie ties
		/// eventMulticaster to the IiPercentBarXEvents connection point of ocx.
		/// </summary>
		protected override void CreateSink()
		{
			// Create an event sink to sink events from the ocx.
			try 
			{
				// The multicaster is given this control so that it has a path back to it when COM
				// events arrive.
				eventMulticaster = new AxiPercentBarXEventMulticaster(this);
				// If ocx is null or the connection fails, the exception is caught below. The
				// control still runs, but no events reach the subscribed handlers.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IiPercentBarXEvents));
			}
			catch (System.Exception ) 
			{
			}
		}

		/// <summary>
		/// Disconnects the sink registered by CreateSink. If CreateSink never assigned the cookie,
		/// the resulting exception is caught and ignored.
		/// </summary>
		protected override void DetachSink()
		{
			// Detach the event sink.
			try 
			{
				cookie.Disconnect();
			}
			catch (System.Exception ) 
			{
			}
		}

		/// <summary>
		/// AxHost calls AttachInterfaces once the COM object exists. GetOcx returns that object,
		/// and the cast selects its IiPercentBarX interface.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// Attach the interfaces.
			try 
			{
				// If the cast or GetOcx throws, the exception is caught. ocx then stays null and
				// every public member throws InvalidActiveXStateException.
				ocx = (IiPercentBarX) this.GetOcx();
			}
			catch (System.Exception ) 
			{
			}
		}

		/// <summary>
		/// The Raise methods are internal, so only code in this assembly can invoke the handler
		/// chains. Each one does nothing when no handlers are subscribed.
		/// </summary>
		internal void RaiseOnOnKeyUp(object sender, IiPercentBarXEvents_OnKeyUpEvent e)
		{
			if (onKeyUpEvent != null) 
			{
				onKeyUpEvent(sender, e);
			}
		}

		internal void RaiseOnOnKeyDown(object sender, IiPercentBarXEvents_OnKeyDownEvent e)
		{
			if (onKeyDownEvent != null) 
			{
				onKeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnOnKeyPress(object sender, IiPercentBarXEvents_OnKeyPressEvent e)
		{
			if (onKeyPressEvent != null) 
			{
				onKeyPressEvent(sender, e);
			}
		}

		/// <summary>
		/// The sender and generated argument object are passed on unchanged to every subscribed
		/// handler.
		/// </summary>
		internal void RaiseOnOnBeforeNewOPCData(object sender, IiPercentBarXEvents_OnBeforeNewOPCDataEvent e)
		{
			if (onBeforeNewOPCDataEvent != null) 
			{
				onBeforeNewOPCDataEvent(sender, e);
			}
		}

		/// <summary>
		/// Same pattern as the other Raise methods: check the delegate field for null, then invoke
		/// the whole chain.
		/// </summary>
		internal void RaiseOnOnNewOPCData(object sender, IiPercentBarXEvents_OnNewOPCDataEvent e)
		{
			if (onNewOPCDataEvent != null) 
			{
				onNewOPCDataEvent(sender, e);
			}
		}

		internal void RaiseOnOnMouseUp(object sender, IiPercentBarXEvents_OnMouseUpEvent e)
		{
			if (onMouseUpEvent != null) 
			{
				onMouseUpEvent(sender, e);
			}
		}

		internal void RaiseOnOnMouseMove(object sender, IiPercentBarXEvents_OnMouseMoveEvent e)
		{
			if (onMouseMoveEvent != null) 
			{
				onMouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnOnMouseDown(object sender, IiPercentBarXEvents_OnMouseDownEvent e)
		{
			if (onMouseDownEvent != null) 
			{
				onMouseDownEvent(sender, e);
			}
		}

		/// <summary>
		/// The click and double-click raisers take plain EventArgs, matching their EventHandler
		/// events.
		/// </summary>
		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (onDblClickEvent != null) 
			{
				onDblClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Raises the DefaultEvent chain. Handlers run in the order they were added.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (onClickEvent != null) 
			{
				onClickEvent(sender, e);
			}
		}
	}
}
