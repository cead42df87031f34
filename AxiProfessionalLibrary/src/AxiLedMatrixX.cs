/*
 * Hosts a COM ActiveX LED-matrix control in Windows Forms by deriving from AxHost, which creates
 * the COM object from the class ID passed to the base constructor. AttachInterfaces stores the
 * created object in ocx. Every property and method then forwards straight to ocx, first throwing
 * InvalidActiveXStateException while ocx is still null, so nothing works until the host has
 * created the control. Colors and fonts are converted between OLE and .NET forms on the way
 * through; all other values pass unchanged. Events run the other way: CreateSink connects a
 * multicaster to the control's event interface, and the internal RaiseOn methods invoke the
 * handlers that the public event accessors collect in private delegate fields.
 */
namespace AxiProfessionalLibrary
{
    using iProfessionalLibrary;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ClsidAttribute carries the same class ID string that the constructor hands to AxHost, so the
    /// two have to be changed together. DefaultEvent names OnClick as the event the designer offers
    /// first, and DesignTimeVisible lets the designer show the component.
    /// </summary>
    [ClsidAttribute("{A8B345A5-74B5-11D3-85C2-00105AC8B715}"), DefaultEvent("OnClick"), DesignTimeVisible(true)]
    public class AxiLedMatrixX : AxHost
    {
        /// <summary>
        /// Interface pointer to the live COM control. It is null until AttachInterfaces succeeds,
        /// and every wrapper member tests it before use, so this field is the single gate between
        /// an uncreated control and a working one.
        /// </summary>
        private IiLedMatrixX ocx;

        /// <summary>
        /// Sink object for the control's events. It is created in CreateSink with a reference back
        /// to this wrapper, and the cookie below connects it to the control.
        /// </summary>
        private AxiLedMatrixXEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection between the control's event source and the multicaster. It is made in
        /// CreateSink and broken in DetachSink, and it stays null if CreateSink failed before the
        /// connection was built.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Each delegate field from here down holds the invocation list of one public event
        /// declared later. The matching add and remove accessors rewrite the field, and the
        /// matching RaiseOn method invokes it. A null field means the event has no subscribers, and
        /// the RaiseOn methods then skip the call.
        /// </summary>
        private IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler onMouseUpIndicatorEvent;

        private IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler onMouseMoveIndicatorEvent;

        private IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler onMouseDownIndicatorEvent;

        private IiLedMatrixXEvents_OnDblClickIndicatorEventHandler onDblClickIndicatorEvent;

        private IiLedMatrixXEvents_OnKeyUpEventHandler onKeyUpEvent;

        private IiLedMatrixXEvents_OnKeyDownEventHandler onKeyDownEvent;

        private IiLedMatrixXEvents_OnKeyPressEventHandler onKeyPressEvent;

        private IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler onBeforeNewOPCDataEvent;

        private IiLedMatrixXEvents_OnNewOPCDataEventHandler onNewOPCDataEvent;

        private IiLedMatrixXEvents_OnClickIndicatorEventHandler onClickIndicatorEvent;

        private IiLedMatrixXEvents_OnMouseUpEventHandler onMouseUpEvent;

        private IiLedMatrixXEvents_OnMouseMoveEventHandler onMouseMoveEvent;

        private IiLedMatrixXEvents_OnMouseDownEventHandler onMouseDownEvent;

        /// <summary>
        /// The click and double-click fields use the plain EventHandler signature, so their
        /// subscribers receive an EventArgs instead of a control-specific event object like the
        /// other events.
        /// </summary>
        private EventHandler onDblClickEvent;

        private EventHandler onClickEvent;

        /// <summary>
        /// Passing the class ID lets AxHost locate and create the COM object itself; the wrapper
        /// never instantiates it directly and only receives it later in AttachInterfaces.
        /// </summary>
        public AxiLedMatrixX() : base("A8B345A5-74B5-11D3-85C2-00105AC8B715")
        {
            // Registers AboutBox as the delegate AxHost uses when an About box is requested.
            // AboutBox throws while ocx is null, so the box can only be shown once the control has
            // been created.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId ties the property to the matching COM dispatch member, and Hidden keeps the
        /// Windows Forms designer from writing the value into generated code. The getter and setter
        /// both check ocx first, and their exceptions differ only in the ActiveXInvokeKind they
        /// report. It is declared virtual without override, so it hides the AutoSize inherited from
        /// Control, and code holding this object as a Control reaches the base property instead.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSize
        {
            get
            {
                if (ocx == null)
                {
                    // Throwing here, instead of returning a default, keeps an uncreated control
                    // from being read as one whose AutoSize is simply false.
                    throw new InvalidActiveXStateException("AutoSize", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AutoSize", ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// The ComAliasName records that the COM side keeps this color as a 32-bit unsigned OLE
        /// color. The getter converts it to a System.Drawing.Color with GetColorFromOleColor, and
        /// the setter converts back with GetOleColorFromColor, so callers never handle the raw
        /// number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(2)]
        public virtual Color IndicatorActiveColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorActiveColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.IndicatorActiveColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorActiveColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorActiveColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Column count of the grid as the control reports it. The wrapper passes any int through
        /// without a range check, so any limit on zero or negative counts is enforced, if at all,
        /// by the control.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ColCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ColCount", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ColCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ColCount", ActiveXInvokeKind.PropertySet);
                }
                ocx.ColCount = value;
            }
        }

        /// <summary>
        /// Row count, paired with ColCount. The row and col arguments of the per-indicator methods
        /// near the end address cells of this grid, and the wrapper does not check them against
        /// either count.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RowCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("RowCount", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RowCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("RowCount", ActiveXInvokeKind.PropertySet);
                }
                ocx.RowCount = value;
            }
        }

        /// <summary>
        /// Typed as the control's own enumeration, with the type name spelled as it stands, so the
        /// value crosses COM with no conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual TxiLedMatrixIndiatorStyle IndicatorStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndicatorStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorStyle = value;
            }
        }

        /// <summary>
        /// Forwarded as a plain int with no unit conversion, so the value means whatever unit the
        /// control itself uses.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual int IndicatorWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndicatorWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorWidth", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorWidth = value;
            }
        }

        /// <summary>
        /// Companion of IndicatorWidth, forwarded in the same unchanged way.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int IndicatorHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorHeight", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndicatorHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorHeight", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorHeight = value;
            }
        }

        /// <summary>
        /// Shares the TxiBevelStyle enumeration with BorderStyle further down, so one set of values
        /// serves both properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual TxiBevelStyle IndicatorBevelStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorBevelStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndicatorBevelStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorBevelStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorBevelStyle = value;
            }
        }

        /// <summary>
        /// Forwarded without validation; negative values reach the control unchanged.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OuterMargin
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("OuterMargin", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OuterMargin;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("OuterMargin", ActiveXInvokeKind.PropertySet);
                }
                ocx.OuterMargin = value;
            }
        }

        /// <summary>
        /// With SpacingVertical, one of two independent int settings that the wrapper forwards
        /// without relating them to each other.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SpacingHorizontal
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SpacingHorizontal", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SpacingHorizontal;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SpacingHorizontal", ActiveXInvokeKind.PropertySet);
                }
                ocx.SpacingHorizontal = value;
            }
        }

        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SpacingVertical
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SpacingVertical", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SpacingVertical;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("SpacingVertical", ActiveXInvokeKind.PropertySet);
                }
                ocx.SpacingVertical = value;
            }
        }

        /// <summary>
        /// Not the BackColor that AxHost inherits from Control; this color lives inside the COM
        /// control and goes through the same OLE color conversion as IndicatorActiveColor.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual Color BackGroundColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BackGroundColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.BackGroundColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BackGroundColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.BackGroundColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Typed with the control's bevel enumeration, not the Windows Forms BorderStyle
        /// enumeration, so values of System.Windows.Forms.BorderStyle cannot be assigned here.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxiBevelStyle BorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// The COM side holds this font as stdole.IFontDisp. The getter turns it into a Font with
        /// GetFontFromIFont and an as cast, which yields null instead of throwing when the result
        /// is not a Font. The setter uses an explicit cast to IFontDisp, which throws
        /// InvalidCastException if GetIFontFromFont returns some other object.
        /// </summary>
        [ComAliasName("stdole.IFontDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x11)]
        public virtual Font IndicatorCaptionActiveFont
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionActiveFont", ActiveXInvokeKind.PropertyGet);
                }
                return (GetFontFromIFont(ocx.IndicatorCaptionActiveFont) as Font);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionActiveFont", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorCaptionActiveFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Same font conversion as IndicatorCaptionActiveFont, applied to a separate COM property
        /// with its own DispId.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x12), ComAliasName("stdole.IFontDisp")]
        public virtual Font IndicatorCaptionInactiveFont
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionInactiveFont", ActiveXInvokeKind.PropertyGet);
                }
                return (GetFontFromIFont(ocx.IndicatorCaptionInactiveFont) as Font);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionInactiveFont", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorCaptionInactiveFont = (stdole.IFontDisp)GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Converted between OLE color and Color in the same way as IndicatorActiveColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(0x13)]
        public virtual Color IndicatorCaptionActiveFontColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionActiveFontColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.IndicatorCaptionActiveFontColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionActiveFontColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorCaptionActiveFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Inactive counterpart of IndicatorCaptionActiveFontColor, converted the same way in both
        /// directions.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual Color IndicatorCaptionInactiveFontColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionInactiveFontColor", ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.IndicatorCaptionInactiveFontColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorCaptionInactiveFontColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorCaptionInactiveFontColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Named with a Ctl prefix because AxHost already inherits an Enabled property from
        /// Control. This one reads and writes the COM control's own Enabled member instead of the
        /// inherited Control.Enabled.
        /// </summary>
        [DispId(0x17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Enabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlEnabled", ActiveXInvokeKind.PropertySet);
                }
                ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Boolean forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x18)]
        public virtual bool IndicatorShowReflection
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorShowReflection", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndicatorShowReflection;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("IndicatorShowReflection", ActiveXInvokeKind.PropertySet);
                }
                ocx.IndicatorShowReflection = value;
            }
        }

        /// <summary>
        /// The wrapper only forwards this flag; any change in how the control paints is decided
        /// inside the control.
        /// </summary>
        [DispId(0x19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        /// <summary>
        /// Forwarded as an int. The wrapper does not relate it to AutoFrameRate, so any interplay
        /// between the two is handled by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1f)]
        public virtual int UpdateFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("UpdateFrameRate", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateFrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("UpdateFrameRate", ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateFrameRate = value;
            }
        }

        /// <summary>
        /// Getter only, so assigning it does not compile; the int is returned exactly as the
        /// control gives it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x22)]
        public virtual int ComponentHandle
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("ComponentHandle", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ComponentHandle;
            }
        }

        /// <summary>
        /// Forwarded to the control. SavePropertiesToFile and LoadPropertiesFromFile also go
        /// straight to the control, so any effect this flag has on them happens there, not in the
        /// wrapper.
        /// </summary>
        [DispId(0x106d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OptionSaveAllProperties
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("OptionSaveAllProperties", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OptionSaveAllProperties;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("OptionSaveAllProperties", ActiveXInvokeKind.PropertySet);
                }
                ocx.OptionSaveAllProperties = value;
            }
        }

        /// <summary>
        /// Boolean forwarded unchanged; see UpdateFrameRate for how the two relate in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x106e)]
        public virtual bool AutoFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AutoFrameRate", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoFrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("AutoFrameRate", ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoFrameRate = value;
            }
        }

        /// <summary>
        /// Boolean forwarded unchanged with the same null guard as the other properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x26)]
        public virtual bool CachedDrawing
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CachedDrawing", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CachedDrawing;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CachedDrawing", ActiveXInvokeKind.PropertySet);
                }
                ocx.CachedDrawing = value;
            }
        }

        /// <summary>
        /// Prefixed for the same reason as CtlEnabled: it reaches the COM control's Visible member,
        /// not the Visible that Control provides.
        /// </summary>
        [DispId(0x27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }

        /// <summary>
        /// Reads and writes the COM control's own Width member, not Control.Width of the hosting
        /// window, and the wrapper does nothing to keep the two in step.
        /// </summary>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CtlWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Width;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlWidth", ActiveXInvokeKind.PropertySet);
                }
                ocx.Width = value;
            }
        }

        /// <summary>
        /// Counterpart of CtlWidth for the control's own Height member, equally independent of
        /// Control.Height.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x29)]
        public virtual int CtlHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Height;
            }
            set
            {
                if (ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlHeight", ActiveXInvokeKind.PropertySet);
                }
                ocx.Height = value;
            }
        }

        /// <summary>
        /// Custom accessors keep subscribers in the private field declared above.
        /// MethodImplOptions.Synchronized makes each accessor lock on this instance, so concurrent
        /// add and remove calls on one wrapper cannot lose an update. Delegate.Combine appends to
        /// the invocation list, so handlers run in subscription order, and subscribing the same
        /// handler twice makes it run twice.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler OnMouseUpIndicator
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new delegate instead of altering the old one, so an
                // invocation already in progress keeps the list it started with.
                onMouseUpIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler)
                        Delegate.Combine(onMouseUpIndicatorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of value and returns the list
                // unchanged if value was never added. Removing the only handler returns null,
                // which the RaiseOn method treats as having no subscribers.
                onMouseUpIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler)
                        Delegate.Remove(onMouseUpIndicatorEvent, value);
            }
        }

        /// <summary>
        /// Same lock-and-combine pattern as OnMouseUpIndicator; its handlers are called from
        /// RaiseOnOnMouseMoveIndicator.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler OnMouseMoveIndicator
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseMoveIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler)
                        Delegate.Combine(onMouseMoveIndicatorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler)
                        Delegate.Remove(onMouseMoveIndicatorEvent, value);
            }
        }

        /// <summary>
        /// Same pattern; handlers are called from RaiseOnOnMouseDownIndicator with the
        /// control-specific event object passed on untouched.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler OnMouseDownIndicator
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler)
                        Delegate.Combine(onMouseDownIndicatorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownIndicatorEvent = 
                    (IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler)
                        Delegate.Remove(onMouseDownIndicatorEvent, value);
            }
        }

        /// <summary>
        /// Same pattern; handlers are called from RaiseOnOnDblClickIndicator.
        /// </summary>
        public event IiLedMatrixXEvents_OnDblClickIndicatorEventHandler OnDblClickIndicator
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onDblClickIndicatorEvent = 
                    (IiLedMatrixXEvents_OnDblClickIndicatorEventHandler)
                        Delegate.Combine(onDblClickIndicatorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onDblClickIndicatorEvent = 
                    (IiLedMatrixXEvents_OnDblClickIndicatorEventHandler)
                        Delegate.Remove(onDblClickIndicatorEvent, value);
            }
        }

        /// <summary>
        /// Declared with the control's own handler type and stored in its own private field, so
        /// handlers attached here are called only through RaiseOnOnKeyUp and never by the KeyUp
        /// event inherited from Control.
        /// </summary>
        public event IiLedMatrixXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onKeyUpEvent = (IiLedMatrixXEvents_OnKeyUpEventHandler)Delegate.Combine(onKeyUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onKeyUpEvent = (IiLedMatrixXEvents_OnKeyUpEventHandler)Delegate.Remove(onKeyUpEvent, value);
            }
        }

        /// <summary>
        /// Same pattern as OnKeyUp, with handlers called only through RaiseOnOnKeyDown.
        /// </summary>
        public event IiLedMatrixXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onKeyDownEvent = 
                    (IiLedMatrixXEvents_OnKeyDownEventHandler)Delegate.Combine(onKeyDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onKeyDownEvent = 
                    (IiLedMatrixXEvents_OnKeyDownEventHandler)Delegate.Remove(onKeyDownEvent, value);
            }
        }

        /// <summary>
        /// Same pattern, with handlers called only through RaiseOnOnKeyPress.
        /// </summary>
        public event IiLedMatrixXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onKeyPressEvent = 
                    (IiLedMatrixXEvents_OnKeyPressEventHandler)Delegate.Combine(onKeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onKeyPressEvent = 
                    (IiLedMatrixXEvents_OnKeyPressEventHandler)Delegate.Remove(onKeyPressEvent, value);
            }
        }

        /// <summary>
        /// Same pattern; handlers are called from RaiseOnOnBeforeNewOPCData with an event object
        /// whose contents the wrapper neither reads nor changes.
        /// </summary>
        public event IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onBeforeNewOPCDataEvent = 
                    (IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler)
                        Delegate.Combine(onBeforeNewOPCDataEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onBeforeNewOPCDataEvent = 
                    (IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler)
                        Delegate.Remove(onBeforeNewOPCDataEvent, value);
            }
        }

        /// <summary>
        /// Same pattern, with handlers called from RaiseOnOnNewOPCData.
        /// </summary>
        public event IiLedMatrixXEvents_OnNewOPCDataEventHandler OnNewOPCData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onNewOPCDataEvent = 
                    (IiLedMatrixXEvents_OnNewOPCDataEventHandler)Delegate.Combine(onNewOPCDataEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onNewOPCDataEvent = 
                    (IiLedMatrixXEvents_OnNewOPCDataEventHandler)Delegate.Remove(onNewOPCDataEvent, value);
            }
        }

        /// <summary>
        /// Same pattern, with handlers called from RaiseOnOnClickIndicator.
        /// </summary>
        public event IiLedMatrixXEvents_OnClickIndicatorEventHandler OnClickIndicator
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onClickIndicatorEvent = 
                    (IiLedMatrixXEvents_OnClickIndicatorEventHandler)
                        Delegate.Combine(onClickIndicatorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onClickIndicatorEvent = 
                    (IiLedMatrixXEvents_OnClickIndicatorEventHandler)
                        Delegate.Remove(onClickIndicatorEvent, value);
            }
        }

        /// <summary>
        /// Same pattern. Handlers attached here are called only through RaiseOnOnMouseUp,
        /// separately from the MouseUp event inherited from Control.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpEvent = 
                    (IiLedMatrixXEvents_OnMouseUpEventHandler)Delegate.Combine(onMouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpEvent = 
                    (IiLedMatrixXEvents_OnMouseUpEventHandler)Delegate.Remove(onMouseUpEvent, value);
            }
        }

        /// <summary>
        /// Same pattern, with handlers called only through RaiseOnOnMouseMove.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseMoveEvent = 
                    (IiLedMatrixXEvents_OnMouseMoveEventHandler)Delegate.Combine(onMouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveEvent = 
                    (IiLedMatrixXEvents_OnMouseMoveEventHandler)Delegate.Remove(onMouseMoveEvent, value);
            }
        }

        /// <summary>
        /// Same pattern, with handlers called only through RaiseOnOnMouseDown.
        /// </summary>
        public event IiLedMatrixXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownEvent = 
                    (IiLedMatrixXEvents_OnMouseDownEventHandler)Delegate.Combine(onMouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownEvent = 
                    (IiLedMatrixXEvents_OnMouseDownEventHandler)Delegate.Remove(onMouseDownEvent, value);
            }
        }

        /// <summary>
        /// Uses EventHandler, so handlers receive whatever EventArgs RaiseOnOnDblClick is given. It
        /// is separate from the DoubleClick event inherited from Control.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onDblClickEvent = (EventHandler)Delegate.Combine(onDblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onDblClickEvent = (EventHandler)Delegate.Remove(onDblClickEvent, value);
            }
        }

        /// <summary>
        /// Separate from the Click event inherited from Control; handlers attached here are called
        /// only through RaiseOnOnClick.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onClickEvent = (EventHandler)Delegate.Combine(onClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onClickEvent = (EventHandler)Delegate.Remove(onClickEvent, value);
            }
        }

        /// <summary>
        /// The OPC item methods take an index and forward it untouched. The wrapper keeps no item
        /// list of its own, so an index is valid only as far as the control accepts it.
        /// </summary>
        public virtual void SetOPCItemOffset(int index, double value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemOffset", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemOffset(index, value);
        }

        /// <summary>
        /// Paired with GetOPCItemScalar; the double passes through with no rounding or range check.
        /// </summary>
        public virtual void SetOPCItemScalar(int index, double value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemScalar", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemScalar(index, value);
        }

        /// <summary>
        /// Reads back the offset as the control reports it, asking the control again on every call
        /// because nothing is cached here.
        /// </summary>
        public virtual double GetOPCItemOffset(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemOffset", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemOffset(index);
        }

        /// <summary>
        /// Returns the control's scalar for the item as a double with no conversion.
        /// </summary>
        public virtual double GetOPCItemScalar(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemScalar", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemScalar(index);
        }

        /// <summary>
        /// Returns the control's flag for the item, asked afresh on each call with no caching in
        /// the wrapper.
        /// </summary>
        public virtual bool GetOPCItemUpdateSuspended(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemUpdateSuspended", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateSuspended(index);
        }

        /// <summary>
        /// quality is passed by ref so the control can write into the caller's variable alongside
        /// the returned data. The result is typed object, so the caller must cast or unbox it to
        /// whatever type the control supplied.
        /// </summary>
        public virtual object GetOPCItemDataNow(int index, ref short quality)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemDataNow", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemDataNow(index, ref quality);
        }

        /// <summary>
        /// Writes the file through the control. The wrapper checks neither fileName nor the
        /// compression number, so any error about them comes from the control.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveImageToPNG", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Returns an object, not a typed array; the caller casts the result to the type the
        /// control supplies.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetBytesPNG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// Forwarded with the index untouched, like the other OPC item calls.
        /// </summary>
        public virtual void OPCItemActivateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemActivateSuspend", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivateSuspend(index);
        }

        /// <summary>
        /// Forwarded as is. The wrapper does nothing to remap indices the caller still holds after
        /// an item is deleted.
        /// </summary>
        public virtual void OPCDeleteItem(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCDeleteItem", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCDeleteItem(index);
        }

        /// <summary>
        /// value crosses to the control as a string with no trimming or null check in the wrapper.
        /// </summary>
        public virtual void SetOPCItemGroupName(int index, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemGroupName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemGroupName(index, value);
        }

        /// <summary>
        /// Returns the string exactly as the control supplies it.
        /// </summary>
        public virtual string GetOPCItemGroupName(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemGroupName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemGroupName(index);
        }

        /// <summary>
        /// Returns the control's flag for the item, asked afresh on every call.
        /// </summary>
        public virtual bool GetOPCItemActive(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemActive", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemActive(index);
        }

        /// <summary>
        /// value is declared as object, so it crosses to COM as a VARIANT and the control decides
        /// which runtime types it accepts.
        /// </summary>
        public virtual void SetOPCItemData(int index, object value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemData", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemData(index, value);
        }

        /// <summary>
        /// Returned as a raw double; the wrapper does no conversion to DateTime.
        /// </summary>
        public virtual double GetOPCItemTimeStamp(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemTimeStamp", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemTimeStamp(index);
        }

        /// <summary>
        /// Returns the quality as the control's short, without the data that GetOPCItemDataNow
        /// returns alongside it.
        /// </summary>
        public virtual short GetOPCItemQuality(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemQuality", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemQuality(index);
        }

        /// <summary>
        /// Unlike GetOPCItemDataNow it takes no ref quality argument; the quality can be read
        /// separately with GetOPCItemQuality.
        /// </summary>
        public virtual object GetOPCItemData(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemData", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemData(index);
        }

        /// <summary>
        /// Forwarded with the index unchanged; the wrapper keeps no record of which items are
        /// suspended.
        /// </summary>
        public virtual void OPCItemUpdateSuspend(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemUpdateSuspend", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateSuspend(index);
        }

        /// <summary>
        /// Forwarded with the index unchanged. The wrapper does not pair it with an earlier suspend
        /// call, so an unmatched call reaches the control as is.
        /// </summary>
        public virtual void OPCItemUpdateResume(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemUpdateResume", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemUpdateResume(index);
        }

        /// <summary>
        /// dC is an int handed straight to the control. The wrapper neither creates, checks nor
        /// releases a device context, so obtaining it and freeing it afterwards stay with the
        /// caller.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("iPaintToDC", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// Loading runs inside the control; the wrapper does not check that fileName exists.
        /// </summary>
        public virtual void LoadPropertiesFromFile(string fileName)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("LoadPropertiesFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadPropertiesFromFile(fileName);
        }

        /// <summary>
        /// Saving runs inside the control; any failure to write surfaces from the COM call.
        /// </summary>
        public virtual void SavePropertiesToFile(string fileName)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SavePropertiesToFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SavePropertiesToFile(fileName);
        }

        /// <summary>
        /// Like GetBytesPNG, returns an untyped object that the caller has to cast.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetBytesJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesJPEG(compression, progressive);
        }

        /// <summary>
        /// Returns the int the control gives; the wrapper does nothing further with it.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetObjectPointer", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectPointer();
        }

        /// <summary>
        /// Forwarded with the index unchanged, like the other OPC item calls.
        /// </summary>
        public virtual void OPCItemLoaded(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemLoaded", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemLoaded(index);
        }

        /// <summary>
        /// The update rate is an int forwarded without range checks.
        /// </summary>
        public virtual void SetOPCItemUpdateRate(int index, int value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemUpdateRate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemUpdateRate(index, value);
        }

        /// <summary>
        /// Boolean flag forwarded for the item at index.
        /// </summary>
        public virtual void SetOPCItemAutoConnect(int index, bool value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemAutoConnect", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemAutoConnect(index, value);
        }

        /// <summary>
        /// The name strings set here and in the next three methods are each forwarded separately,
        /// with no attempt to check them against one another.
        /// </summary>
        public virtual void SetOPCItemPropertyName(int index, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemPropertyName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemPropertyName(index, value);
        }

        public virtual void SetOPCItemItemName(int index, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemItemName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemItemName(index, value);
        }

        public virtual void SetOPCItemServerName(int index, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemServerName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemServerName(index, value);
        }

        public virtual void SetOPCItemComputerName(int index, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetOPCItemComputerName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOPCItemComputerName(index, value);
        }

        /// <summary>
        /// Reads back the rate as the control reports it.
        /// </summary>
        public virtual int GetOPCItemUpdateRate(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemUpdateRate", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemUpdateRate(index);
        }

        /// <summary>
        /// Reads back the flag the control holds for the item.
        /// </summary>
        public virtual bool GetOPCItemAutoConnect(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemAutoConnect", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemAutoConnect(index);
        }

        /// <summary>
        /// This getter and the three after it return strings exactly as the control supplies them.
        /// </summary>
        public virtual string GetOPCItemPropertyName(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemPropertyName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemPropertyName(index);
        }

        public virtual string GetOPCItemItemName(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemItemName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemItemName(index);
        }

        public virtual string GetOPCItemServerName(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemServerName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemServerName(index);
        }

        public virtual string GetOPCItemComputerName(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetOPCItemComputerName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOPCItemComputerName(index);
        }

        /// <summary>
        /// Forwarded with the index unchanged.
        /// </summary>
        public virtual void OPCItemDeactivate(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemDeactivate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemDeactivate(index);
        }

        /// <summary>
        /// Forwarded with the index unchanged; the wrapper keeps no active state of its own for
        /// items.
        /// </summary>
        public virtual void OPCItemActivate(int index)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemActivate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCItemActivate(index);
        }

        /// <summary>
        /// Clears items inside the control only; the wrapper holds no item state that would also
        /// need clearing.
        /// </summary>
        public virtual void OPCRemoveAllItems()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCRemoveAllItems", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OPCRemoveAllItems();
        }

        /// <summary>
        /// The count comes from the control on each call, so it reflects adds and deletes made
        /// through any path.
        /// </summary>
        public virtual int OPCItemCount()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCItemCount", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OPCItemCount();
        }

        /// <summary>
        /// Returns the int the control supplies for the new item, unchanged.
        /// </summary>
        public virtual int OPCAddItem()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("OPCAddItem", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OPCAddItem();
        }

        /// <summary>
        /// Compression and progressive are forwarded as given; their meaning and valid range belong
        /// to the control.
        /// </summary>
        public virtual void SaveImageToJPEG(string fileName, int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveImageToJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        /// <summary>
        /// The file is written by the control; the wrapper does no path checks.
        /// </summary>
        public virtual void SaveImageToMetaFile(string fileName)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveImageToMetaFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToMetaFile(fileName);
        }

        /// <summary>
        /// The file is written by the control, like the other image exports.
        /// </summary>
        public virtual void SaveImageToBitmap(string fileName)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SaveImageToBitmap", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// Forwarded with no counting in the wrapper, so matching Lock and Unlock calls is left to
        /// the caller and the control.
        /// </summary>
        public virtual void Unlock()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("Unlock", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Unlock();
        }

        /// <summary>
        /// See Unlock; the wrapper does not track lock depth.
        /// </summary>
        public virtual void Lock()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("Lock", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Lock();
        }

        /// <summary>
        /// The wrapper does not count or pair BeginUpdate and EndUpdate calls, so any nesting rule
        /// is the control's own and callers should match the two themselves.
        /// </summary>
        public virtual void EndUpdate()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("EndUpdate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUpdate();
        }

        /// <summary>
        /// Forwarded without bookkeeping; see EndUpdate.
        /// </summary>
        public virtual void BeginUpdate()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("BeginUpdate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BeginUpdate();
        }

        /// <summary>
        /// Triggers a full repaint inside the control and has no effect on the Windows Forms
        /// invalidation of the host window.
        /// </summary>
        public virtual void RepaintAll()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("RepaintAll", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RepaintAll();
        }

        /// <summary>
        /// row comes before col here and in every per-indicator method. Swapped arguments address a
        /// different cell whenever they differ, for example (2, 5) against (5, 2).
        /// </summary>
        public virtual string GetIndicatorCaption(int row, int col)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetIndicatorCaption", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetIndicatorCaption(row, col);
        }

        /// <summary>
        /// value is forwarded as is, and no row or column bounds are checked in the wrapper.
        /// </summary>
        public virtual void SetIndicatorCaption(int row, int col, string value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetIndicatorCaption", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetIndicatorCaption(row, col, value);
        }

        /// <summary>
        /// Opens the control's own editor and depends on the control having been created.
        /// </summary>
        public virtual void ShowPropertyEditor()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("ShowPropertyEditor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyEditor();
        }

        /// <summary>
        /// Converts the control's OLE color to a Color, but SetIndicatorColor takes a raw uint. A
        /// value read here has to be turned back into a 32-bit OLE color, for instance with
        /// ColorTranslator.ToOle whose int result is cast to uint, before it can be written back.
        /// </summary>
        public virtual Color GetIndicatorColor(int row, int col)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetIndicatorColor", ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(ocx.GetIndicatorColor(row, col));
        }

        /// <summary>
        /// color reaches the control as the raw uint with no conversion, unlike the Color-typed
        /// color properties above.
        /// </summary>
        public virtual void SetIndicatorColor(int row, int col, uint color)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetIndicatorColor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetIndicatorColor(row, col, color);
        }

        /// <summary>
        /// Reads the cell's flag at (row, col) with no bounds check in the wrapper.
        /// </summary>
        public virtual bool GetIndicatorActive(int row, int col)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("GetIndicatorActive", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetIndicatorActive(row, col);
        }

        /// <summary>
        /// Writes the flag for one cell; the row and col order matches the other per-indicator
        /// methods.
        /// </summary>
        public virtual void SetIndicatorActive(int row, int col, bool value)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("SetIndicatorActive", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetIndicatorActive(row, col, value);
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so AxHost's About box
        /// request ends up here.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this after the control is created so the wrapper can subscribe to its
        /// events. A new multicaster is given this wrapper, then ConnectionPointCookie connects it
        /// to the control's IiLedMatrixXEvents connection point, which needs ocx already set by
        /// AttachInterfaces. Any exception is caught and discarded, leaving the control working but
        /// raising no events, with cookie left at its earlier value.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Built before the cookie so the connection has a live sink object to call once it
                // is made.
                eventMulticaster = new AxiLedMatrixXEventMulticaster(this);
                // typeof(IiLedMatrixXEvents) picks which outgoing interface of the control the
                // sink is attached to.
                cookie = 
                    new ConnectionPointCookie(ocx, eventMulticaster, typeof(IiLedMatrixXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is torn down, so the control stops calling the sink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this line throws
                // NullReferenceException, which the catch absorbs along with any error from
                // Disconnect itself.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the COM object. The cast to IiLedMatrixX throws
        /// InvalidCastException if the object lacks that interface; the catch then leaves ocx null,
        /// and every wrapper member afterwards throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (IiLedMatrixX)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal entry point that passes an event to subscribers; the multicaster created in
        /// CreateSink holds a reference to this instance. Handlers run synchronously on the calling
        /// thread in subscription order, and an exception from one skips the rest and propagates to
        /// the caller.
        /// </summary>
        internal void RaiseOnOnMouseUpIndicator(object sender, IiLedMatrixXEvents_OnMouseUpIndicatorEvent e)
        {
            if (onMouseUpIndicatorEvent != null)
            {
                onMouseUpIndicatorEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding as RaiseOnOnMouseUpIndicator; sender and e reach the handlers exactly as
        /// given.
        /// </summary>
        internal void RaiseOnOnMouseMoveIndicator(object sender, IiLedMatrixXEvents_OnMouseMoveIndicatorEvent e)
        {
            if (onMouseMoveIndicatorEvent != null)
            {
                onMouseMoveIndicatorEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding; the event object is passed on without being read or copied by the
        /// wrapper.
        /// </summary>
        internal void RaiseOnOnMouseDownIndicator(object sender, IiLedMatrixXEvents_OnMouseDownIndicatorEvent e)
        {
            if (onMouseDownIndicatorEvent != null)
            {
                onMouseDownIndicatorEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the double-click-on-indicator handlers.
        /// </summary>
        internal void RaiseOnOnDblClickIndicator(object sender, IiLedMatrixXEvents_OnDblClickIndicatorEvent e)
        {
            if (onDblClickIndicatorEvent != null)
            {
                onDblClickIndicatorEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, IiLedMatrixXEvents_OnKeyUpEvent e)
        {
            if (onKeyUpEvent != null)
            {
                onKeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the key-down handlers.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IiLedMatrixXEvents_OnKeyDownEvent e)
        {
            if (onKeyDownEvent != null)
            {
                onKeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the key-press handlers.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiLedMatrixXEvents_OnKeyPressEvent e)
        {
            if (onKeyPressEvent != null)
            {
                onKeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding. Handlers run before this method returns, so anything they do to e is
        /// finished by the time the caller continues.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiLedMatrixXEvents_OnBeforeNewOPCDataEvent e)
        {
            if (onBeforeNewOPCDataEvent != null)
            {
                onBeforeNewOPCDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the new-data handlers.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiLedMatrixXEvents_OnNewOPCDataEvent e)
        {
            if (onNewOPCDataEvent != null)
            {
                onNewOPCDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the click-on-indicator handlers.
        /// </summary>
        internal void RaiseOnOnClickIndicator(object sender, IiLedMatrixXEvents_OnClickIndicatorEvent e)
        {
            if (onClickIndicatorEvent != null)
            {
                onClickIndicatorEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the mouse-up handlers.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, IiLedMatrixXEvents_OnMouseUpEvent e)
        {
            if (onMouseUpEvent != null)
            {
                onMouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the mouse-move handlers.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, IiLedMatrixXEvents_OnMouseMoveEvent e)
        {
            if (onMouseMoveEvent != null)
            {
                onMouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding, for the mouse-down handlers.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiLedMatrixXEvents_OnMouseDownEvent e)
        {
            if (onMouseDownEvent != null)
            {
                onMouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// sender and e are passed on unchanged, so handlers see whatever sender the caller chose,
        /// not necessarily this wrapper.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (onDblClickEvent != null)
            {
                onDblClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Same as RaiseOnOnDblClick, for the handlers attached through OnClick.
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
